using System;
using System.Collections.Generic;
using System.Linq;

namespace Lormebex
{
    /// <summary>
    /// The entries of a repeated finding (lesions, stones, embryos), indexed from 1.
    /// </summary>
    public class DataList
    {
        private readonly List<AbstractDataModule> entries = new List<AbstractDataModule>();
        private readonly Type elementType;

        public DataList(Type elementType)
        {
            this.elementType = elementType;
        }

        public Type ElementType
        {
            get { return elementType; }
        }

        public int Count
        {
            get { return entries.Count; }
        }

        public AbstractDataModule this[int index]
        {
            get { return entries[index - 1]; }
        }

        public void Add(AbstractDataModule entry)
        {
            entries.Add(entry);
        }

        public void RemoveAt(int index)
        {
            entries.RemoveAt(index - 1);
        }

        /// <summary>
        /// The values stored under the key in each entry, in list order, 0-based.
        /// </summary>
        public object[] getAllObjectsValue(string key)
        {
            return entries.Select(e => e[key]).ToArray();
        }

        /// <summary>
        /// A new, initialized entry of the list's type; not added.
        /// </summary>
        internal AbstractDataModule NewEntry()
        {
            AbstractDataModule entry = (AbstractDataModule)Activator.CreateInstance(elementType);
            entry.Initialize();
            return entry;
        }
    }
}
