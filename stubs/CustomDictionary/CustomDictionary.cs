// Stand-in for MapReduce.NET's CustomDictionary: a hash map whose slots are a public array the callers walk.
using System.Collections.Generic;

namespace MapReduce.NET.Collections
{
    public class CustomDictionary<TKey, TValue>
    {
        public struct DictionaryEntry
        {
            public TKey key;
            public TValue value;
        }

        // Slots in insertion order; slots past Count hold default keys and values.
        public DictionaryEntry[] entries = new DictionaryEntry[4];

        private readonly Dictionary<TKey, int> slots = new Dictionary<TKey, int>();

        public int Count
        {
            get { return slots.Count; }
        }

        public TValue this[TKey key]
        {
            get { return entries[slots[key]].value; }
            set
            {
                int slot;
                if (slots.TryGetValue(key, out slot))
                {
                    entries[slot].value = value;
                }
                else
                {
                    Add(key, value);
                }
            }
        }

        public void Add(TKey key, TValue value)
        {
            slots.Add(key, slots.Count);
            if (slots.Count > entries.Length)
            {
                System.Array.Resize(ref entries, entries.Length * 2);
            }
            entries[slots.Count - 1] = new DictionaryEntry { key = key, value = value };
        }

        public bool ContainsKey(TKey key)
        {
            return slots.ContainsKey(key);
        }

        public void Clear()
        {
            slots.Clear();
            System.Array.Clear(entries, 0, entries.Length);
        }
    }
}
