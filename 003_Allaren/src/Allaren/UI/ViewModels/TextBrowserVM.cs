/*
 * Read-only view model that shows HTML text under a required title. The source is wrapped in a
 * full-width span that breaks long words, and a null source becomes an empty span. The source is
 * inserted as given, so callers pass ready HTML.
 */
using TBS.UI;
using TBS.UI.Attributes;
using TBS.UI.Desktop.Controls.Common;
using TBS.Utils;

namespace Allaren.UI.ViewModels
{
    public class TextBrowserVM
    {
        [UIBrowsable(false)]
        public string Title { get; }

        [UILayout]
        [UIWebSource(UIWebSourceType.Html)]
        public string Source { get; }

        public TextBrowserVM(string title, string source)
        {
            Guard.ArgumentNotNull(title, nameof(title));
            Title = title;
            Source = "<span style=\"width:100%; word-wrap:break-word; display:inline-block;\">" + (source ?? string.Empty) + "</span>";
        }

        public override string ToString()
        {
            return Title;
        }
    }
}
