/*
 * Draws a drop-down-list combo box with a flat custom look. With user painting on, OnPaint draws
 * the closed box itself: a filled inset area, the selected text with an ellipsis, a one-pixel
 * outer border tinted while focused, and a small arrow. OnDrawItem draws the items of the open
 * list. Selection, focus and resize changes only invalidate the control, so OnPaint redraws with
 * the current state. Before the list opens, OnDropDown widens it to fit the widest item text,
 * staying between the control's own width and 500 pixels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarveNia.Controls
{
    [ToolboxBitmap(typeof(ComboBox))]
    public class NiceComboBox : ComboBox
    {
        /// <summary>
        /// Width reserved at the right for the arrow. The text rectangle in OnPaint is shortened by
        /// it, and PaintFlatDropDown places the arrow from it.
        /// </summary>
        private static readonly int DropDownButtonWidth = 17;

        public NiceComboBox()
        {
            // Re-assert the owner draw property.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.DrawMode = DrawMode.OwnerDrawVariable;

            // With no edit box, the closed control shows only the selected item's text, which
            // OnPaint draws itself.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DropDownHeight = 400;
        }

        protected override void OnSelectedValueChanged(EventArgs e)
        {
            base.OnSelectedValueChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            // Borders
            Pen borderPen = new Pen(Enabled ? BackColor : SystemColors.Control, 2);
            // Inset by 2 so the 2-pixel pen drawn in the fill color leaves room for the 1-pixel
            // outer border, which PaintFlatControlBorder paints afterwards at the control's edge.
            Rectangle clientRect = new Rectangle(2, 2, Width - 3, Height - 3);
            using (SolidBrush clientBrush = new SolidBrush(Enabled ? BackColor : Color.FromArgb(240, 240, 240)))
            {
                g.FillRectangle(clientBrush, clientRect);
            }
            g.DrawRectangle(borderPen, clientRect);
            borderPen.Dispose();

            // Text rect
            clientRect.Width -= DropDownButtonWidth;

            // Draw text
            using (SolidBrush textBrush = new SolidBrush(ForeColor))
            {
                StringFormat stringFormat = new StringFormat();
                stringFormat.LineAlignment = StringAlignment.Center; // Center text vertically
                stringFormat.FormatFlags |= StringFormatFlags.NoWrap; // Single line
                stringFormat.Trimming = StringTrimming.EllipsisCharacter; // Truncate with ellipsis if needed

                // The rectangle was shortened by DropDownButtonWidth just before this, so long
                // text ends in an ellipsis before the arrow instead of running under it.
                g.DrawString(Text, Font, textBrush, clientRect, stringFormat);
                stringFormat.Dispose();
            }

            // Borders
            PaintFlatControlBorder(this, g);
            PaintFlatDropDown(this, g);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // Check first, must keep this condition even if drop list not yet showing
            int index = e.Index;
            // Index is -1 when there is no item to draw, and Items[e.Index] below would throw for
            // any index outside the list.
            if (index < 0 || index >= Items.Count)
            {
                return;
            }

            // If dropdown list not yet showing, prevent from drawing ghosting cursor line
            if (!DroppedDown)
            {
                return;
            }

            // Draw background
            e.DrawBackground();

            // Draw each item
            using (Brush b = new SolidBrush(e.ForeColor))
            {
                // Centers a row ItemHeight tall inside the item bounds. For example, bounds 20
                // high and an ItemHeight of 15 give Y = Top + 2, because 5 / 2 truncates to 2.
                Rectangle r = new Rectangle
                {
                    X = e.Bounds.Left,
                    Y = e.Bounds.Top + ((e.Bounds.Height - ItemHeight) / 2),
                    Width = e.Bounds.Width,
                    Height = ItemHeight
                };
                e.Graphics.DrawString(Items[e.Index].ToString(), Font, b, r);
            }

            // Draw focus rectangle
            e.DrawFocusRectangle();
        }

        private void PaintFlatControlBorder(Control ctrl, Graphics g)
        {
            Rectangle borderRect = new Rectangle(0, 0, ctrl.Width, ctrl.Height);
            // Light blue only when the control is both focused and enabled; any other state gets a
            // silver frame.
            if (ctrl.Focused && ctrl.Enabled)
            {
                ControlPaint.DrawBorder(g, borderRect, Color.FromArgb(164, 201, 227), ButtonBorderStyle.Solid);
            }
            else
            {
                ControlPaint.DrawBorder(g, borderRect, Color.Silver, ButtonBorderStyle.Solid);
            }
        }

        private static void PaintFlatDropDown(Control ctrl, Graphics g)
        {
            // The arrow starts 14 pixels from the right edge. For example, Width 120 gives x =
            // 106, and Height 24 gives y = 11.
            int x = ctrl.Width - DropDownButtonWidth + 3;
            int w = 7;
            int y = ctrl.Height / 2 - 1;
            // Four lines, each one row lower and one pixel shorter at each end. Row 0 spans x to
            // x+7 and row 3 spans x+3 to x+4, forming a downward triangle.
            for (int i = 0; i < 4; i++)
            {
                int j = i;
                g.DrawLine(Pens.DimGray, x + j, y + i, x + w - j, y + i);
            }
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }

        protected override void OnDropDown(EventArgs e)
        {
            // Clamps the widest text plus 20 between the control width and 500. For example, text
            // 130 wide gives 150, text 600 wide gives 500, and text 50 wide on a 120-wide control
            // gives 120.
            int newWidth = Math.Min(Math.Max(GetDropDownWidth() + 20, Width), 500);
            DropDownWidth = newWidth;

            // DropDownWidth is set before the base call, so the list opens at the new width.
            base.OnDropDown(e);
        }

        private int GetDropDownWidth()
        {
            // Stays 0 for an empty list, so OnDropDown falls back to the control's own width.
            int mostWidth = 0;
            int currentWidth = 0;
            foreach (var item in Items)
            {
                currentWidth = TextRenderer.MeasureText(item.ToString(), Font).Width;
                if (currentWidth > mostWidth)
                {
                    mostWidth = currentWidth;
                }
            }
            return mostWidth;
        }
    }
}
