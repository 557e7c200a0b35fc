// Stand-in for the Infragistics WinForms control library (Infragistics.Shared): outside code that
// cannot be had here. Written from the program's calls only; it holds the keyed sub-object bases
// the other stand-in types share.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Shared
{
    /// <summary>Base of the sub-objects (columns, tools, items ...) the designer code creates.</summary>
    public abstract class SubObjectBase
    {
        /// <summary>Set by designer code after ComponentResourceManager.ApplyResources; kept as given.</summary>
        public string ForceApplyResources { get; set; }

        public object Tag { get; set; }

        /// <summary>Raised when a property that affects what a control shows changes.</summary>
        internal event EventHandler Changed;

        internal void NotifyChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A sub-object with a key, found by that key in its collection.</summary>
    public abstract class KeyedSubObjectBase : SubObjectBase
    {
        private string key;

        public string Key
        {
            get { return key ?? string.Empty; }
            set { key = value; NotifyChanged(); }
        }

        public override string ToString()
        {
            return Key;
        }
    }

    /// <summary>
    /// Keyed collection: an unknown key or index throws, as the real collections do; a second item
    /// with the same non-empty key is refused.
    /// </summary>
    public abstract class KeyedSubObjectsCollectionBase<T> : IEnumerable<T> where T : KeyedSubObjectBase
    {
        internal readonly List<T> List = new List<T>();

        public int Count
        {
            get { return List.Count; }
        }

        public T this[int index]
        {
            get
            {
                if (index < 0 || index >= List.Count)
                    throw new ArgumentOutOfRangeException("index", index, "No item at index " + index + " (count " + List.Count + ").");
                return List[index];
            }
        }

        public T this[string key]
        {
            get
            {
                T item = Find(key);
                if (item == null)
                    throw new ArgumentException("Key not found: '" + key + "'", "key");
                return item;
            }
        }

        internal bool Exists(string key)
        {
            return Find(key) != null;
        }

        internal int IndexOf(T item)
        {
            return List.IndexOf(item);
        }

        internal T Find(string key)
        {
            if (key == null)
                return null;
            foreach (T item in List)
            {
                if (string.Equals(item.Key, key, StringComparison.OrdinalIgnoreCase) && item.Key.Length > 0)
                    return item;
            }
            return null;
        }

        internal virtual void InternalAdd(T item)
        {
            if (item == null)
                throw new ArgumentNullException("item");
            if (item.Key.Length > 0 && Find(item.Key) != null)
                throw new ArgumentException("Key already exists: '" + item.Key + "'", "item");
            List.Add(item);
            item.Changed += OnItemChanged;
            OnCollectionChanged();
        }

        internal virtual bool InternalRemove(T item)
        {
            bool removed = List.Remove(item);
            if (removed)
            {
                item.Changed -= OnItemChanged;
                OnCollectionChanged();
            }
            return removed;
        }

        internal void InternalClear()
        {
            foreach (T item in List)
                item.Changed -= OnItemChanged;
            List.Clear();
            OnCollectionChanged();
        }

        /// <summary>Raised when items are added or removed or one of them changes.</summary>
        internal event EventHandler CollectionChanged;

        private void OnItemChanged(object sender, EventArgs e)
        {
            OnCollectionChanged();
        }

        internal void OnCollectionChanged()
        {
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return new List<T>(List).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
