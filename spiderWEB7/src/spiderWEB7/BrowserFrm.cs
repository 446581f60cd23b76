using System;
using System.ComponentModel;
using System.Windows.Forms;
using spiderWEB7.Properties;

namespace spiderWEB7
{
    /// <summary>
    /// One browser window. Its Tag "BRWSR" tells MainForm that it is a browser.
    /// </summary>
    public partial class BrowserFrm : Form
    {
        /// <summary>
        /// Raised on each navigation, so MainForm can rebuild its browser list.
        /// </summary>
        public event EventHandler Naved;

        /// <summary>
        /// Raised when the page asks for a new window; MainForm opens it as another browser.
        /// </summary>
        public event EventHandler<NewWindowEventArgs> StartNewWindow2;

        string StartURL;

        public BrowserFrm(string URL)
        {
            InitializeComponent();
            StartURL = URL;
        }

        /// <summary>
        /// The first navigation waits for Load, so that MainForm, which subscribes before Show,
        /// sees it. "HOME" opens the home page; anything else is navigated to.
        /// </summary>
        private void BrowserFrm_Load(object sender, EventArgs e)
        {
            if (StartURL == "HOME")
            {
                WebBrowser1.GoHome();
            }
            else
            {
                WebBrowser1.Navigate(StartURL);
            }
        }

        private void WebBrowser1_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            this.Text = e.Url.ToString();
            if (Naved != null)
                Naved(this, EventArgs.Empty);
        }

        private void WebBrowser1_StatusTextChanged(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = WebBrowser1.StatusText;
        }

        /// <summary>
        /// The page's own window is cancelled; the link the status text shows opens in a browser
        /// of this program instead.
        /// </summary>
        private void WebBrowser1_NewWindow(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            if (StartNewWindow2 != null)
                StartNewWindow2(this, new NewWindowEventArgs(WebBrowser1.StatusText));
        }

        /// <summary>
        /// Tools > Open Last Closed Browser reopens this URL.
        /// </summary>
        private void BrowserFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Settings.Default.LastClosedURL = WebBrowser1.Url.ToString();
        }
    }
}
