/*
 * Wraps a borderless single-line TextBox inside a UserControl so the control can draw its own flat
 * frame. The inner box fills the padded area, and the wrapper's OnPaint fills the margin around it
 * and draws a one-pixel border that turns light blue while the inner box has focus. Properties and
 * selection methods pass straight through to the inner box. Its key and text events are re-raised
 * through the wrapper's own On... methods, so handlers and subclass overrides such as
 * PasswordControl.OnTextChanged see them. The background color is kept in step between the wrapper
 * and the inner box, with a fixed light gray when disabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarveNia.Controls
{
    public class NiceTextBox : UserControl
    {
        /// <summary>
        /// Inner control that holds the actual text. It is created in the constructor, so the
        /// pass-through members cannot be used before the constructor reaches it.
        /// </summary>
        private TextBox TextBox;

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public bool ReadOnly
        {
            get { return TextBox.ReadOnly; }
            set { TextBox.ReadOnly = value; }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return TextBox.Text; }
            set { TextBox.Text = value; }
        }

        public int TextLength
        {
            get { return TextBox.TextLength; }
        }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public bool Multiline
        {
            get { return TextBox.Multiline; }
            set { TextBox.Multiline = value; }
        }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public bool UseSystemPasswordChar
        {
            get { return TextBox.UseSystemPasswordChar; }
            set { TextBox.UseSystemPasswordChar = value; }
        }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public char PasswordChar
        {
            get { return TextBox.PasswordChar; }
            set { TextBox.PasswordChar = value; }
        }

        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }

            set
            {
                // Skips the refresh when the color is unchanged. Otherwise it pushes the color to
                // the inner box so it matches the fill painted around it.
                if (base.BackColor != value)
                {
                    base.BackColor = value;
                    RefreshBackColor();
                }
            }
        }

        public NiceTextBox()
        {
            // Re-assert the owner draw property.
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);

            // Set through base, because the BackColor override would call RefreshBackColor while
            // TextBox is still null.
            base.BackColor = Color.White;
            ForeColor = Color.FromArgb(60, 60, 60);
            // Padding is the margin between the docked inner box and the control's edge; OnPaint
            // draws the background and frame in it.
            this.Padding = new Padding(3, 3, 2, 3);

            TextBox = new TextBox();
            TextBox.Multiline = false;
            TextBox.Dock = DockStyle.Fill;
            TextBox.BorderStyle = BorderStyle.None;

            // The border color depends on TextBox.Focused, so the wrapper must repaint whenever
            // the inner box gains or loses focus.
            TextBox.GotFocus += (object sender, EventArgs args) =>
            {
                Invalidate();
            };
            TextBox.LostFocus += (object sender, EventArgs args) =>
            {
                Invalidate();
            };
            // Re-raises the inner box's key events through the wrapper's protected methods, so
            // subscribers to the wrapper receive them.
            TextBox.PreviewKeyDown += (object sender, PreviewKeyDownEventArgs args) =>
            {
                OnPreviewKeyDown(args);
            };
            TextBox.KeyPress += (object sender, KeyPressEventArgs args) =>
            {
                OnKeyPress(args);
            };
            TextBox.KeyUp += (object sender, KeyEventArgs args) =>
            {
                OnKeyUp(args);
            };
            TextBox.KeyDown += (object sender, KeyEventArgs args) =>
            {
                OnKeyDown(args);
            };
            TextBox.TextChanged += (object sender, EventArgs args) =>
            {
                OnTextChanged(args);
            };

            Controls.Add(TextBox);
        }

        public void Select(int index, int textLength)
        {
            TextBox.Select(index, textLength);
        }

        public void SelectAll()
        {
            TextBox.SelectAll();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            RefreshBackColor();
            Invalidate();
        }

        private void RefreshBackColor()
        {
            // Uses the same disabled gray as OnPaint, so the inner box and the frame margin look
            // continuous.
            TextBox.BackColor = Enabled ? BackColor : Color.FromArgb(245, 245, 245);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Color borderColor = Color.Silver;
            // Checks the inner box's focus rather than the wrapper's, since the inner box holds
            // the keyboard focus.
            if (TextBox.Focused)
            {
                borderColor = Color.FromArgb(164, 201, 227);
            }

            // Client area
            using (SolidBrush backgroundColor = new SolidBrush(Enabled ? BackColor : Color.FromArgb(245, 245, 245)))
            {
                e.Graphics.FillRectangle(backgroundColor, ClientRectangle);
            }

            // Border
            using (Pen p = new Pen(borderColor, 1))
            {
                // Width - 1 and Height - 1 keep the 1-pixel pen inside the client area; drawing at
                // Width or Height would fall outside it.
                e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            }
        }

        public void AppendText(string newLine)
        {
            TextBox.AppendText(newLine);
        }
    }
}
