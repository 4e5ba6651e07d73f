/*
 * Declares the one Key property a keyed collection uses to index an item.
 */
namespace Rainbow.Framework.Collections
{
    public interface IKeyValueCollectionItem
    {
        object Key { get; set; }
    }
}
