using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EvveLin.Tests
{
    /// <summary>
    /// Answers the modal dialogs that a form opens inside its own handlers, as a user would: a file
    /// dialog gets FileName and its Save/Open button, a message box is closed and its title kept.
    /// A form timer does it, so it runs inside the dialogs' own message loops; make it before the
    /// form is shown.
    /// </summary>
    sealed class FormDialogs : IDisposable
    {
        public readonly List<string> Titles = new List<string>();
        public string FileName;
        private readonly Timer timer = new Timer { Interval = 50 };

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>The main window, shown, with a model and the index of its version selected.</summary>
        public static FormMain MainWith(string model, int version)
        {
            var main = new FormMain();
            main.Show();
            var models = Find<ComboBox>(main, "cbxModel");
            models.SelectedIndex = models.FindStringExact(model);
            Find<ComboBox>(main, "cbxVersion").SelectedIndex = version;
            return main;
        }

        public FormDialogs()
        {
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name == "DialogForm")
                    {
                        form.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = FileName;
                        try
                        {
                            form.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                        }
                        catch (System.Xml.XmlException)
                        {
                            // Mono's dialog first adds the file to ~/.recently-used, which other
                            // programs write too; the dialog stays open and is answered again.
                        }
                    }
                    else if (form.GetType().Name == "MessageBoxForm")
                    {
                        Titles.Add(form.Text);
                        form.Close();
                    }
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
