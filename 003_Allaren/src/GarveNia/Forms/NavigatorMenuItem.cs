using System;

namespace GarveNia.Forms
{
    /// <summary>
    /// Element menu nawigacyjnego.
    /// </summary>
    public class NavigatorMenuItem
    {
        /// <summary>
        /// Zdarzenie informujące o zmianie właściwości elementu menu.
        /// </summary>
        internal event EventHandler DataChanged;
        
        /// <summary>
        /// Nazwa elementu menu.
        /// </summary>
        private string _text = "";
        /// <summary>
        /// Nazwa elementu menu.
        /// </summary>
        public string Text
        {
            get { return _text; }
            set
            {
                // Notifies only on a real change, so assigning the same value again never raises
                // DataChanged.
                if (_text != value)
                {
                    _text = value;
                    // The event is internal, so only code in this assembly can listen; with no
                    // listener the change is just stored.
                    if (DataChanged != null)
                        DataChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Ikona elementu. 
        /// </summary>
        private System.Drawing.Image _icon;
        /// <summary>
        /// Ikona elementu. 
        /// </summary>
        public System.Drawing.Image Icon
        {
            get { return _icon; }
            set
            {
                // Images are compared by reference, so a different Image object with the same
                // pixels still counts as a change.
                if (_icon != value)
                {
                    _icon = value;
                    if (DataChanged != null)
                        DataChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Operacja wykonywana gdy użytkownik kliknie myszką.
        /// </summary>
        private EventHandler _mouseClick;
        /// <summary>
        /// Operacja wykonywana gdy użytkownik kliknie myszką.
        /// </summary>
        public EventHandler MouseClick
        {
            get { return _mouseClick; }
            set
            {
                // Delegates compare by target and method, so assigning a new delegate for the same
                // handler counts as no change.
                if (_mouseClick != value)
                {
                    _mouseClick = value;
                    if (DataChanged != null)
                        DataChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Czy element jest dostępny dla użytkownika, czy nie jest.
        /// </summary>
        private bool _enabled = true;
        /// <summary>
        /// Czy element jest dostępny dla użytkownika, czy nie jest.
        /// </summary>
        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                // Enabled and Visible both start true, so a new item is shown and clickable until
                // told otherwise.
                if (_enabled != value)
                {
                    _enabled = value;
                    if (DataChanged != null)
                        DataChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Czy element jet widoczny dla użytkownika, czy nie jest widoczny.
        /// </summary>
        private bool _visible = true;
        /// <summary>
        /// Czy element jet widoczny dla użytkownika, czy nie jest widoczny.
        /// </summary>
        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible != value)
                {
                    _visible = value;
                    if (DataChanged != null)
                        DataChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Czy czcionka pogrubiona.
        /// </summary>
        private bool _bold = false;

        /// <summary>
        /// Czy czcionka pogrubiona.
        /// </summary>
        public bool Bold
        {
            get { return _bold; }
            set
            {
                if (_bold != value)
                {
                    _bold = value;
                    if (DataChanged != null)
                        DataChanged(this, EventArgs.Empty);
                }
            }
        }
    }
}
