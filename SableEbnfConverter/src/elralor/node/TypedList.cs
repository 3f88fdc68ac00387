using System;
using System.Collections;

namespace elralor.node
{
    /// <summary>
    /// List that passes every entry through its Cast on the way in and its UnCast on the way out,
    /// so a node list's casts can keep parent links in step with membership.
    /// </summary>
    public class TypedList : IList
    {
        private readonly ArrayList list = new ArrayList();
        private readonly Cast cast;

        public TypedList() : this(NoCast.Instance)
        {
        }

        internal TypedList(Cast cast)
        {
            this.cast = cast;
        }

        public object this[int index]
        {
            get { return this.list[index]; }
            set
            {
                // The new entry is cast first, so a failed cast leaves the old one in place.
                object old = this.list[index];
                object o = this.cast.Cast(value);
                if (old != o)
                    this.cast.UnCast(old);
                this.list[index] = o;
            }
        }

        public int Count
        {
            get { return this.list.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool IsFixedSize
        {
            get { return false; }
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        public object SyncRoot
        {
            get { return this.list.SyncRoot; }
        }

        public int Add(object value)
        {
            return this.list.Add(this.cast.Cast(value));
        }

        /// <summary>
        /// Adds each entry in order. The entries are copied first, because casting may remove a
        /// node from the list being read.
        /// </summary>
        public void AddAll(ICollection c)
        {
            object[] items = new object[c.Count];
            c.CopyTo(items, 0);
            foreach (object o in items)
                this.Add(o);
        }

        public void Insert(int index, object value)
        {
            this.list.Insert(index, this.cast.Cast(value));
        }

        public void Clear()
        {
            foreach (object o in this.list)
                this.cast.UnCast(o);
            this.list.Clear();
        }

        public bool Contains(object value)
        {
            return this.list.Contains(value);
        }

        public int IndexOf(object value)
        {
            return this.list.IndexOf(value);
        }

        /// <summary>
        /// A value that is not in the list is ignored.
        /// </summary>
        public void Remove(object value)
        {
            int index = this.list.IndexOf(value);
            if (index >= 0)
                this.RemoveAt(index);
        }

        public void RemoveAt(int index)
        {
            object o = this.list[index];
            this.list.RemoveAt(index);
            this.cast.UnCast(o);
        }

        public void CopyTo(Array array, int index)
        {
            this.list.CopyTo(array, index);
        }

        public IEnumerator GetEnumerator()
        {
            return this.list.GetEnumerator();
        }
    }
}
