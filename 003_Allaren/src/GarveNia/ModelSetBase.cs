/*
 * Keeps an in-memory list of records that is loaded on first use through the abstract Load and
 * written back through Save only on Commit. Adding, replacing and removing match records by ID.
 * Removal only flags a record; Commit then drops flagged records and renumbers the rest from 0
 * before saving. Rollback discards changes by loading again.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GarveNia
{
    public abstract class ModelSetBase<T> : ICommitRollback where T : Model
    {
        /// <summary>
        /// Stays null until first loaded. Every member that uses it loads it first, except Clear
        /// and Rollback.
        /// </summary>
        private List<T> _items;

        #region Abstract members
        protected abstract IEnumerable<T> Load();
        protected abstract void Save(IEnumerable<T> items);
        #endregion

        #region Public members
        public IEnumerable<T> Items
        {
            get
            {
                if (_items == null)
                    _items = new List<T>(Load());
                return _items;
            }
        }
        public virtual bool IsReadOnly
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region Imput members
        public void Clear()
        {
            _items = new List<T>();
        }
        public T AddNew()
        {
            var obj = Activator.CreateInstance<T>();
            // The new ID is one more than the largest current ID, or 0 for an empty set, e.g. IDs
            // 0, 1, 4 give 5. Activator needs T to have a public parameterless constructor.
            obj.ID = Items.Count() == 0 ? 0 : Items.Select(i => i.ID).Max() + 1;
            SetItem(obj);
            return obj;
        }
        /// <summary>
        /// Replaces the record that has the same ID, or appends the value. A record with ID -1
        /// first gets the next free ID, worked out as in AddNew.
        /// </summary>
        public void SetItem(T value)
        {
            if (_items == null)
                _items = new List<T>(Load());
            if (value.ID == -1)
                value.ID = Items.Count() == 0 ? 0 : Items.Select(i => i.ID).Max() + 1;
            for (int i = 0; i < _items.Count; i++)
            {
                if (_items[i].ID == value.ID)
                {
                    _items[i] = value;
                    return;
                }
            }
            _items.Add(value);
        }
        public void Remove(T value)
        {
            if (_items == null)
                _items = new List<T>(Load());
            for (int i = 0; i < _items.Count; i++)
            {
                if (_items[i].ID == value.ID)
                {
                    // The matched entry is replaced by value before the flag is set, so the
                    // flagged object is the one held in the list. An ID not in the set throws.
                    _items[i] = value;
                    value.Remove();
                    return;
                }
            }
            throw new ArgumentOutOfRangeException("value");
        }
        #endregion

        #region Commit - Rollback
        public void Commit()
        {
            if (_items == null)
                _items = new List<T>(Load());
            // Hook for derived sets to drop repeated records before deletion and renumbering.
            RemoveRepeats();
            // Runs backwards so that RemoveAt does not shift entries that still need checking.
            for (int i = _items.Count - 1; i >= 0; i--)
            {
                if (_items[i].Deleted)
                    _items.RemoveAt(i);
            }
            // IDs are reset to list positions: IDs 0, 2, 5 with 2 deleted become 0, 1.
            for (int i = 0; i < _items.Count; i++)
                _items[i].ID = i;
            Save(_items);
        }
        public void Rollback()
        {
            // If nothing has been loaded yet, there are no changes to discard.
            if (_items == null)
                return;
            _items = new List<T>(Load());
        }
        #endregion


        public virtual void RemoveRepeats()
        {

        }
    }
}
