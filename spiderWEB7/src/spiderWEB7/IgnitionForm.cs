using System.Windows.Forms;
using TaldaLio.Windows.Forms;

namespace spiderWEB7
{
    /// <summary>
    /// Ignition 2.0, the quick-launch panel: the user's favorites. MainForm finds it by its
    /// caption, docked in its controls or floating among its MDI children.
    /// </summary>
    public partial class IgnitionForm : Form
    {
        public IgnitionForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A clicked shortcut opens a browser in the MainForm that holds the panel: its MdiParent
        /// when floating, its Parent when docked.
        /// </summary>
        private void rensaFen1_UrlClick(object sender, UrlClickEventArgs e)
        {
            MainForm main = (MainForm)(this.MdiParent ?? this.Parent);
            main.NewBrowser(e.Url);
        }
    }
}
