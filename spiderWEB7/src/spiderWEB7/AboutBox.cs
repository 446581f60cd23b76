/*
 * Fills the About dialog from the running assembly's metadata: the product name becomes the
 * caption and the first label, the assembly version the second, and OK closes the dialog.
 */
using System;
using System.Reflection;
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
            Assembly assembly = Assembly.GetExecutingAssembly();
            // The name comes from the assembly's product attribute, not from the designer's
            // placeholder text.
            string product = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            this.Text = "About " + product;
            this.labelProductName.Text = product;
            this.labelVersion.Text = "Version " + assembly.GetName().Version;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
