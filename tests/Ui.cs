using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using spiderWEB7;
using spiderWEB7.Properties;

namespace spiderWEB7.Tests
{
    /// <summary>
    /// Drives spiderWEB 7 as a user does: starts the main window as Program does, clicks its menu
    /// items and answers the dialogs that open.
    /// </summary>
    static class Ui
    {
        /// <summary>Fresh settings, as on a first start.</summary>
        public static void ResetSettings()
        {
            Settings.Default.Reset();
            Settings.Default.OPNWindows.Clear();
        }

        /// <summary>new MainForm(args) shown, as Application.Run shows it.</summary>
        public static MainForm Start(params string[] args)
        {
            MainForm main = new MainForm(args);
            main.Show();
            Application.DoEvents();
            return main;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Calls a control's protected On... method, as its window's message would.</summary>
        public static void Raise(object target, string method, EventArgs e)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(target, new object[] { e });
        }

        public static void Click(Form form, string menuItem)
        {
            Field<ToolStripItem>(form, menuItem).PerformClick();
            Application.DoEvents();
        }

        public static BrowserFrm[] Browsers(MainForm main)
        {
            return main.MdiChildren.OfType<BrowserFrm>().ToArray();
        }

        public static string[] Urls(MainForm main)
        {
            return Browsers(main).Select(b => b.WebBrowser1.Url.ToString()).ToArray();
        }

        public static IgnitionForm Panel(MainForm main)
        {
            return main.MdiChildren.Concat(main.Controls.OfType<Form>()).OfType<IgnitionForm>().SingleOrDefault();
        }

        /// <summary>Closes the window without the closing prompt.</summary>
        public static void Quit(MainForm main)
        {
            main.Dispose();
            Application.DoEvents();
        }

        /// <summary>
        /// Answers the modal dialogs that open next, in turn: a DialogResult closes a message box
        /// with it; a string is typed as the file name of a file dialog, then its button pressed.
        /// The caption and text of each message box answered are collected in the returned list.
        /// </summary>
        public static List<string> Answer(params object[] answers)
        {
            List<string> seen = new List<string>();
            Queue<object> queue = new Queue<object>(answers);
            HashSet<Form> answered = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
                if (dialog == null)
                    return;
                answered.Add(dialog);
                object answer = queue.Dequeue();
                if (queue.Count == 0)
                    timer.Dispose();
                if (answer is string)
                {
                    All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = (string)answer;
                    ((Button)dialog.AcceptButton).PerformClick();
                }
                else
                {
                    seen.Add(dialog.Text + ": " + Field<string>(dialog, "msgbox_text"));
                    dialog.DialogResult = (DialogResult)answer;
                }
            };
            timer.Start();
            return seen;
        }

        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c))
                    yield return d;
            }
        }
    }
}
