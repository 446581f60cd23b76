using System;
using System.Windows.Forms;

namespace spiderWEB7
{
    /// <summary>
    /// About spiderWEB 7: the product's name and version.
    /// </summary>
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            this.Text = "About " + Application.ProductName;
            this.labelProductName.Text = Application.ProductName;
            this.labelVersion.Text = "Version " + Application.ProductVersion;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
