using System;
using System.Windows.Forms;
using spiderWEB7.Properties;

namespace spiderWEB7
{
    /// <summary>
    /// Ignition Options: where the Ignition panel opens.
    /// </summary>
    public partial class IgOpts : Form
    {
        public IgOpts()
        {
            InitializeComponent();

            radioHidden.Checked = Settings.Default.IgnDocked == (int)MainMenuDocking.Hidden;
            radioLeft.Checked = Settings.Default.IgnDocked == (int)MainMenuDocking.Left;
            radioRight.Checked = Settings.Default.IgnDocked == (int)MainMenuDocking.Right;
        }

        /// <summary>
        /// Stores the docking and closes an open panel; MainForm's frm_FormClosed sees IgnRstrt
        /// and reopens it in the new mode.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (radioHidden.Checked)
                Settings.Default.IgnDocked = (int)MainMenuDocking.Hidden;
            else if (radioLeft.Checked)
                Settings.Default.IgnDocked = (int)MainMenuDocking.Left;
            else
                Settings.Default.IgnDocked = (int)MainMenuDocking.Right;

            Form panel = null;
            foreach (Form form in Application.OpenForms)
            {
                if (form.Text == "Ignition 2.0")
                    panel = form;
            }

            // only a panel closed here is to reopen
            Settings.Default.IgnRstrt = panel != null;
            Settings.Default.Save();
            if (panel != null)
                panel.Close();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
