/*
 * XML-backed list of repositories, read from Repositories.xml in the config directory or from a
 * given file, with helpers that rank and reorder them by Priority. Ranking, lookup and duplicate
 * removal skip deleted items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace GarveNia.Models
{
    public class RepositorySet : ModelSetXML<Repository>
    {
        #region Properties

        private string _dataFileLocation;

        public static string DefaultDataFileLocation
        {
            get { return Path.Combine(ApplicationInfo.ConfigDirectory, "Repositories.xml"); }
        }

        public override string DataFileLocation
        {
            get { return this._dataFileLocation; }
        }

        /// <summary>
        /// Lowest Priority first; deleted items are not filtered out here.
        /// </summary>
        public IEnumerable<Repository> ItemsByPriority
        {
            get { return this.Items.OrderBy(x => x.Priority); }
        }

        #endregion

        #region Constructors

        public RepositorySet()
        {
            this._dataFileLocation = DefaultDataFileLocation;
        }

        public RepositorySet(string fileLocation)
        {
            this._dataFileLocation = fileLocation;
        }
        #endregion

        #region Special Methods

        /// <summary>
        /// Rank among live repositories, counting live items with a smaller Priority: with
        /// priorities 0, 5 and 9 and the 5 deleted, the 9 ranks 1. A deleted argument gives -1.
        /// </summary>
        public int GetPriority(Repository a) //Very inefficent - compute all priorities
        {
            if(a.Deleted) //fix for if repository is deleted when compute priority
                return -1;

            return
                this.Items.Where(i => i.Priority < a.Priority && !i.Deleted).Count();
        }

        public Repository GetByPriority(int priority)
        {
            return
                this.Items.Where(i => i.Priority == priority && !i.Deleted).FirstOrDefault();
        }

        /// <summary>
        /// Swaps only with the live item whose Priority is exactly one lower: with priorities 3 and
        /// 5, nothing sits at 4, so moving the 5 up does nothing.
        /// </summary>
        public void MovePriorityUp(Repository a)
        {
            SwapPriorities(a, GetByPriority(a.Priority - 1));
        }
        public void MovePriorityDown(Repository a)
        {
            SwapPriorities(a, GetByPriority(a.Priority + 1));
        }

        public void SwapPriorities(Repository a, Repository b)
        {
            if (a != null && b != null)
            {
                int temp = a.Priority;
                a.Priority = b.Priority;
                b.Priority = temp;
            }
        }
        #endregion

        public override void RemoveRepeats()
        {
            foreach (Repository item1 in this.Items)
            {
                foreach (Repository item2 in this.Items)
                {
                    // Two live repositories are duplicates when their resolved paths match, so
                    // different spellings of one location count as one.
                    if (item1 != item2 && !item1.Deleted && !item2.Deleted && item1.ResolvedFullPath == item2.ResolvedFullPath)
                        item2.Remove();
                }
            }
        }
    }
}
