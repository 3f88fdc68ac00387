using System;
using System.Collections;

namespace org.sablecc.sablecc.node
{
    /// <summary>
    /// List of child nodes that passes every item entering it through Cast.Cast and every item
    /// leaving it through Cast.UnCast. The node classes use their casts to set and clear Parent
    /// links; without a cast, items go in and out unchanged.
    /// </summary>
    public class TypedList : IList
    {
        private ArrayList list = new ArrayList();
        private Cast cast;

        public TypedList()
        {
        }

        internal TypedList(Cast cast)
        {
            this.cast = cast;
        }

        private object In(object o)
        {
            return this.cast != null ? this.cast.Cast(o) : o;
        }

        private object Out(object o)
        {
            return this.cast != null ? this.cast.UnCast(o) : o;
        }

        public object this[int index]
        {
            get { return this.list[index]; }
            set
            {
                // The old item leaves before the new one enters, so a node replacing itself ends
                // up attached.
                Out(this.list[index]);
                this.list[index] = In(value);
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

        public int Add(object o)
        {
            return this.list.Add(In(o));
        }

        /// <summary>
        /// Adds the items one by one in enumeration order. The items are copied first, so a cast
        /// that detaches them from the source list does not disturb the enumeration.
        /// </summary>
        public void AddAll(ICollection c)
        {
            foreach (object o in new ArrayList(c))
            {
                Add(o);
            }
        }

        public void Insert(int index, object o)
        {
            this.list.Insert(index, In(o));
        }

        public void Remove(object o)
        {
            int index = this.list.IndexOf(o);

            if (index >= 0)
            {
                RemoveAt(index);
            }
        }

        public void RemoveAt(int index)
        {
            object o = this.list[index];
            this.list.RemoveAt(index);
            Out(o);
        }

        /// <summary>
        /// Every item goes through UnCast, so nodes removed this way lose their parent.
        /// </summary>
        public void Clear()
        {
            object[] items = this.list.ToArray();
            this.list.Clear();

            foreach (object o in items)
            {
                Out(o);
            }
        }

        public bool Contains(object o)
        {
            return this.list.Contains(o);
        }

        public int IndexOf(object o)
        {
            return this.list.IndexOf(o);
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
