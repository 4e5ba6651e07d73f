using System;

using System.Collections;
using System.Collections.Generic;

namespace Rainbow.Framework.Collections
{
    /// <summary>
    /// This class can be used to add "KeyedCollection" to a
    /// generic collection.  This allows a specific item from
    /// the collection to be recalled via it's key in addition
    /// to all the normal collection recall means.  The items
    /// you wish to add to a collection derived from this class, MUST
    /// implement the IKeyValueCollection interface.
    /// </summary>
    /// <typeparam name="T">A class implementing the IKeyValueCollectionItem interface.</typeparam>
    [Serializable]
    public class KeyValueCollection<T> : List<T> where T : IKeyValueCollectionItem
    {
        /// <summary>
        /// The hashtable object where the index is the key, pointing to the corrisponding
        /// index in the collection.
        /// </summary>
        private Hashtable _hashtable = new Hashtable();

        /// <summary>
        /// Default constructor.
        /// </summary>
        public KeyValueCollection() : base()
        {
        }

        /// <summary>
        /// This overrides the indexer to allow you to retrieve a specific item
        /// by providing it's key value.
        /// </summary>
        /// <param name="key">Index key.</param>
        /// <returns></returns>
        public T this[object key]
        {
            get
            {
                return (T)_hashtable[key];
            }
        }

        /// <summary>
        /// Add an item to the collection.
        /// </summary>
        /// <param name="item">Item to add.</param>
        public new void Add(T item)
        {
            // Add to the collection.
            base.Add(item);

            // Add to the hashtable too.
            AddToHashtable(item);
        }

        /// <summary>
        /// Add a range of items to the collection.
        /// </summary>
        /// <param name="collection">Collection of items to add.</param>
        public new void AddRange(IEnumerable<T> collection)
        {
            // Add the range to the collection
            base.AddRange(collection);

            // Add all the items to the hashtable
            AddToHashtable(collection);
        }

        /// <summary>
        /// Add an item to the collection at a specified index.
        /// </summary>
        /// <param name="index">Index in the collection to add the item to.</param>
        /// <param name="item">Item to add.</param>
        public new void Insert(int index, T item)
        {
            base.Insert(index, item);

            AddToHashtable(item);
        }

        /// <summary>
        /// Add an item to the collcction at a specified index.
        /// </summary>
        /// <param name="index">Index to insert the items at.</param>
        /// <param name="collection">Collection of items to insert.</param>
        public new void InsertRange(int index, IEnumerable<T> collection)
        {
            base.InsertRange(index, collection);

            AddToHashtable(collection);
        }

        /// <summary>
        /// Remove a specific item from the collection.
        /// </summary>
        /// <param name="item">The item to remove.</param>
        public new bool Remove(T item)
        {
            bool ret;
            ret = base.Remove(item);

            _hashtable.Remove(item.Key);

            return ret;
        }

        /// <summary>
        /// Remove an item from the collection at a specified
        /// index.
        /// </summary>
        /// <param name="index">Index of item to remove.</param>
        public new void RemoveAt(int index)
        {
            // Get the item at the index.
            T itemToRemove = base[index];

            // Remove the item in the collection
            base.RemoveAt(index);

            // Remove the item from the hashtable.
            RemoveFromHashtable(itemToRemove);
        }

        /// <summary>
        /// Remove a range of items from the collection.
        /// </summary>
        /// <param name="index">Start index of the item range to remove.</param>
        /// <param name="count">Number of items to remove.</param>
        public new void RemoveRange(int index, int count)
        {
            KeyValueCollection<T> range = new KeyValueCollection<T>();

            // Get the range of items to be removed.
            for (int i = index; i < index + count; i++)
            {
                range.Add(base[i]);
            }

            // Remove the range
            base.RemoveRange(index, count);

            // Removet the range from the hashtable.
            RemoveFromHashtable(range);
        }

        /// <summary>
        /// Remove all items from the collection.
        /// </summary>
        public new void Clear()
        {
            base.Clear();

            _hashtable.Clear();
        }

        /// <summary>
        /// Add an item to the hashtable.
        /// </summary>
        /// <param name="item">Item to add to the hashtable.</param>
        protected void AddToHashtable(T item)
        {
            _hashtable[item.Key] = item;
        }

        /// <summary>
        /// Add a range of items to the hastable.
        /// </summary>
        /// <param name="collection">Collction of items to be added.</param>
        protected void AddToHashtable(IEnumerable<T> collection)
        {
            foreach (T item in collection)
            {
                AddToHashtable(item);
            }
        }

        /// <summary>
        /// Remove a specificed item from the hashtable.
        /// </summary>
        /// <param name="item"></param>
        protected void RemoveFromHashtable(T item)
        {
            _hashtable.Remove(item.Key);
        }

        /// <summary>
        /// Remove a range of items from the hashtable.
        /// </summary>
        /// <param name="collection">List of items to remove.</param>
        protected void RemoveFromHashtable(IEnumerable<T> collection)
        {
            foreach (T item in collection)
            {
                RemoveFromHashtable(item);
            }
        }
    }
}
