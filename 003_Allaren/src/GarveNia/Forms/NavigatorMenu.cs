using System;

namespace GarveNia.Forms
{
    /// <summary>
    /// Menu składające się z linków do stron aplikacji.
    /// </summary>
    public class NavigatorMenu : System.Collections.ObjectModel.Collection<NavigatorMenuItem>
    {
        /// <summary>
        /// Dodaje do menu nowy element.
        /// </summary>
        /// <param name="text">Nazwa elementu.</param>
        /// <param name="click">Operacja wykonywana w wyniku kliknięcia myszką.</param>
        /// <param name="icon">Ikona elementu menu.</param>
        /// <param name="bold">Czy czcionka jest wytłuszczona.</param>
        /// <returns>Wskaźnik nowego elementu menu.</returns>
        public NavigatorMenuItem Add(string text, EventHandler click, System.Drawing.Image icon = null, bool bold = false)
        {
            // Builds the item before adding it, so nothing is subscribed to DataChanged yet and
            // setting these properties raises no change notifications.
            NavigatorMenuItem item = new NavigatorMenuItem();
            item.Text = text;
            item.Icon = icon;
            item.Bold = bold;
            item.MouseClick = click;
            // Calls the Collection<T>.Add overload taking an item, not this method; duplicates and
            // null text are accepted as given.
            this.Add(item);
            return item;
        }
    }
}
