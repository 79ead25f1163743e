/*
 * Keeps a set of repository items backed by the data file at DataFileLocation, with storage
 * handled by the ModelSetXML base. A set built over a temp file reports itself read-only and
 * deletes that file on its first Dispose or at finalization. Saving stamps any item that has no
 * added time, and RemoveRepeats prunes entries that resolve to the same path.
 */
using System;
using System.Collections.Generic;

namespace GarveNia.Models
{
    public class RepositoryItemSet : ModelSetXML<RepositoryItem>, IDisposable
    {
        private string _dataFileLocation;
        public override string DataFileLocation
        {
            get
            {
                return _dataFileLocation;
            }
        }

        /// <summary>
        /// Temp-file sets are read-only.
        /// </summary>
        public override bool IsReadOnly
        {
            get
            {
                return IsTempFile;
            }
        }

        /// <summary>
        /// When true, the data file is a temp file and will be deleted when the repository object is disposed.
        /// </summary>
        public bool IsTempFile
        {
            get;
            private set;
        }

        public bool Disposed { get; private set; }

        private RepositoryItemSet()
            : base()
        {
        }

        public RepositoryItemSet(string repositoryFileLocation, bool isTempFile = false)
        {
            _dataFileLocation = repositoryFileLocation;
            IsTempFile = isTempFile;
        }

        /// <summary>
        /// Deletes the temp file even if Dispose was never called.
        /// </summary>
        ~RepositoryItemSet()
        {
            Dispose();
        }

        public static void CreateNew(string location)
        {
            var set = new RepositoryItemSet()
            {
                _dataFileLocation = location
            };
            // Emptied first, so a file already at the location is replaced by an empty one.
            set.Clear();
            set.Commit();
        }

        protected override void Save(IEnumerable<RepositoryItem> items)
        {
            // Only items without a stamp get the current local time, so existing added times
            // survive later saves.
            foreach (var item in items)
                if (!item.AddedDateTime.HasValue)
                    item.AddedDateTime = DateTime.Now;

            base.Save(items);
        }

        public override void RemoveRepeats()
        {
            foreach (var item in Items)
            {
                foreach (var item2 in Items)
                {
                    // Compares every ordered pair of distinct, non-deleted items by resolved path
                    // and calls Remove on the inner item of each match.
                    if ((object)item != (object)item2 && !item.Deleted && !item2.Deleted
                        && item.ResolvedFullPath == item2.ResolvedFullPath)
                    {
                        item2.Remove();
                    }
                }
            }
        }

        public void Dispose()
        {
            // Guards against repeat calls from the finalizer or from user code.
            if (Disposed)
                return;

            if (IsTempFile)
            {
                System.IO.File.Delete(DataFileLocation);
            }

            Disposed = true;
        }
    }
}
