/*
 * Searchable picker over DisplayVM rows. The first SearchFilter change snapshots Items. Each later
 * change either restores the snapshot at once or, after a 750 ms pause on a background task,
 * filters it by Display and posts the matches back to Items. A newer filter cancels the pending
 * search through a shared token source. FocusedRow and SelectedRows come from the list control,
 * and Accept is only offered in multi-select mode with rows selected.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using TBS;
using TBS.ComponentModel;
using TBS.Data;
using TBS.UI;
using TBS.UI.Attributes;
using TBS.UI.Desktop.Controls.Common;
using TBS.Utils;

namespace Allaren.UI.ViewModels
{
    /// <summary>
    /// Non-generic shortcut for pickers over plain DisplayVM rows.
    /// </summary>
    public class SelectDisplayVM : SelectDisplayVM<DisplayVM>
    {
        public SelectDisplayVM(bool allowMultiple = false, bool enableFilter = false)
            : base(allowMultiple, enableFilter)
        {
        }
    }

    [UIController]
    [UIView(ActiveMemberProperty = nameof(ActiveMember))]
    [UINavigationMenu(nameof(Accept))]
    public class SelectDisplayVM<T> : AllarenBaseVM where T : DisplayVM
    {
        TreeRelationObject.ChildCollection<T> _items;
        private bool m_allowMultiple;
        /// <summary>
        /// Full list captured on the first filter change; rows added to Items afterwards are not
        /// part of it, so Items must be filled before filtering.
        /// </summary>
        private IList<T> m_originalItems;

        [UIBrowsable(false)]
        public string ActiveMember { get; set; }

        string _searchFilter;
        private CancellationTokenSource m_searchTokenSource;

        [UILayout(0)]
        [UILabel(Show = false)]
        [UIEditor(typeof(ISearchBarControl), nameof(ISearchBarControl.Value))]
        public string SearchFilter
        {
            get
            {
                return _searchFilter;
            }
            set
            {
                // The body runs only when SetValue reports a change.
                if (SetValue(ref _searchFilter, value, nameof(SearchFilter)))
                {
                    if (m_originalItems == null)
                    {
                        m_originalItems = Items.ToList();
                    }

                    // Cancels the earlier delayed search so only the latest filter's results reach
                    // Items.
                    if (m_searchTokenSource != null)
                    {
                        m_searchTokenSource.Cancel();
                    }
                    // An empty or whitespace filter restores the snapshot immediately, without a
                    // background task.
                    if (string.IsNullOrWhiteSpace(_searchFilter))
                    {
                        Items.Clear();
                        foreach (var m in m_originalItems)
                        {
                            Items.Add(m);
                        }

                        return;
                    }

                    m_searchTokenSource = new CancellationTokenSource();
                    var cancellationToken = m_searchTokenSource.Token;
                    System.Threading.Tasks.Task.Run(() =>
                    {
                        // For example, typing "ab" and then "abc" within 750 ms cancels the first
                        // search, so only "abc" filters.
                        System.Threading.Tasks.Task.Delay(750).Wait();
                        if (cancellationToken.IsCancellationRequested)
                        {
                            return;
                        }
                        // Reads the current field rather than the value that started this task.
                        var filter = FilterBuildHelper.CreateFilter(_searchFilter ?? string.Empty, true);
                        // A null Display is tested as empty text.
                        var mathingItems = m_originalItems.Where(x => filter((x).Display ?? "")).ToList();
                        UIManager.Post(this, 1, () =>
                        {
                            // Checked again on the UI side because a newer filter may arrive while
                            // this post is queued.
                            if (cancellationToken.IsCancellationRequested)
                            {
                                return;
                            }
                            Items.Clear();
                            mathingItems.ForEach(x => Items.Add(x));
                        });
                    },
                    cancellationToken);
                }
            }
        }

        [UIBrowsable(false)]
        public bool SearchFilterCanRead { get; }

        [UIBrowsable(false)]
        public T FocusedRow { get; set; }

        [UIBrowsable(false)]
        public IList SelectedRows { get; set; }

        [UIBrowsable(false)]
        public IList<T> SelectedFocusedItems
        {
            get
            {
                // Selected rows take priority; with none selected, the list holds only FocusedRow,
                // which may be null.
                if (SelectedRows?.Count > 0)
                {
                    return SelectedRows.Cast<T>().ToList();
                }
                else
                {
                    return new List<T> { FocusedRow };
                }
            }
        }


        [UILayout(1)]
        [UIList(ViewType = UIListViewType.Simple, ShowFind = true, ShowMenu = false, ReadOnly = true, FocusedRowProperty = nameof(FocusedRow), SelectedRowsProperty = nameof(SelectedRows), EnterCommand = nameof(Select), SelectMode = UIListSelectMode.Multiple)]
        public IList<T> Items => GetOrCreateChildCollection(ref _items);

        public SelectDisplayVM(bool allowMultiple = false, bool enableFilter = false)
        {
            SearchFilterCanRead = enableFilter;
            m_allowMultiple = allowMultiple;
            // Marks the search bar as the active member as soon as the picker is built.
            FocusSearch();
        }

        [UIBrowsable(false)]
        [UIAction(Behavior = UIActionBehavior.Accept)]
        public void Select()
        {
        }

        [UIIcon(typeof(AppIcons), nameof(AppIcons.Ok))]
        [UIAction(Behavior = UIActionBehavior.Accept)]
        public void Accept()
        {

        }

        /// <summary>
        /// Single-select mode always hides Accept; multi-select mode shows it once at least one row
        /// is selected.
        /// </summary>
        public IUICommandStatus CanAccept()
        {
            if (m_allowMultiple && SelectedRows?.Count > 0)
            {
                return UICommandStatus.AvailableStatus;
            }
            else
            {
                return UICommandStatus.UnavailableHiddenStatus;
            }
        }

        public void FocusSearch()
        {
            ActiveMember = nameof(SearchFilter);
            // ActiveMember is set immediately, but its change notice is raised later through
            // UIManager.Post rather than inline.
            UIManager.Post(this, 1, () =>
            {
                CallPropertyChanged(nameof(ActiveMember));
            });
        }

        public override string ToString()
        {
            // The picker's caption comes from a localized resource.
            return Allaren.Resources.Names.Choose;
        }

    }
}
