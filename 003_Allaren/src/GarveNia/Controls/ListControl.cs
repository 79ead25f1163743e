/*
 * Stacks arbitrary controls as a vertical list: each added control is wrapped in a private
 * container docked to the top of an inner scrolling panel, with a one-pixel row under it where a
 * silver separator line is drawn. The Items collection keeps no list of its own; every read,
 * count, search and removal goes through the inner panel's Controls collection and unwraps the
 * container at each index to reach the caller's control. Removing an item takes its container out
 * of the panel, detaches the control and disposes only the container. Border edge drawing is
 * passed through to the colored outer panel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace GarveNia.Controls
{
    public class ListControl : UserControl
    {
        #region Fields

        private IContainer components;
        private ColorPanel CP_Main;
        private Panel P_Items;

        #endregion

        #region Public properties

        public ListControlItemCollection Items { get; private set; }

        [DefaultValue(Direction.All)]
        public Direction BorderDrawEdgeStyle
        {
            get { return  CP_Main.BorderDrawEdgeStyle; }
            set { CP_Main.BorderDrawEdgeStyle = value; }
        }

        #endregion

        #region Constructors and Destructors

        public ListControl()
        {
            this.InitializeComponent();

            // The collection reads Owner.P_Items on every call, so it is created only after
            // InitializeComponent has built that panel.
            this.Items = new ListControlItemCollection(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.CP_Main = new ColorPanel();
            this.P_Items = new Panel();
            this.CP_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // CP_Main
            // 
            this.CP_Main.AutoScroll = true;
            this.CP_Main.Controls.Add(this.P_Items);
            this.CP_Main.Dock = DockStyle.Fill;
            this.CP_Main.Location = new Point(0, 0);
            this.CP_Main.Name = "CP_Main";
            this.CP_Main.Size = new Size(174, 313);
            this.CP_Main.TabIndex = 0;
            // 
            // P_Items
            // 
            this.P_Items.AutoScroll = true;
            this.P_Items.Dock = DockStyle.Fill;
            this.P_Items.Location = new Point(1, 1);
            this.P_Items.Name = "P_Items";
            this.P_Items.Size = new Size(172, 311);
            this.P_Items.TabIndex = 0;
            // 
            // ListControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.CP_Main);
            this.Name = "ListControl";
            this.Size = new Size(174, 313);
            this.CP_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        
        #region [  Collections  ]

        [ListBindable(false)]
        public class ListControlItemCollection : IList
        {
            #region Constructors and Destructors

            public ListControlItemCollection(ListControl owner)
            {
                this.Owner = owner;
            }

            #endregion

            #region Public properties

            public ListControl Owner { get; private set; }

            bool IList.IsFixedSize
            {
                get { return false; }
            }

            public bool IsReadOnly
            {
                get { return false; }
            }

            object IList.this[int index]
            {
                get
                {
                    return this[index];
                }
                // A non-Control value is ignored; a Control replaces the wrapped control inside
                // the existing container at that index rather than adding a container, so Count
                // does not change.
                set
                {
                    if (value is Control)
                    {
                        ((ListItemContiner)this.Owner.P_Items.Controls[index]).Control = (Control)value;
                    }
                }
            }

            /// <summary>
            /// Returns the wrapped control, not its container; indexes follow the panel's child
            /// order.
            /// </summary>
            public virtual Control this[int index]
            {
                get { return ((ListItemContiner)this.Owner.P_Items.Controls[index]).Control; }
            }

            public virtual Control this[string key]
            {
                get { return ((ListItemContiner)this.Owner.P_Items.Controls[key]).Control; }
            }

            public int Count
            {
                get { return this.Owner.P_Items.Controls.Count; }
            }

            object ICollection.SyncRoot
            {
                get { return this; }
            }

            bool ICollection.IsSynchronized
            {
                get { return false; }
            }
            #endregion

            #region Public methods and operators

            /// <summary>
            /// Linear search comparing by reference against each container's wrapped control. With
            /// three items whose second wraps item, the loop returns 1; Contains and Insert both
            /// rely on this search.
            /// </summary>
            public int IndexOf(Control item)
            {
                for (int i = 0; i < this.Count; i++)
                {
                    if(((ListItemContiner)this.Owner.P_Items.Controls[i]).Control == item)
                    {
                        return i;
                    }
                }
                return -1;
            }

            public bool Contains(Control item)
            {
                return this.IndexOf(item) != -1;
            }

            public virtual Control Add(Control value)
            {
                return this.Insert(Count, value);
            }

            int IList.Add(object item)
            {
                if(item is Control)
                {
                    // IList.Add must return a position, so the control is looked up again after
                    // insertion; if it was already present this gives its existing index.
                    return this.IndexOf(this.Add((Control)item));
                }

                return -1;
            }

            public Control Insert(int index, Control item)
            {
                // A control already in the list is returned unchanged, so the same control can be
                // wrapped at most once.
                if (this.Contains(item))
                {
                    return item;
                }

                ListItemContiner container = new ListItemContiner(item);

                this.Owner.P_Items.Controls.Add(container);
                // Controls.Add appends the container and SetChildIndex moves it to the requested
                // position, shifting later containers up by one; from Add the index equals the old
                // Count, so it stays last.
                this.Owner.P_Items.Controls.SetChildIndex(container, index);
                
                return item;
            }

            void IList.Insert(int index, object item)
            {
                if (item is Control)
                {
                    this.Insert(index, (Control) item);
                }
            }

            public virtual void  RemoveAt(int index)
            {
                this.RemoveContainerAt(index);
            }

            private void RemoveContainerAt(int index)
            {
                ListItemContiner container = (ListItemContiner)this.Owner.P_Items.Controls[index];
                this.Owner.P_Items.Controls.RemoveAt(index);
                // Disposing a control disposes its children, so clearing first keeps the wrapped
                // control from being disposed together with its container.
                container.Controls.Clear();
                // The container's Dispose override unhooks the DockChanged and SizeChanged
                // handlers from the wrapped control.
                container.Dispose();
            }

            int IList.IndexOf(object item)
            {
                if (item is Control)
                {
                    return this.IndexOf((Control)item);
                }
                return -1;
            }

            bool IList.Contains(object item)
            {
                return ((item is Control) && this.Contains((Control) item));
            }

            public virtual void Remove(Control item)
            {
                int index = this.IndexOf(item);
                if (index >= 0)
                {
                    this.RemoveAt(index);
                }
            }

            void IList.Remove(object item)
            {
                if (item == null || !(item is Control))
                {
                    return;
                }
                this.Remove((Control) item);
            }

            public virtual void Clear()
            {
                // Walks backwards so each removal does not shift indexes still to be visited.
                for (int i = this.Count - 1; i >= 0; i--)
                {
                    this.RemoveContainerAt(i);
                }
            }
                        
            public void CopyTo(Array dest, int index)
            {
                for (int i = 0; i < this.Count; i++)
                {
                    dest.SetValue(((ListItemContiner)this.Owner.P_Items.Controls[i]).Control, index + i);
                }
            }

            public IEnumerator GetEnumerator()
            {
                // Each panel child is cast to the container type and its wrapped control is
                // yielded lazily, in child order.
                foreach (ListItemContiner container in this.Owner.P_Items.Controls)
                {
                    yield return container.Control;
                }
            }


            #endregion
        }
        #endregion

        #region [  Protected Classes  ]

        /// <summary>
        /// Holds one control filled into it and keeps its own height one pixel taller than that
        /// control, leaving a bottom row for the separator drawn in OnPaint.
        /// </summary>
        private class ListItemContiner : UserControl
        {
            #region Fields

            private Control _control;

            #endregion

            #region Constructors and Destructors

            public ListItemContiner(Control control)
            {
                this.Dock = DockStyle.Top;
                this.Padding = new Padding(0,0,0,1);

                // Height is taken from the control before it is docked Fill; afterwards the
                // control's height follows the container. For a 24-pixel control the container
                // becomes 25 pixels, and the one-pixel bottom padding keeps the filled control off
                // the last row.
                this.Height = control.Height + 1;
                this.Control = control;
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing && this._control != null)
                {
                    this._control.DockChanged -= Control_DockChanged;
                    this._control.SizeChanged -= Control_SizeChanged;
                }

                base.Dispose(disposing);
            }

            #endregion

            #region Public properties

            public Control Control
            {
                get { return this._control; }
                set
                {
                    // Assigning the same control again returns early so the handlers are not
                    // subscribed twice.
                    if (this._control == value)
                    {
                        return;
                    }

                    // Unhooks the previous control so it no longer drives this container's docking
                    // or height.
                    if (Control != null)
                    {
                        this.Control.DockChanged -= Control_DockChanged;
                        this.Control.SizeChanged -= Control_SizeChanged;
                    }

                    this._control = value;

                    // Fill makes the control follow the container's size; Control_DockChanged
                    // restores Fill if anything else changes it later.
                    this._control.Dock = DockStyle.Fill;

                    this._control.DockChanged += new EventHandler(Control_DockChanged);
                    this.Control.SizeChanged += Control_SizeChanged;
                    
                    // Clearing first leaves the container holding only the current control.
                    this.Controls.Clear();
                    this.Controls.Add(this._control);
                }
            }

            #endregion

            #region Methods

            private void Control_DockChanged(object sender, EventArgs e)
            {
                if(this.Control.Dock != DockStyle.Fill)
                {
                    this.Control.Dock = DockStyle.Fill;
                }
            }

            private void Control_SizeChanged(object sender, EventArgs e)
            {
                // Propagates height changes from the control back to the container, keeping the
                // one extra pixel for the separator row.
                this.Height = this.Control.Height + 1;
            }

            #endregion

            #region Event Handling

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);

                // The line is drawn at Height - 1, the padding row below the filled control.
                e.Graphics.DrawLine(Pens.Silver, new Point(0, this.Height - 1), new Point(this.Width, this.Height - 1));
            }

            #endregion
        }
        #endregion
    }
}
