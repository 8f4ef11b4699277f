using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace TELRIVEL.Tests
{
    /// <summary>
    /// Drives the modal forms that a member opens, as a user would: an action registered with When
    /// runs on the form once it shows.
    /// </summary>
    static class Ui
    {
        public static void When(string formType, Action<Form> act)
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == formType);
                if (form == null)
                    return;
                timer.Stop();
                act(form);
            };
            timer.Start();
        }

        public static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>Clicks a button, also one on a tab page that is not shown.</summary>
        public static void Click(Form form, string button)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Control>(form, button), new object[] { EventArgs.Empty });
        }

        /// <summary>The text of the message box that the action shows; the box is closed.</summary>
        public static string MessageOf(Action act)
        {
            string text = null;
            When("MessageBoxForm", box => { text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box); box.Close(); });
            act();
            return text;
        }

        public static void Check(Form form, string name, bool value)
        {
            Get<CheckBox>(form, name).Checked = value;
        }

        /// <summary>A fresh settings file: the forms keep it as "\AppConfig.cfg" in the current folder.</summary>
        public static void ClearSettings()
        {
            File.Delete("\\AppConfig.cfg");
        }
    }
}
