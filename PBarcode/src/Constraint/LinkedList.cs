using System;
using System.Collections.Generic;

namespace Constraint
{
    /// <summary>
    /// Keyed settings list that a barcode saves for each of its encoders. AddHead puts the newest
    /// value for a key at the head; the indexer returns that newest value (default for a missing
    /// key). A key added again replaces its old entry, so saving the same object many times does
    /// not make the list grow. The entries are a plain List, not a Dictionary: a Dictionary is
    /// filled only after deserialization ends, too late for the barcode's restoring constructor.
    /// </summary>
    [Serializable]
    public class LinkedList<TKey, TValue>
    {
        private List<KeyValuePair<TKey, TValue>> items = new List<KeyValuePair<TKey, TValue>>();

        public void AddHead(TKey key, TValue value)
        {
            items.RemoveAll(item => Equals(item.Key, key));
            items.Insert(0, new KeyValuePair<TKey, TValue>(key, value));
        }

        public TValue this[TKey key]
        {
            get { return items.Find(item => Equals(item.Key, key)).Value; }
        }
    }
}
