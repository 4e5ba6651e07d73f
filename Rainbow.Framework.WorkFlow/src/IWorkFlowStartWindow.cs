/*
 * Declares Show, which takes a Type and a key string and returns bool.
 */
using System;

namespace Rainbow.Framework.WorkFlow
{
    public interface IWorkFlowStartWindow
    {
        bool Show(Type type, string keyValue);
    }
}
