using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarveNia.Forms;

namespace Allaren.Tests
{
    /// <summary>
    /// Compiled by the tests (mcs) into a copied starter folder and run there: opens the main window, goes to a page
    /// and runs one of its button handlers (its own or its base page's) as a click would. The starter then has that
    /// folder as its StartupPath (Apps\, the update target), as the test host has the tests' folder.
    /// Usage: driver.exe &lt;page type&gt; &lt;handler&gt; [data path]
    /// </summary>
    static class StarterDriver
    {
        static int Main(string[] args)
        {
            GarveNia.ProgramCore.PrepareDefaultRepositoryAddresses();
            GarveNia.ProgramCore.PrepareSettings();
            if (args.Length > 2)
                GarveNia.Settings.ApplicationUserConfig.Config.RepositoryDataPath = args[2];
            GarveNia.Logger.OnMessage += x => Console.WriteLine(x);
            var form = new MainForm { Controller = new GarveNia.Forms.Controllers.StandardController() };
            MainForm.Instance = form;
            form.Shown += (s, e) =>
            {
                var page = (Page)Activator.CreateInstance(typeof(MainForm).Assembly.GetType(args[0], true));
                form.Navigate(page);
                // The password a service's registration asks for is typed and confirmed, as a person would.
                var answer = new Timer { Interval = 200 };
                answer.Tick += (s2, e2) =>
                {
                    foreach (var dialog in Application.OpenForms.OfType<GarveNia.Forms.Tools.PasswordForm>().Where(x => x.Visible).ToList())
                    {
                        dialog.Controls.Find("TB_Password", true)[0].Text = "haslo";
                        dialog.DialogResult = DialogResult.OK;
                    }
                };
                answer.Start();
                MethodInfo handler = null;
                for (var type = page.GetType(); handler == null; type = type.BaseType)
                    handler = type.GetMethod(args[1], BindingFlags.NonPublic | BindingFlags.Instance);
                handler.Invoke(page, new object[] { null, EventArgs.Empty });
                Console.WriteLine("clicked " + args[1]);
            };
            Application.Run(form);
            return 0;
        }
    }
}
