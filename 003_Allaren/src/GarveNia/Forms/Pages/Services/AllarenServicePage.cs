/*
 * Base page that toggles Windows-service registration of the Service supplied by a subclass, using
 * one button. SetRegisterUnregisterButton must be called first: it stores the button, hooks its
 * click and sets its label.
 */
using System;
using System.Windows.Forms;
using GarveNia.Services;

namespace GarveNia.Forms.Pages.Services
{
    public abstract class AllarenServicePage : Page
    {
        private Button? _registerUnregisterButton;
        protected abstract TeldaNix Service { get; }

        protected void SetRegisterUnregisterButton(Button button)
        {
            _registerUnregisterButton = button;
            _registerUnregisterButton.Click += OnRegisterUnregisterButtonClick;

            RefreshRegisterUnregisterButtonText();
        }

        private void OnRegisterUnregisterButtonClick(object? sender, EventArgs e)
        {
            if (Service.IsWindowsService)
            {
                Service.UnregisterFromWindowsServices();
            }
            else
            {
                Service.RegisterToWindowsServices();
            }

            // Relabels from a fresh read of IsWindowsService, so the text shows the state after
            // the toggle.
            RefreshRegisterUnregisterButtonText();
        }

        private void RefreshRegisterUnregisterButtonText()
        {
            _registerUnregisterButton!.Text = Service.IsWindowsService ? "Wyrejestruj z systemu" : "Zarejestruj w systemie";
        }
    }
}
