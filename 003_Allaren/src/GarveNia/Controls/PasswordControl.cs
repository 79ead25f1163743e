/*
 * Keeps a password value separate from the displayed text. Setting Password to a non-empty value
 * shows a fixed mask string in the box instead of the value, while typing replaces the stored
 * value with what was typed. PasswordChanged is raised on either path, and entering the control
 * selects all text so typing overwrites the mask.
 */
using System;
using System.Windows.Forms;

namespace GarveNia.Controls
{
    [System.ComponentModel.Bindable(true)]
    public class PasswordControl : NiceTextBox
    {
        private bool m_isMaskSet;

        public event EventHandler PasswordChanged;

        public string Password { 
            get {
                return _password;
            }
            set {
                if (_password != value)
                {
                    _password = value;

                    // The flag must be set before Text. The Text change runs OnTextChanged, which
                    // keeps _password only while the flag is set and the text equals the mask.
                    m_isMaskSet = string.IsNullOrEmpty(value) ? false : true;
                    Text = m_isMaskSet ? m_mask : "";
                    
                    PasswordChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        private string _password;
        readonly private string m_mask = "<--ZASZYFROWANE-->";

        public PasswordControl()
        {
            PasswordChar = '*';
            Enter += new EventHandler(PasswordControl_Enter);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);

            // Any text other than the mask, or any change while no mask is shown, becomes the
            // stored password.
            if (!m_isMaskSet || m_mask != Text)
            {
                m_isMaskSet = false;
                _password = Text;

                PasswordChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        
        private void PasswordControl_Enter(object sender, EventArgs e)
        {
            SelectAll();
        }
    }
}
