using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarveNia.Forms.Controllers;
using GarveNia.Forms.Pages;
using GarveNia.Models;
using GarveNia.Resources;
using Xunit;

namespace Allaren.Tests
{
    /// <summary>
    /// Profiles from the window: added and edited in the profile editor, exported and imported through the file
    /// dialogs of the tools page, removed.
    /// </summary>
    [Collection("Window")]
    public class ProfilesTests : StarterTestBase
    {
        static void Enter(Control control, string text)
        {
            if (control is GarveNia.Controls.PasswordControl password)
                password.Password = text;
            else
                control.Text = text;
            foreach (Binding binding in control.DataBindings)
                binding.WriteValue();
        }

        /// <summary>Clicks a link of the tools page; an open or save dialog it shows gets the file name.</summary>
        void Tool(string link, string file = null)
        {
            var controller = (StandardController)m_form.Controller;
            controller.Menu[3].MouseClick(controller.Menu[3], EventArgs.Empty);
            var label = All(m_form.CurrentPage).OfType<LinkLabel>().First(x => x.Text == link);
            Answer(file, () => typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(label.Links[0]) }));
        }

        /// <summary>Runs the click; an open or save dialog it shows gets the file name.</summary>
        static void Answer(string file, Action click)
        {
            using (var answer = new Timer { Interval = 200 })
            {
                answer.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal);
                    if (dialog == null)
                        return;
                    answer.Stop();
                    All(dialog).OfType<ComboBox>().First(x => x.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    All(dialog).OfType<Button>().First(x => x.Text == "Save" || x.Text == "Open").PerformClick();
                };
                answer.Start();
                click();
            }
        }

        void Edit(Action<ProfileEditorPage> fill, string button)
        {
            var editor = (ProfileEditorPage)m_form.CurrentPage;
            fill(editor);
            Field<Button>(editor, button).PerformClick();
            Pump(seconds: 0);
        }

        Profile Saved() => new ProfileSet().Items.SingleOrDefault(x => x.Name == m_name);

        [Fact]
        public void Profiles_AddEditExportRemoveImport()
        {
            // Another profile before ours, which an export from the editor must leave as it is.
            var set = new ProfileSet();
            set.AddNew().Name = m_name + "_inny";
            set.Commit();
            Open(new StandardController());
            Tool(Names.AddProfile);
            Edit(page =>
            {
                foreach (var (name, text) in new[] { ("TB_ProfileName", m_name), ("TB_DB_Address", "127.0.0.1:5432"), ("TB_DB_Name", m_name), ("TB_DB_User", "allaren"), ("TB_DB_Password", "allaren") })
                    Enter(Field<Control>(page, name), text);
            }, "B_Save");
            Assert.Equal("allaren", Saved().DatabasePassword);

            m_form.Navigate(new ProfileEditorPage(Saved()));
            Edit(page =>
            {
                Enter(Field<Control>(page, "TB_DB_Name"), m_name + "_2");
                Enter(Field<Control>(page, "TB_DB_Password"), "allaren");
            }, "B_Save");
            Assert.Equal(m_name + "_2", Saved().DatabaseName);

            var file = Path.Combine(m_temp, "profile.xml");
            Tool(Names.ExportProfiles, file);
            Assert.Contains(m_name, File.ReadAllText(file));

            m_form.Navigate(new ProfileEditorPage(Saved()));
            Edit(page => { }, "B_Remove");
            Assert.Null(Saved());

            Tool(Names.ImportProfiles, file);
            Assert.Equal(m_name + "_2", Saved().DatabaseName);
            Assert.Equal("allaren", Saved().DatabasePassword);

            // Export from the editor, then Zapisz: the other profiles stay.
            string[] Others() => new ProfileSet().Items.Where(x => x.Name != m_name).Select(x => x.Name).ToArray();
            var others = Others();
            m_form.Navigate(new ProfileEditorPage(Saved()));
            Answer(Path.Combine(m_temp, "edited.xml"), () => Field<Button>(m_form.CurrentPage, "B_Export").PerformClick());
            Edit(page => { }, "B_Save");
            Assert.Equal(others, Others());
            Assert.NotNull(Saved());
            // The import brought back every exported profile, the other one too.
            set = new ProfileSet();
            foreach (var other in set.Items.Where(x => x.Name == m_name + "_inny").ToArray())
                set.Remove(other);
            set.Commit();
        }
    }
}
