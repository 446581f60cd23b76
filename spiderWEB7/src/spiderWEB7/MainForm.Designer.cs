namespace spiderWEB7
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Control Declearations
        private System.Windows.Forms.ContextMenuStrip ArrangeMenu;
        private System.Windows.Forms.MenuStrip MainMenu;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arrangeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip NoteIcoMenu;
        private System.Windows.Forms.ToolStripMenuItem newBrowserToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cascadeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tileVerticallyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tileHorizontallyToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem minimizeAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem maximizeAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arrangeMinimizedIconsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem closeAllBrowsersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem fullscreenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem hideSpiderWEB7ToolStripMenuItem;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.ToolStripMenuItem ignitionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ignitionOptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ToolStripMenuItem showSWEBToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeSWEBToolStripMenuItem;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolStripMenuItem sWEBScreenshotToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem openLastClosedBrowserToolStripMenuItem;
        public System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem loadSWEBFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveSWEBFileToolStripMenuItem;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.ArrangeMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newBrowserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cascadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileVerticallyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileHorizontallyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.minimizeAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.maximizeAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arrangeMinimizedIconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.closeAllBrowsersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arrangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadSWEBFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSWEBFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.fullscreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.hideSpiderWEB7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ignitionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ignitionOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.sWEBScreenshotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openLastClosedBrowserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NoteIcoMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showSWEBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.closeSWEBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.ArrangeMenu.SuspendLayout();
            this.MainMenu.SuspendLayout();
            this.NoteIcoMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // ArrangeMenu
            // 
            this.ArrangeMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuPopup;
            this.ArrangeMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ArrangeMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newBrowserToolStripMenuItem,
            this.toolStripSeparator1,
            this.cascadeToolStripMenuItem,
            this.tileVerticallyToolStripMenuItem,
            this.tileHorizontallyToolStripMenuItem,
            this.toolStripSeparator2,
            this.minimizeAllToolStripMenuItem,
            this.maximizeAllToolStripMenuItem,
            this.arrangeMinimizedIconsToolStripMenuItem,
            this.toolStripSeparator3,
            this.closeAllBrowsersToolStripMenuItem});
            this.ArrangeMenu.Name = "contextMenuStrip1";
            this.ArrangeMenu.OwnerItem = this.arrangeToolStripMenuItem;
            this.ArrangeMenu.Size = new System.Drawing.Size(207, 198);
            // 
            // newBrowserToolStripMenuItem
            // 
            this.newBrowserToolStripMenuItem.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
            this.newBrowserToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newBrowserToolStripMenuItem.Image")));
            this.newBrowserToolStripMenuItem.Name = "newBrowserToolStripMenuItem";
            this.newBrowserToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.newBrowserToolStripMenuItem.Text = "New Browser";
            this.newBrowserToolStripMenuItem.Click += new System.EventHandler(this.newBrowser_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(203, 6);
            // 
            // cascadeToolStripMenuItem
            // 
            this.cascadeToolStripMenuItem.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
            this.cascadeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cascadeToolStripMenuItem.Image")));
            this.cascadeToolStripMenuItem.Name = "cascadeToolStripMenuItem";
            this.cascadeToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.cascadeToolStripMenuItem.Text = "Cascade";
            this.cascadeToolStripMenuItem.Click += new System.EventHandler(this.cascadeToolStripMenuItem_Click);
            // 
            // tileVerticallyToolStripMenuItem
            // 
            this.tileVerticallyToolStripMenuItem.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
            this.tileVerticallyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("tileVerticallyToolStripMenuItem.Image")));
            this.tileVerticallyToolStripMenuItem.Name = "tileVerticallyToolStripMenuItem";
            this.tileVerticallyToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.tileVerticallyToolStripMenuItem.Text = "Tile Vertically";
            this.tileVerticallyToolStripMenuItem.Click += new System.EventHandler(this.tileVerticallyToolStripMenuItem_Click);
            // 
            // tileHorizontallyToolStripMenuItem
            // 
            this.tileHorizontallyToolStripMenuItem.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
            this.tileHorizontallyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("tileHorizontallyToolStripMenuItem.Image")));
            this.tileHorizontallyToolStripMenuItem.Name = "tileHorizontallyToolStripMenuItem";
            this.tileHorizontallyToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.tileHorizontallyToolStripMenuItem.Text = "Tile Horizontally";
            this.tileHorizontallyToolStripMenuItem.Click += new System.EventHandler(this.tileHorizontallyToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(203, 6);
            // 
            // minimizeAllToolStripMenuItem
            // 
            this.minimizeAllToolStripMenuItem.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
            this.minimizeAllToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("minimizeAllToolStripMenuItem.Image")));
            this.minimizeAllToolStripMenuItem.Name = "minimizeAllToolStripMenuItem";
            this.minimizeAllToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.minimizeAllToolStripMenuItem.Text = "Minimize All";
            this.minimizeAllToolStripMenuItem.Click += new System.EventHandler(this.minimizeAllToolStripMenuItem_Click);
            // 
            // maximizeAllToolStripMenuItem
            // 
            this.maximizeAllToolStripMenuItem.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
            this.maximizeAllToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("maximizeAllToolStripMenuItem.Image")));
            this.maximizeAllToolStripMenuItem.Name = "maximizeAllToolStripMenuItem";
            this.maximizeAllToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.maximizeAllToolStripMenuItem.Text = "Maximize All";
            this.maximizeAllToolStripMenuItem.Click += new System.EventHandler(this.maximizeAllToolStripMenuItem_Click);
            // 
            // arrangeMinimizedIconsToolStripMenuItem
            // 
            this.arrangeMinimizedIconsToolStripMenuItem.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
            this.arrangeMinimizedIconsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("arrangeMinimizedIconsToolStripMenuItem.Image")));
            this.arrangeMinimizedIconsToolStripMenuItem.Name = "arrangeMinimizedIconsToolStripMenuItem";
            this.arrangeMinimizedIconsToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.arrangeMinimizedIconsToolStripMenuItem.Text = "Arrange Minimized Icons";
            this.arrangeMinimizedIconsToolStripMenuItem.Click += new System.EventHandler(this.arrangeMinimizedIconsToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(203, 6);
            // 
            // closeAllBrowsersToolStripMenuItem
            // 
            this.closeAllBrowsersToolStripMenuItem.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
            this.closeAllBrowsersToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("closeAllBrowsersToolStripMenuItem.Image")));
            this.closeAllBrowsersToolStripMenuItem.Name = "closeAllBrowsersToolStripMenuItem";
            this.closeAllBrowsersToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.closeAllBrowsersToolStripMenuItem.Text = "Close All Browsers";
            this.closeAllBrowsersToolStripMenuItem.Click += new System.EventHandler(this.closeAllBrowsersToolStripMenuItem_Click);
            // 
            // arrangeToolStripMenuItem
            // 
            this.arrangeToolStripMenuItem.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuPopup;
            this.arrangeToolStripMenuItem.DropDown = this.ArrangeMenu;
            this.arrangeToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.arrangeToolStripMenuItem.Name = "arrangeToolStripMenuItem";
            this.arrangeToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.arrangeToolStripMenuItem.Text = "Arrange";
            // 
            // MainMenu
            // 
            this.MainMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuBar;
            this.MainMenu.AllowMerge = false;
            this.MainMenu.BackColor = System.Drawing.SystemColors.Control;
            this.MainMenu.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.windowsToolStripMenuItem,
            this.arrangeToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.MdiWindowListItem = this.windowsToolStripMenuItem;
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Padding = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.MainMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.MainMenu.Size = new System.Drawing.Size(584, 24);
            this.MainMenu.TabIndex = 2;
            this.MainMenu.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuPopup;
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadSWEBFileToolStripMenuItem,
            this.saveSWEBFileToolStripMenuItem,
            this.toolStripSeparator7,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fileToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // loadSWEBFileToolStripMenuItem
            // 
            this.loadSWEBFileToolStripMenuItem.Name = "loadSWEBFileToolStripMenuItem";
            this.loadSWEBFileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.loadSWEBFileToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.loadSWEBFileToolStripMenuItem.Text = "Load sWEB file...";
            this.loadSWEBFileToolStripMenuItem.Click += new System.EventHandler(this.loadSWEBFileToolStripMenuItem_Click);
            // 
            // saveSWEBFileToolStripMenuItem
            // 
            this.saveSWEBFileToolStripMenuItem.Name = "saveSWEBFileToolStripMenuItem";
            this.saveSWEBFileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.saveSWEBFileToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.saveSWEBFileToolStripMenuItem.Text = "Save sWEB file...";
            this.saveSWEBFileToolStripMenuItem.Click += new System.EventHandler(this.saveSWEBFileToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(200, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuPopup;
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewToolStripMenuItem1,
            this.toolStripSeparator4,
            this.fullscreenToolStripMenuItem,
            this.toolStripSeparator5,
            this.hideSpiderWEB7ToolStripMenuItem});
            this.viewToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // viewToolStripMenuItem1
            // 
            this.viewToolStripMenuItem1.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
            this.viewToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripComboBox1});
            this.viewToolStripMenuItem1.Name = "viewToolStripMenuItem1";
            this.viewToolStripMenuItem1.Size = new System.Drawing.Size(230, 22);
            this.viewToolStripMenuItem1.Text = "View";
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.toolStripComboBox1.Items.AddRange(new object[] {
            "Normal",
            "Translucent",
            "Ghost",
            "90%",
            "80%",
            "60%",
            "50%",
            "30%"});
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(121, 23);
            this.toolStripComboBox1.Text = "Opacity Settings";
            this.toolStripComboBox1.ToolTipText = "Changes the Transparency of spiderWEB";
            this.toolStripComboBox1.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox1_SelectedIndexChanged);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(227, 6);
            // 
            // fullscreenToolStripMenuItem
            // 
            this.fullscreenToolStripMenuItem.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
            this.fullscreenToolStripMenuItem.Name = "fullscreenToolStripMenuItem";
            this.fullscreenToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.fullscreenToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.fullscreenToolStripMenuItem.Text = "Fullscreen";
            this.fullscreenToolStripMenuItem.Click += new System.EventHandler(this.fullscreenToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(227, 6);
            // 
            // hideSpiderWEB7ToolStripMenuItem
            // 
            this.hideSpiderWEB7ToolStripMenuItem.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
            this.hideSpiderWEB7ToolStripMenuItem.Name = "hideSpiderWEB7ToolStripMenuItem";
            this.hideSpiderWEB7ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)
                        | System.Windows.Forms.Keys.Alt)));
            this.hideSpiderWEB7ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.hideSpiderWEB7ToolStripMenuItem.Text = "Hide spiderWEB 7";
            this.hideSpiderWEB7ToolStripMenuItem.Click += new System.EventHandler(this.hideSpiderWEB7ToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuPopup;
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ignitionToolStripMenuItem,
            this.ignitionOptionsToolStripMenuItem,
            this.toolStripSeparator6,
            this.sWEBScreenshotToolStripMenuItem,
            this.openLastClosedBrowserToolStripMenuItem});
            this.toolsToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.toolsToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // ignitionToolStripMenuItem
            // 
            this.ignitionToolStripMenuItem.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
            this.ignitionToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ignitionToolStripMenuItem.Image")));
            this.ignitionToolStripMenuItem.Name = "ignitionToolStripMenuItem";
            this.ignitionToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control)
                        | System.Windows.Forms.Keys.Alt)));
            this.ignitionToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.ignitionToolStripMenuItem.Text = "Ignition 2.0";
            this.ignitionToolStripMenuItem.Click += new System.EventHandler(this.ignitionToolStripMenuItem_Click);
            // 
            // ignitionOptionsToolStripMenuItem
            // 
            this.ignitionOptionsToolStripMenuItem.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
            this.ignitionOptionsToolStripMenuItem.Name = "ignitionOptionsToolStripMenuItem";
            this.ignitionOptionsToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.ignitionOptionsToolStripMenuItem.Text = "Ignition Options";
            this.ignitionOptionsToolStripMenuItem.Click += new System.EventHandler(this.ignitionOptionsToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(208, 6);
            // 
            // sWEBScreenshotToolStripMenuItem
            // 
            this.sWEBScreenshotToolStripMenuItem.Name = "sWEBScreenshotToolStripMenuItem";
            this.sWEBScreenshotToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.sWEBScreenshotToolStripMenuItem.Text = "sWEB screenshot...";
            this.sWEBScreenshotToolStripMenuItem.Click += new System.EventHandler(this.sWEBScreenshotToolStripMenuItem_Click);
            // 
            // openLastClosedBrowserToolStripMenuItem
            // 
            this.openLastClosedBrowserToolStripMenuItem.Name = "openLastClosedBrowserToolStripMenuItem";
            this.openLastClosedBrowserToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.openLastClosedBrowserToolStripMenuItem.Text = "Open Last Closed Browser";
            this.openLastClosedBrowserToolStripMenuItem.Click += new System.EventHandler(this.openLastClosedBrowserToolStripMenuItem_Click);
            // 
            // windowsToolStripMenuItem
            // 
            this.windowsToolStripMenuItem.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuPopup;
            this.windowsToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.windowsToolStripMenuItem.Name = "windowsToolStripMenuItem";
            this.windowsToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.windowsToolStripMenuItem.Text = "Windows";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuPopup;
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.helpToolStripMenuItem.Text = "Help...";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(175, 22);
            this.helpToolStripMenuItem1.Text = "Help Content";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.aboutToolStripMenuItem.Text = "About spiderWEB 7";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // NoteIcoMenu
            // 
            this.NoteIcoMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuPopup;
            this.NoteIcoMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showSWEBToolStripMenuItem,
            this.toolStripSeparator8,
            this.closeSWEBToolStripMenuItem});
            this.NoteIcoMenu.Name = "NoteIcoMenu";
            this.NoteIcoMenu.Size = new System.Drawing.Size(140, 54);
            // 
            // showSWEBToolStripMenuItem
            // 
            this.showSWEBToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.showSWEBToolStripMenuItem.Name = "showSWEBToolStripMenuItem";
            this.showSWEBToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.showSWEBToolStripMenuItem.Text = "Show sWEB";
            this.showSWEBToolStripMenuItem.Click += new System.EventHandler(this.showSWEBToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(136, 6);
            // 
            // closeSWEBToolStripMenuItem
            // 
            this.closeSWEBToolStripMenuItem.Name = "closeSWEBToolStripMenuItem";
            this.closeSWEBToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.closeSWEBToolStripMenuItem.Text = "Close sWEB";
            this.closeSWEBToolStripMenuItem.Click += new System.EventHandler(this.closeSWEBToolStripMenuItem_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox1.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBox1.ForeColor = System.Drawing.Color.Black;
            this.comboBox1.FormattingEnabled = true;
            this.helpProvider1.SetHelpString(this.comboBox1, "Browser List: \r   Displays a list of the open browsers.");
            this.comboBox1.Items.AddRange(new object[] {
            "hfkjd;ads",
            "asdfsdaf",
            "dfasdf"});
            this.comboBox1.Location = new System.Drawing.Point(0, 24);
            this.comboBox1.Name = "comboBox1";
            this.helpProvider1.SetShowHelp(this.comboBox1, true);
            this.comboBox1.Size = new System.Drawing.Size(584, 21);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.comboBox1_KeyUp);
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Top;
            this.helpProvider1.SetHelpString(this.button1, "\"New Browser\" Button: \r   Creates a new browser.");
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.Location = new System.Drawing.Point(0, 45);
            this.button1.Name = "button1";
            this.helpProvider1.SetShowHelp(this.button1, true);
            this.button1.Size = new System.Drawing.Size(584, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "New Browser";
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.newBrowser_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "Untitled";
            this.openFileDialog1.Filter = "\"Image Files (*.jpg, *.bmp, *.gif, *.png, *.tif)|*.bmp; *.jpg; *.gif; *.png; *.tif" +
    ";";
            this.openFileDialog1.ReadOnlyChecked = true;
            this.openFileDialog1.Title = "Open...";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileName = "Untitled";
            this.saveFileDialog1.Filter = "PNG files (*.png)|*.png";
            this.saveFileDialog1.Title = "Save...";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.NoteIcoMenu;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "spiderWEB 7";
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // MainForm
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(584, 464);
            this.ContextMenuStrip = this.ArrangeMenu;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.MainMenu);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.MainMenu;
            this.MinimumSize = new System.Drawing.Size(345, 263);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "spiderWEB 7";
            this.TransparencyKey = System.Drawing.Color.Maroon;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MainForm_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.MainForm_DragEnter);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.ArrangeMenu.ResumeLayout(false);
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.NoteIcoMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
