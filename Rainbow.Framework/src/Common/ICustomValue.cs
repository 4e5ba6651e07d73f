/*
 * Declares a keyed item that computes a value from optional arguments.
 */
using Rainbow.Framework.Collections;

namespace Rainbow.Framework.Common
{
    /// <summary>
    /// ICustomValue接口
    /// </summary>
    public interface ICustomValue : IKeyValueCollectionItem
    {
        object GetValue(params object[] objects);
    }
}
