using System;
using System.Collections.Generic;
using System.Linq;
using TBS.Collections.ObjectModel;
using TBS.ComponentModel;
using TBS.Utils;
using TBS.UI;
using TBS.Dictionaries;
using Allaren.UI;
using TBS.Data.Core.Entities;

namespace Allaren.Collections.ObjectModel
{
    /// <summary>
    /// Shows a provider's list in portions. Each loaded item is converted by the mapper, and the
    /// backing list is released once loading finishes.
    /// </summary>
    public class ReportSource<TItemModel, TItemViewModel> : LazyList<TItemViewModel>, IReportSource, IServerModeDataSource, IRefreshableDataSource, IDataSourceWithRefreshRequest, IDisposable
    {
        readonly Func<string, IList<TItemModel>> m_listProvider;
        readonly Func<TItemModel, TItemViewModel> m_mapper;
        protected IList<TItemModel> m_list;
        string m_searchFilter;
        /// <summary>
        /// Optional hook that may replace the list before mapping. It must return a list at least
        /// as long as the indices being loaded.
        /// </summary>
        readonly Func<IList<TItemModel>, IList<TItemModel>> m_portionLoaded;

        /// <summary>
        /// Occurs when the refresh is requested.
        /// </summary>
        public event EventHandler RefreshRequested;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportSource{TItemModel,TItemViewModel}"/> class.
        /// </summary>
        /// <param name="searchListProvider">The search list provider.</param>
        /// <param name="mapper">The mapper.</param>
        /// <param name="loadWindoSize">Size of the load windo.</param>
        /// <param name="portionLoaded">The portion loaded - called whenever a portion of data is loaded, before it is mapped.</param>
        /// <exception cref="System.ArgumentNullException">searchListProvider or mapper is null</exception>
        public ReportSource(Func<string, IList<TItemModel>> searchListProvider,
                            Func<TItemModel, TItemViewModel> mapper,
                            int loadWindoSize = 100,
                            Func<IList<TItemModel>, IList<TItemModel>> portionLoaded = null) : base()
        {
            // Both delegates are required because every load calls both of them.
            Guard.ArgumentNotNull(searchListProvider, "searchListProvider");
            Guard.ArgumentNotNull(mapper, "mapper");

            m_listProvider = searchListProvider;
            m_mapper = mapper;
            m_portionLoaded = portionLoaded;
            LoadWindowSize = loadWindoSize;
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="ReportSource" /> class.
        /// </summary>
        ~ReportSource()
        {
            // The finalizer reuses Dispose, so it disposes m_list from the finalizer thread if the
            // list is still held.
            Dispose();
        }

        /// <summary>
        /// Executes a request for data refresh.
        /// </summary>
        public void RequestRefresh()
        {
            // The event is read twice, so a handler removed in between on another thread would
            // cause a null call.
            if (RefreshRequested != null)
                RefreshRequested(this, EventArgs.Empty);
        }

        /// <summary>
        /// Loads this instance.
        /// </summary>
        /// <returns></returns>
        object IServerModeDataSource.Load()
        {
            // Prepare is expected to trigger LoadCore. The instance itself is returned as the
            // data.
            Prepare();
            return this;
        }

        /// <summary>
        /// Refresh.
        /// </summary>
        void IRefreshableDataSource.Refresh()
        {
            Reset();
            // Clearing the cached list forces the next load to call the provider again with the
            // current filter.
            m_list = null;
        }

        /// <summary>
        /// Searches the specified input and returns filtered data collection.
        /// <note>The method is for use to get a filter data source.</note>
        /// </summary>
        /// <param name="query">The input.</param>
        /// <returns></returns>
        public IReportSource Search(string query)
        {
            // The copy shares the provider, mapper and window size but not the portionLoaded hook,
            // so search results skip that step.
            return new ReportSource<TItemModel, TItemViewModel>(m_listProvider, m_mapper, LoadWindowSize)
            {
                m_searchFilter = query
            };
        }

        /// <summary>
        /// Loads the core.
        /// </summary>
        /// <param name="collection">The collection.</param>
        /// <param name="index">The index.</param>
        /// <param name="count">The count.</param>
        /// <returns></returns>
        protected override int LoadCore(ref TItemViewModel[] collection, int index, int count)
        {
            // Portions after the first reuse m_list. The provider runs only when nothing is cached
            // yet.
            IList<TItemModel> list;

            try
            {
                list = m_list ?? m_listProvider(m_searchFilter);

                // A lazy provider list is loaded only for the requested window, for example index
                // 100 with count 100.
                if (list is LazyList<TItemModel>)
                    ((LazyList<TItemModel>)list).LoadRange(index, count, true);
            }
            catch (Exception ex)
            {
                // A failed load caches an empty list, so later portions return nothing instead of
                // calling the provider again.
                m_list = new TItemModel[] { };
                // The error is posted to the UI thread, and the load reports zero items.
                UIManager.Post(null, () => AllarenUIManager.TryShowException(null, ex));

                return 0;
            }

            if (m_portionLoaded != null)
                list = m_portionLoaded(list);

            // The array is sized to the whole list on first use, so later portions write into the
            // same array.
            if (collection == null)
                collection = new TItemViewModel[list.Count];

            // This clamps against the remaining count. For example, with list.Count 250, index 200
            // and count 100, count becomes 50 and the last read is list[249].
            count = Math.Min(list.Count - index, count);

            for (int x = 0; x < count; x++)
                collection[index + x] = m_mapper(list[index + x]);

            // The list as processed by the portionLoaded hook is cached for the next portion.
            m_list = list;

            return count;
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();
            // After all portions are loaded, the backing list is released. Mapped items stay in
            // the collection.
            Dispose();
        }

        /// <summary>
        /// Releases allocated resources.
        /// </summary>
        public void Dispose()
        {
            // The finally block clears the reference even if the list's Dispose throws, so that
            // list is never disposed twice.
            try
            {
                var disposable = m_list as IDisposable;

                if (disposable != null)
                    disposable.Dispose();
            }
            finally
            {
                m_list = null;
            }
        }
    }
}
