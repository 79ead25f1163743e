/*
 * Draws a panel with a one-pixel border on a chosen set of edges and shrinks the area given to
 * child controls so they do not cover it. BorderColor and BorderDrawEdgeStyle each trigger a
 * repaint when they change. OnPaint and DisplayRectangle both test the edges through CanDrawSite,
 * so painting and layout always agree on which edges hold a line.
 */
using System.Linq;
using System.Windows.Forms;

namespace GarveNia.Controls
{
    public class ColorPanel: Panel
    {
        /// <summary>
        /// The DefaultValue must match the field's Silver initializer so the designer treats Silver
        /// as unchanged and leaves it out of generated code.
        /// </summary>
        [System.ComponentModel.DefaultValue(typeof(System.Drawing.Color), "Silver")]
        public System.Drawing.Color BorderColor
        {
            get
            {
                return m_borderColor;
            }
            set
            {
                // Skipping equal values avoids a needless repaint.
                if (m_borderColor != value)
                {
                    m_borderColor = value;
                    Invalidate();
                }
            }
        }
        /// <summary>
        /// Direction is combined as bit flags, so any mix of edges can be drawn.
        /// </summary>
        [System.ComponentModel.DefaultValue(Direction.All)]
        public Direction BorderDrawEdgeStyle
        {
            get { return _borderDrawEdgeStyle; }
            set
            {
                if (_borderDrawEdgeStyle != value)
                {
                    _borderDrawEdgeStyle = value;
                    Invalidate();
                }
            }
        }

        private System.Drawing.Color m_borderColor = System.Drawing.Color.Silver;
        private Direction _borderDrawEdgeStyle = Direction.All;

        public ColorPanel()
        {
            // ResizeRedraw makes the whole panel repaint on resize, so the right and bottom border
            // lines move to the new edge and no stale line is left behind.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.DoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (System.Drawing.Pen border = new System.Drawing.Pen(BorderColor))
            {
                // Width - 1 and Height - 1 put the right and bottom lines on the last pixel inside
                // the control; with Width and Height they would fall one pixel outside and not
                // show.
                System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, Width - 1, Height - 1);
                if (CanDrawSite(Direction.Top)) e.Graphics.DrawLine(border, rect.Left, rect.Top, rect.Right, rect.Top);
                if (CanDrawSite(Direction.Bottom)) e.Graphics.DrawLine(border, rect.Left, rect.Bottom, rect.Right, rect.Bottom);
                if (CanDrawSite(Direction.Left)) e.Graphics.DrawLine(border, rect.Left, rect.Top, rect.Left, rect.Bottom);
                if (CanDrawSite(Direction.Right)) e.Graphics.DrawLine(border, rect.Right, rect.Top, rect.Right, rect.Bottom);
            }
        }

        private bool CanDrawSite(Direction site)
        {
            // All bits of site must be set, so a combined value such as Top|Left only passes when
            // both edges are enabled.
            return (BorderDrawEdgeStyle & site) == site;
        }

        /// <summary>
        /// Insets the base rectangle by one pixel per drawn edge, so docked and anchored children
        /// sit inside the border. For example, with all edges drawn and a base of (0,0,100,50), the
        /// result is (1,1,98,48).
        /// </summary>
        public override System.Drawing.Rectangle DisplayRectangle
        {
            get
            {
                int borderOffsetTop = CanDrawSite(Direction.Top) ? 1 : 0;
                int borderOffsetBottom = CanDrawSite(Direction.Bottom) ? 1 : 0;
                int borderOffsetLeft = CanDrawSite(Direction.Left) ? 1 : 0;
                int borderOffsetRight = CanDrawSite(Direction.Right) ? 1 : 0;

                System.Drawing.Rectangle rect = base.DisplayRectangle;
                rect.X += borderOffsetLeft;
                rect.Y += borderOffsetTop;
                rect.Width -= (borderOffsetLeft + borderOffsetRight);
                rect.Height -= (borderOffsetTop + borderOffsetBottom);
                return rect;
            }
        }
    }
}
