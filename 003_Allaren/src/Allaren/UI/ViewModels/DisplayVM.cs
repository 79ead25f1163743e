/*
 * List row view model that pairs an untyped key with a fixed display name, shown as the single
 * "Nazwa" column. Tags is a hidden, settable string.
 */
using System;
using System.ComponentModel;
using TBS;
using TBS.App.ViewModels;
using TBS.UI.Attributes;

namespace Allaren.UI.ViewModels
{
    public class DisplayVM : AllarenBaseVM
    {
        [UIBrowsable(false)]
        public object Key { get; }

        [DisplayName("Nazwa")]
        [UIListColumn]
        [UILayout(0)]
        public string Display { get; }

        [UIBrowsable(false)]
        public string Tags { get; set; }

        public DisplayVM(object key, String displayName)
        {
            Key = key;
            Display = displayName;
        }

        public override string ToString()
        {
            // Passes the display name, the key's text and the base string, in that order, to
            // DataHelper.FirstNotNullOrEmpty.
            return DataHelper.FirstNotNullOrEmpty(Display, Key?.ToString(), base.ToString());
        }
    }
}
