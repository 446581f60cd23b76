/*
 * Runs the MDI main window of the browser. It opens BrowserFrm child windows and keeps their URLs
 * in the combo box and in the saved OPNWindows setting. It also saves and restores sessions as
 * .sWEB files that hold one URL per line. The constructor turns command-line arguments into up to
 * 20 addresses in OnLoadOpn; MainForm_Load opens them, or offers to restore OPNWindows when
 * ClosedSafe shows the last run did not end through the closing prompt. Load sets ClosedSafe to
 * false at each start and FormClosing sets it to true on a Yes or No answer. FormClosing also sets
 * Closeing, which the save handler reads to record the saved file in RestartSWEB_FL for the next
 * start.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using spiderWEB7.Properties;

namespace spiderWEB7
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Addresses gathered from the arguments, up to 20; Load opens the non-null slots in order
        /// and skips null ones.
        /// </summary>
        string[] OnLoadOpn = new string[20];
        /// <summary>
        /// Set when the user declines to go on after an unsupported argument; Load then posts a
        /// Close instead of opening anything.
        /// </summary>
        bool CloseOnStart = false;

        /// <summary>
        /// URL of the last window opened from a new-window request, used to skip a repeated request
        /// for the same URL; any browser closing resets it to null.
        /// </summary>
        string LastWin;

        #region Modifier Controls

        /// <summary>
        /// True while fullscreen; the menu activate and deactivate handlers resize the menu only
        /// while it is set.
        /// </summary>
        public bool FS;
        // The menu's height before fullscreen, given back when fullscreen is left.
        int MenuHeight;
        /// <summary>
        /// Set during closing when the user wants the windows reopened; the .sWEB save handler then
        /// stores the chosen path in RestartSWEB_FL.
        /// </summary>
        public bool Closeing;
        /// <summary>
        /// Form bounds taken just before a screenshot; GetScreenShot copies the screen area they
        /// give.
        /// </summary>
        System.Drawing.Rectangle BNDS;

        #endregion
        #region INITILATIZE

        public MainForm(string[] args)
        {
            InitializeComponent();


            // One index i counts both arguments and lines read from .sWEB files. For example, a
            // .sWEB file with 3 lines fills slots 0 to 2 and leaves i at 3; the outer increment
            // moves it to 4, so a following .url argument goes to slot 4 and slot 3 stays null.
            if (args.Count() > 0)
            {
                int i = 0;
                foreach (string arg in args)
                {
                    // Arguments met once i reaches 20 are ignored, and so is their file type.
                    if (i < OnLoadOpn.Length)
                    {
                        // A substring test, case-sensitive, so a name such as "list.sweb" in lower
                        // case is not taken as a sWEB file.
                        if (arg.Contains(".sWEB"))
                        {
                            // A missing file is reported as sWEB_file reports it, and opens nothing.
                            string[] lines = new string[0];
                            try
                            {
                                lines = File.ReadAllLines(arg);
                            }
                            catch
                            {
                                MessageBox.Show("Specified sWEB file does not exist! " + arg, "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            foreach (var line in lines)
                            {
                                // Lines past the twentieth slot are dropped, but i still advances
                                // for each one.
                                if (i < OnLoadOpn.Length)
                                {
                                    OnLoadOpn[i] = line;
                                }
                                i++;
                            }
                        }
                        else if (arg.Contains(".url") && File.Exists(arg) && File.ReadAllLines(arg).Length > 3)
                        {
                            // A .url file must have at least four lines, or it is refused as an
                            // unsupported file below. The fourth line (index 3) is taken, and its
                            // "URL=" prefix is removed to leave the address.
                            string url = File.ReadAllLines(arg)[3].Replace("URL=", "");
                            OnLoadOpn[i] = url;
                        }
                        else
                        {
                            // Answering Yes continues and leaves this slot null. Any other answer
                            // sets opacity 0, so the form stays invisible until Load closes it.
                            DialogResult result = MessageBox.Show("sWEB does not support that filetype. Continue opening sWEB?\r\n" + arg, "Invalid filetype.", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (result != System.Windows.Forms.DialogResult.Yes)
                            {
                                CloseOnStart = true;
                                this.Opacity = 0;
                            }
                        }
                    }
                    i++;

                }
            }

            // Cleared only in memory here; Load and FormClosing later call Save, which writes it.
            if (Settings.Default.FirstRunEver)
            {
                Settings.Default.FirstRunEver = false;
            }

            // MenuActivate and MouseEnter share one handler, and MenuDeactivate and MouseLeave
            // share another. In fullscreen, pointing at the 1 px menu opens it to full height, and
            // leaving it collapses it again.
            MainMenu.MenuActivate += new EventHandler(MainMenu_MenuActivate);
            MainMenu.MouseEnter += new EventHandler(MainMenu_MenuActivate);

            MainMenu.MenuDeactivate += new EventHandler(MainMenu_MenuDeactivate);
            MainMenu.MouseLeave += new EventHandler(MainMenu_MenuDeactivate);



        }

        #endregion
        #region NewBrowser

        /// <summary>
        /// Used by the New Browser menu item and by button1; "HOME" is passed as the URL.
        /// </summary>
        private void newBrowser_Click(object sender, EventArgs e)
        {
            NewBrowser("HOME");
        }

        /// <summary>
        /// The three handlers are attached before Show, so new-window requests, navigations and
        /// closing of this child all come back to this form; MdiParent makes it a child window of
        /// this form.
        /// </summary>
        public void NewBrowser(string URL)
        {
            BrowserFrm frm = new BrowserFrm(URL);
            frm.StartNewWindow2 += Frm_StartNewWindow2;
            frm.Naved += Frm_Naved;
            frm.FormClosed += Frm_FormClosed;
            frm.MdiParent = this;
            frm.Show();

        }


        /// <summary>
        /// Clearing LastWin lets a new-window request for the URL that was last opened open it
        /// again after any browser has closed.
        /// </summary>
        void Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            LastWin = null;
        }

        /// <summary>
        /// Rebuilds the browser list from scratch on each navigation. OPNWindows is rebuilt and
        /// saved the same way, so it holds each open window's URL once.
        /// </summary>
        void Frm_Naved(object sender, EventArgs e)
        {
            comboBox1.Items.Clear();
            Settings.Default.OPNWindows.Clear();
            foreach (BrowserFrm browser in this.MdiChildren.OfType<BrowserFrm>())
            {
                comboBox1.Items.Add(browser.WebBrowser1.Url.ToString());

                Settings.Default.OPNWindows.Add(browser.WebBrowser1.Url.ToString());
                // Settings are saved once for each open window; with no browser open the cleared
                // list is not saved here.
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Opens the requested URL unless it equals LastWin, then refreshes the list either way.
        /// Two requests in a row for the same URL open one window; the second is skipped unless a
        /// browser closed in between.
        /// </summary>
        void Frm_StartNewWindow2(object sender, NewWindowEventArgs e)
        {
            if (e.Url != LastWin)
            {
                NewBrowser(e.Url);
                LastWin = e.Url;
            }
            Frm_Naved(this, null);
        }

        #endregion

        /// <summary>
        /// A form marked by the constructor closes at once. Otherwise there are two start paths:
        /// restoring after an unclean exit, or a normal start that opens the restart file, Ignition
        /// and the argument addresses.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            if (CloseOnStart)
            {
                // Posted, so that the close comes after Load: Mono cannot close a form while it
                // is still being shown.
                this.BeginInvoke(new MethodInvoker(this.Close));
                return;
            }
            else
            {
                // ClosedSafe is false when the last run never reached the Yes or No branch of the
                // closing prompt, since every start sets it to false.
                if (!Settings.Default.ClosedSafe)
                {
                    DialogResult result = MessageBox.Show("sWEB has realized that it might not have shut down properly last time. Should sWEB try to restore your last session?", "Error", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);

                    // In this branch the command-line addresses, the restart file and the Ignition
                    // panel are not opened.
                    if (result == DialogResult.Yes)
                    {
                        // The list is copied and then cleared before reopening. Each reopened
                        // window navigates and rebuilds the list through Frm_Naved, and
                        // iterating the live collection while that happens would fail.
                        string[] lastSession = Settings.Default.OPNWindows.Cast<string>().ToArray();
                        Settings.Default.OPNWindows.Clear();
                        foreach (var item in lastSession)
                        {
                            NewBrowser(item);
                        }
                    }
                    else
                    {
                        NewBrowser("HOME");
                    }


                    // Marks the session as running, so an exit that skips the closing prompt leads
                    // to the restore question next time.
                    Settings.Default.ClosedSafe = false;
                    Settings.Default.Save();
                }
                else
                {

                    // "NULL" marks that no restart file was chosen. The stored path is not reset
                    // here; it stays until a later close resets it.
                    if (Settings.Default.RestartSWEB_FL != "NULL")
                    {
                        sWEB_file(Settings.Default.RestartSWEB_FL);
                    }

                    // The menu item starts unchecked, so this call opens Ignition with the docking
                    // stored in IgnDocked instead of closing it.
                    ignitionToolStripMenuItem_Click(this, null);

                    // The home page opens only when no argument produced a URL.
                    if (OnLoadOpn.Any(o => o != null))
                    {
                        foreach (string o in OnLoadOpn)
                        {
                            if (o != null)
                            {
                                NewBrowser(o);
                            }
                        }
                    }
                    else
                    {
                        NewBrowser("HOME");
                    }

                    Settings.Default.ClosedSafe = false;
                    Settings.Default.Save();
                }
            }
        }

        /// <summary>
        /// Every drag is accepted with a Link effect; the dropped paths are sorted by type only on
        /// drop.
        /// </summary>
        private void MainForm_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Link;
        }

        private void MainForm_DragDrop(object sender, DragEventArgs e)
        {
            // The file-drop data is an array of paths; each is handled in turn, so one drop can
            // mix .sWEB files and .url files.
            Array a = (Array)e.Data.GetData(DataFormats.FileDrop);

            foreach (string s in a)
            {
                if (s.Contains(".sWEB"))
                {
                    sWEB_file(s);
                }
                else if (s.Contains(".url") && File.ReadAllLines(s).Length > 3)
                {
                    // A .url file with fewer than four lines is refused as an unsupported file.
                    string url = File.ReadAllLines(s)[3].Replace("URL=", "");
                    NewBrowser(url);
                }
                else
                {
                    // The answer is not read, so Yes and No both just move on to the next path.
                    MessageBox.Show("sWEB does not support that filetype.\r\n" + s, "Invalid filetype.", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                }
            }




        }

        /// <summary>
        /// Only a close started by the user prompts; other close reasons go straight to saving the
        /// settings.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                bool done = false;
                // done just records whether at least one browser is open. With none open, no
                // prompt is shown and ClosedSafe keeps its stored value.
                foreach (BrowserFrm browser in this.MdiChildren.OfType<BrowserFrm>())
                {
                    done = true;
                }

                if (done)
                {
                    // Yes saves a .sWEB file and marks a clean exit, No only marks a clean exit,
                    // and Cancel, the default button, keeps the form open.
                    DialogResult result = MessageBox.Show("Do you want to save your open windows?", "Closing...", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);

                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        DialogResult reopen = MessageBox.Show("Doo you want to open these windows next time spiderWEB starts up?", "Closing...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        if (reopen == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Closeing must be set before the save handler runs, because that
                            // handler reads it to decide whether to store the file path.
                            Closeing = true;
                        }
                        // If the user cancels this save dialog, no file is written and
                        // RestartSWEB_FL keeps its earlier value, yet ClosedSafe is still set to
                        // true.
                        saveSWEBFileToolStripMenuItem_Click(this, null);
                        Settings.Default.ClosedSafe = true;
                    }
                    else if (result == System.Windows.Forms.DialogResult.No)
                    {
                        Settings.Default.ClosedSafe = true;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                    // Unless the user asked to reopen the windows or cancelled, the restart file is
                    // reset to the "NULL" marker.
                    if (Closeing == false && !e.Cancel)
                    {
                        Settings.Default.RestartSWEB_FL = "NULL";
                    }
                }
            }
            // Runs on every path, including a cancelled close.
            Settings.Default.Save();
            return;

        }

        /// <summary>
        /// The index follows the item order in the designer: Normal 1, Translucent 0.7, Ghost 0.4,
        /// then 90% to 30%. Text typed into the box gives index -1, which matches no case and
        /// leaves the opacity unchanged.
        /// </summary>
        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (toolStripComboBox1.SelectedIndex)
            {
                case (0):
                    Opacity = 1;
                    break;

                case (1):
                    Opacity = .7;
                    break;

                case (2):
                    Opacity = .4;
                    break;



                case (3):
                    Opacity = .9;
                    break;

                case (4):
                    Opacity = .8;
                    break;

                case (5):
                    Opacity = .6;
                    break;

                case (6):
                    Opacity = .5;
                    break;

                case (7):
                    Opacity = .3;
                    break;
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }



        /// <summary>
        /// Opens the URL stored in the LastClosedURL setting.
        /// </summary>
        private void openLastClosedBrowserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewBrowser(Settings.Default.LastClosedURL);
        }

        /// <summary>
        /// Toggles fullscreen. Entering it removes the border, shrinks the menu to 1 px, and hides
        /// button1 and each browser's status strip; leaving it reverses each step.
        /// </summary>
        private void fullscreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!FS)
            {
                this.FormBorderStyle = FormBorderStyle.None;
                // The form is normally already maximized, and setting Maximized again changes
                // nothing, so passing through Normal makes it maximize again without a border.
                WindowState = FormWindowState.Maximized;
                WindowState = FormWindowState.Normal;
                WindowState = FormWindowState.Maximized;
                // The height is read before AutoSize is turned off, while it still holds the
                // menu's own size.
                MenuHeight = MainMenu.Height;
                MainMenu.AutoSize = false;
                MainMenu.Height = 1;
                FS = true;
                fullscreenToolStripMenuItem.Checked = true;
                button1.Hide();

                foreach (Form f in this.MdiChildren)
                {
                    // Only children tagged "BRWSR" are cast to BrowserFrm, so a floating Ignition
                    // window is left alone.
                    if (f.Tag.ToString() == "BRWSR")
                    {
                        BrowserFrm frm = f as BrowserFrm;
                        frm.statusStrip1.Hide();
                    }
                }
            }
            else
            {

                this.FormBorderStyle = FormBorderStyle.Sizable;
                WindowState = FormWindowState.Maximized;


                button1.Show();
                // Mono sizes an AutoSize menu from the height it was last given plus its padding,
                // so a 1 px menu would come back 5 px tall: its earlier height is given back first.
                MainMenu.Height = MenuHeight - MainMenu.Padding.Vertical;
                MainMenu.AutoSize = true;
                foreach (Form f in this.MdiChildren)
                {
                    if (f.Tag.ToString() == "BRWSR")
                    {
                        BrowserFrm frm = f as BrowserFrm;
                        frm.statusStrip1.Show();
                    }
                }

                FS = false;
                fullscreenToolStripMenuItem.Checked = false;

            }

        }

        private void MainMenu_MenuDeactivate(object sender, EventArgs e)
        {
            if (FS)
            {
                // Collapses the menu to a 1 px strip that the pointer can still reach.
                MainMenu.Height = 1;
            }
        }

        private void MainMenu_MenuActivate(object sender, EventArgs e)
        {
            if (FS)
            {
                // A fixed 24 px, the menu height set in the designer.
                this.MainMenu.Height = 24;
            }
        }

        #region HandyDandys

        private void sWEBScreenshotToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region Screenshot

            // Bounds are taken and the screen is copied before the save dialog opens, so the
            // dialog is not in the image.
            BNDS = this.Bounds;

            System.Drawing.Bitmap bmp = GetScreenShot();

            // saveFileDialog1 is shared with the .sWEB save, which sets its own filter, so the PNG
            // filter is set again here.
            saveFileDialog1.Filter = "PNG files (*.png)|*.png";
            DialogResult result = saveFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                bmp.Save(saveFileDialog1.FileName);
            }
            // The bitmap is disposed whether or not the user saved it.
            bmp.Dispose();

            #endregion
        }

        private void loadSWEBFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region load file

            // openFileDialog1's designer filter is for images, so the .sWEB filter is set before
            // each use.
            openFileDialog1.Filter = "spiderWEB Files (*.sWEB)|*.sWEB";
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                sWEB_file(openFileDialog1.FileName);
            }
            #endregion

        }

        private void saveSWEBFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region Save file

            saveFileDialog1.Filter = "spiderWEB files (*.sWEB)|*.sWEB";
            DialogResult result = saveFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                // URLs are joined with CRLF and no separator before the first, so two windows give
                // "a\r\nb", the one-URL-per-line form that sWEB_file reads.
                string TXT = null;
                foreach (BrowserFrm browser in this.MdiChildren.OfType<BrowserFrm>())
                {
                    if (TXT != null)
                    {
                        TXT = TXT + "\r\n" + browser.WebBrowser1.Url.ToString();
                    }
                    else
                    {
                        TXT = TXT + browser.WebBrowser1.Url.ToString();
                    }
                }

                File.WriteAllText(saveFileDialog1.FileName, TXT);

                // Closeing is set only by the closing prompt, so a save from the menu does not
                // change the restart file.
                if (Closeing)
                {
                    Settings.Default.RestartSWEB_FL = saveFileDialog1.FileName;
                }
            }
            #endregion

        }

        #endregion

        #region Ignition

        /// <summary>
        /// Toggles the Ignition panel, using the menu check as its state. When unchecked, IgnDocked
        /// picks a floating MDI child for Hidden, or a borderless panel docked right or left. When
        /// checked, each MDI child or control whose text is "Ignition 2.0" is disposed. A new
        /// IgnitionForm is created on each call, even when it is then not shown.
        /// </summary>
        private void ignitionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IgnitionForm ign = new IgnitionForm();

            if (!ignitionToolStripMenuItem.Checked)
            {


                if (Settings.Default.IgnDocked == (int)MainMenuDocking.Hidden)
                {
                    ign.MdiParent = this;
                    ignitionToolStripMenuItem.Checked = true;
                    ign.FormClosed += frm_FormClosed;


                    ign.Show();
                }
                else
                    if (Settings.Default.IgnDocked == (int)MainMenuDocking.Right)
                    {

                        ign.FormBorderStyle = FormBorderStyle.None;
                        // A form must stop being top-level before it can be added to another
                        // control's Controls collection.
                        ign.TopLevel = false;
                        ign.FormClosed += frm_FormClosed;
                        ignitionToolStripMenuItem.Checked = true;
                        this.Controls.Add(ign);
                        ign.Dock = DockStyle.Right;
                        ign.Show();

                    }
                    else if (Settings.Default.IgnDocked == (int)MainMenuDocking.Left)
                    {

                        ign.FormBorderStyle = FormBorderStyle.None;
                        ign.TopLevel = false;
                        ign.FormClosed += frm_FormClosed;
                        ignitionToolStripMenuItem.Checked = true;
                        this.Controls.Add(ign);
                        ign.Dock = DockStyle.Left;
                        ign.Show();

                    }
            }
            else
            {
                foreach (Form form in this.MdiChildren)
                {
                    if (form.Text == "Ignition 2.0")
                    {
                        form.Dispose();
                        ignitionToolStripMenuItem.Checked = false;
                    }
                }

                foreach (Control cntrl in this.Controls)
                {
                    if (cntrl.Text == "Ignition 2.0")
                    {
                        cntrl.Dispose();
                        ignitionToolStripMenuItem.Checked = false;
                    }
                }
            }

        }

        /// <summary>
        /// Clears the check first so that the call below opens the panel instead of closing it.
        /// IgnRstrt asks for a single reopen and is then cleared.
        /// </summary>
        void frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ignitionToolStripMenuItem.Checked = false;

            if (Settings.Default.IgnRstrt == true)
            {
                ignitionToolStripMenuItem_Click(this, null);
                Settings.Default.IgnRstrt = false;
            }
        }



        /// <summary>
        /// Shown as a separate top-level window, not as an MDI child.
        /// </summary>
        private void ignitionOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IgOpts ign = new IgOpts();
            ign.Show();
        }
        #endregion

        private void closeAllBrowsersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Are you sure?", "Close all browsers...", MessageBoxButtons.YesNo);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                // Closes only children tagged "BRWSR"; other MDI children stay open.
                foreach (Form tab in this.MdiChildren)
                {
                    if ((string)tab.Tag == "BRWSR")
                    {
                        tab.Close();
                    }
                }
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox box = new AboutBox();
            box.Show();
        }

        /// <summary>
        /// Shows the form again and removes the tray icon; the tray menu's Show item does the same.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Show();
            notifyIcon1.Visible = false;
        }

        private void showSWEBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Show();
            notifyIcon1.Visible = false;
        }

        private void closeSWEBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The tray icon is shown before the form is hidden, so the user can always bring it back
        /// from the tray.
        /// </summary>
        private void hideSpiderWEB7ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            notifyIcon1.Visible = true;
            this.Hide();
        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewBrowser("http://help.example/spiderWEB/spiderWEB%207%20Help%20DONE.html");
        }

        /// <summary>
        /// Activates each browser whose current URL equals the chosen text; with duplicate URLs,
        /// the last match ends on top.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (BrowserFrm browser in this.MdiChildren.OfType<BrowserFrm>())
            {
                if (browser.WebBrowser1.Url.ToString() == comboBox1.Text)
                {
                    browser.Activate();
                }
            }
        }

        /// <summary>
        /// Each line of the file opens one browser, empty lines included. Any exception, whether
        /// from reading or from opening a window, shows the same missing-file message and stops at
        /// that line.
        /// </summary>
        void sWEB_file(string Loc)
        {
            try
            {
                string[] lines = File.ReadAllLines(Loc);
                foreach (var line in lines)
                {
                    NewBrowser(line);
                }
            }
            catch
            {
                MessageBox.Show("Specified sWEB file does not exist! " + Loc, "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the screen area given by BNDS, so anything lying over the form at that moment is
        /// captured too. BNDS must be set first, and the caller owns and disposes the bitmap.
        /// </summary>
        private Bitmap GetScreenShot()
        {
            Rectangle bounds = this.BNDS;

            int bitsPerPixel = Screen.PrimaryScreen.BitsPerPixel;
            PixelFormat format;

            switch (bitsPerPixel)
            {
                // Graphics.FromImage cannot draw on indexed formats, so an 8 bpp screen also gets
                // a 16 bpp bitmap.
                case 8:
                case 16:
                    format = PixelFormat.Format16bppRgb565;

                    break;
                case 24:
                    format = PixelFormat.Format24bppRgb;
                    break;
                case 32:
                    format = PixelFormat.Format32bppArgb;
                    break;
                // Depths not listed above fall back to 32 bpp with alpha.
                default:
                    format = PixelFormat.Format32bppArgb;
                    break;
            }
            // Create a graphics object from the Image.
            Bitmap bmp = new Bitmap(bounds.Width, bounds.Height, format);
            Graphics g = Graphics.FromImage(bmp);
            g.CopyFromScreen(bounds.Left, bounds.Top, 0, 0, bounds.Size);
            g.Dispose();
            return bmp;
        }


        #region ArrangeMenu

        private void cascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // LayoutMdi arranges every MDI child, including a floating Ignition window, not only
            // the browsers.
            this.LayoutMdi(MdiLayout.Cascade);
        }

        private void tileVerticallyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileVertical);
        }

        private void tileHorizontallyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void minimizeAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only children tagged "BRWSR" are minimized; the same holds for Maximize All below.
            foreach (Form tab in this.MdiChildren)
            {
                if ((string)tab.Tag == "BRWSR")
                {
                    tab.WindowState = FormWindowState.Minimized;
                }
            }
        }

        private void maximizeAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Form tab in this.MdiChildren)
            {
                if ((string)tab.Tag == "BRWSR")
                {
                    tab.WindowState = FormWindowState.Maximized;
                }
            }
        }

        private void arrangeMinimizedIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.ArrangeIcons);
        }

        #endregion

        /// <summary>
        /// Pressing Enter opens the typed text in a new browser window instead of selecting an
        /// entry from the list.
        /// </summary>
        private void comboBox1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Any exception thrown while opening the window is discarded, so a bad entry
                // leaves the form as it was.
                try
                {
                    // The text is passed as typed, as a line of a .sWEB file is.
                    NewBrowser(comboBox1.Text);
                }
                catch { }
            }
        }


    }
}
