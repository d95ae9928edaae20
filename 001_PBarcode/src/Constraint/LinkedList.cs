using System;
using System.Collections.Generic;

namespace Constraint
{
    /// <summary>
    /// Keyed settings list that a barcode saves for each of its encoders. AddHead puts the newest
    /// value for a key in front; the indexer returns that newest value. A key added again replaces
    /// its old entry, so saving the same object many times does not make the list grow. A missing
    /// key throws KeyNotFoundException.
    /// </summary>
    [Serializable]
    public class LinkedList<TKey, TValue>
    {
        private Dictionary<TKey, TValue> items = new Dictionary<TKey, TValue>();

        public void AddHead(TKey key, TValue value)
        {
            items[key] = value;
        }

        public TValue this[TKey key]
        {
            get { return items[key]; }
        }
    }
}
