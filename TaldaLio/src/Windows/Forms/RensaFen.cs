using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using TaldaLio.Utilities;

namespace TaldaLio.Windows.Forms
{
	public class RensaFen : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TreeView tvFavorites;
		private System.Windows.Forms.ImageList imgList;
		private System.Windows.Forms.ContextMenu contextMenuDefault;
		private System.Windows.Forms.MenuItem defaultMenuItem;
		private System.Windows.Forms.MenuItem createNewFolderMenuItem;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem exploreMenuItem;
		private System.Windows.Forms.MenuItem openMenuItem;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem deleteMenuItem;
		private System.Windows.Forms.MenuItem renameMenuItem;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem propertiesMenuItem;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private string _favoritesPath = "";			// the path that contains the list of favorites (shortcuts)
		private string _currentURL = "";			// the target URL of the current favorite that's been clicked on.
		private string _currentURLName = "";		// the name of the current favorite that's been clicked on.
		private string _currentFolder = "";			// the folder containing the last clicked upon url shortcut (immediate parent or target folder)
		private string _currentFolderName = "";		// the name of the last clicked upon folder (or favorite's parent folder)
		private bool _autoFavoritesPath = true;		// automatically retrieve user's favorites path
		private System.IO.FileSystemWatcher _fileSystemWatcher;	// watches the favorites folder for changes.
		private int _intX = 0;						// stores last X coordinate for a mouse down on treeview
		private int _intY = 0;						// stores last Y coordinate for a mouse down on treeview
		public event RensaFen.UrlClickEventHandler UrlClick;

		/// <summary>
		/// Order matters: the watcher needs _favoritesPath, which has to be set before both the
		/// load and the watcher start.
		/// </summary>
		public RensaFen()
		{
			InitializeComponent();
			GetFavoritesPath();
			LoadFavorites();
			InitializeFileSystemWatcher();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				// the watcher would go on calling Invoke on the disposed control
				if (_fileSystemWatcher != null)
					_fileSystemWatcher.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RensaFen));
			this.tvFavorites = new System.Windows.Forms.TreeView();
			this.contextMenuDefault = new System.Windows.Forms.ContextMenu();
			this.defaultMenuItem = new System.Windows.Forms.MenuItem();
			this.createNewFolderMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.exploreMenuItem = new System.Windows.Forms.MenuItem();
			this.openMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.deleteMenuItem = new System.Windows.Forms.MenuItem();
			this.renameMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.propertiesMenuItem = new System.Windows.Forms.MenuItem();
			this.imgList = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// tvFavorites
			// 
			this.tvFavorites.ContextMenu = this.contextMenuDefault;
			this.tvFavorites.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tvFavorites.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvFavorites.FullRowSelect = true;
			this.tvFavorites.HideSelection = false;
			this.tvFavorites.HotTracking = true;
			this.tvFavorites.ImageIndex = 0;
			this.tvFavorites.ImageList = this.imgList;
			this.tvFavorites.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.tvFavorites.Location = new System.Drawing.Point(0, 0);
			this.tvFavorites.Name = "tvFavorites";
			this.tvFavorites.SelectedImageIndex = 0;
			this.tvFavorites.ShowLines = false;
			this.tvFavorites.ShowPlusMinus = false;
			this.tvFavorites.ShowRootLines = false;
            this.tvFavorites.Size = new System.Drawing.Size(184, 249);
			this.tvFavorites.TabIndex = 0;
			this.tvFavorites.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvFavorites_AfterLabelEdit);
			this.tvFavorites.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tvFavorites_MouseMove);
			this.tvFavorites.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvFavorites_MouseDown);
			this.tvFavorites.Click += new System.EventHandler(this.tvFavorites_Click);
			// 
			// contextMenuDefault
			// 
			this.contextMenuDefault.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																								this.defaultMenuItem,
																								this.createNewFolderMenuItem,
																								this.menuItem2,
																								this.exploreMenuItem,
																								this.openMenuItem,
																								this.menuItem5,
																								this.deleteMenuItem,
																								this.renameMenuItem,
																								this.menuItem8,
																								this.propertiesMenuItem});
			this.contextMenuDefault.Popup += new System.EventHandler(this.contextMenuDefault_Popup);
			// 
			// defaultMenuItem
			// 
			this.defaultMenuItem.Index = 0;
			this.defaultMenuItem.Text = "Coll&apse";
			this.defaultMenuItem.Click += new System.EventHandler(this.defaultMenuItem_Click);
			// 
			// createNewFolderMenuItem
			// 
			this.createNewFolderMenuItem.Index = 1;
			this.createNewFolderMenuItem.Text = "Create Ne&w Folder";
			this.createNewFolderMenuItem.Click += new System.EventHandler(this.createNewFolderMenuItem_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 2;
			this.menuItem2.Text = "-";
			// 
			// exploreMenuItem
			// 
			this.exploreMenuItem.Index = 3;
			this.exploreMenuItem.Text = "E&xplore";
			this.exploreMenuItem.Click += new System.EventHandler(this.exploreMenuItem_Click);
			// 
			// openMenuItem
			// 
			this.openMenuItem.Index = 4;
			this.openMenuItem.Text = "&Open";
			this.openMenuItem.Click += new System.EventHandler(this.openMenuItem_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 5;
			this.menuItem5.Text = "-";
			// 
			// deleteMenuItem
			// 
			this.deleteMenuItem.Index = 6;
			this.deleteMenuItem.Text = "&Delete";
			this.deleteMenuItem.Click += new System.EventHandler(this.deleteMenuItem_Click);
			// 
			// renameMenuItem
			// 
			this.renameMenuItem.Index = 7;
			this.renameMenuItem.Text = "Rena&me";
			this.renameMenuItem.Click += new System.EventHandler(this.renameMenuItem_Click);
			// 
			// menuItem8
			// 
			this.menuItem8.Index = 8;
			this.menuItem8.Text = "-";
			// 
			// propertiesMenuItem
			// 
			this.propertiesMenuItem.Index = 9;
			this.propertiesMenuItem.Text = "P&roperties";
			this.propertiesMenuItem.Click += new System.EventHandler(this.propertiesMenuItem_Click);
			// 
			// imgList
			// 
			this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
			this.imgList.TransparentColor = System.Drawing.Color.Transparent;
			this.imgList.Images.SetKeyName(0, "");
			this.imgList.Images.SetKeyName(1, "");
			this.imgList.Images.SetKeyName(2, "");
			// 
			// RensaFen
			// 
			this.Controls.Add(this.tvFavorites);
			this.Name = "RensaFen";
            this.Size = new System.Drawing.Size(184, 249);
			this.ResumeLayout(false);

		}
		#endregion

		[Description("Specifies the background color of the RensaFen control."),
		Browsable(true),
		Category("Appearance")]
		public override Color BackColor 
		{
			get 
			{ 
				return base.BackColor; 
			}
			set 
			{
				// Resetting in the designer gives DefaultBackColor, which is shown as the window
				// color. The colour is copied to the tree because it fills the control.
				if (value == DefaultBackColor)
					base.BackColor = SystemColors.Window;
				else
					base.BackColor = value;
				tvFavorites.BackColor = base.BackColor;
			}
		}

		[Description("Specifies the foreground (text) color of the RensaFen control."),
		Browsable(true),
		Category("Appearance")]
		public override Color ForeColor 
		{
			get { return base.ForeColor; }
			set
			{
				if( value == DefaultForeColor )
					base.ForeColor = SystemColors.WindowText;
				else
					base.ForeColor = value;
				tvFavorites.ForeColor = base.ForeColor;
			}
		}

		// provides access to the target URL of the last clicked upon favorite
		[Browsable(false)]
		public string SelectedUrl 
		{
			get { return _currentURL; }
		}

		// provides access to the name of the last clicked upon favorite
		[Browsable(false)]
		public string SelectedUrlName 
		{
			get { return _currentURLName; }
		}

		// provides access to the path of the last clicked upon folder (target/parent)
		[Browsable(false)]
		public string SelectedFolder 
		{
			get { return _currentFolder; }
		}

		// provides access to the name of the last clicked upon folder
		[Browsable(false)]
		public string SelectedFolderName 
		{
			get { return _currentFolderName; }
		}

		[Browsable(true), 
		Description("Determines whether the current user's favorites path should be used or if it will be passed in."),
		DefaultValue(true),
		Category("Behavior")]
		public bool AutoFavoritesPath
		{
			get { return _autoFavoritesPath; }
			set 
			{
				// Only a change from false to true reloads the tree. Setting it to false keeps the
				// current path and tree.
				if (value && (!_autoFavoritesPath))
				{
					// change from false to true.
					_autoFavoritesPath = true;
					GetFavoritesPath();
					LoadFavorites();
					_fileSystemWatcher.Path = _favoritesPath;
				}
				else
					_autoFavoritesPath = value;
			}
		}

		[Browsable(true), 
		Category("Data"), 
		Description("Specifies the fully-qualified path containing the list of favorites.")]
		public string FavoritesPath 
		{
			get { return _favoritesPath; }
			set 
			{
				// Assigning the same path again does not rebuild the tree.
				if (value != _favoritesPath)
				{
					_favoritesPath = value;
					LoadFavorites();
					_fileSystemWatcher.Path = _favoritesPath;
				}
			}
		}

		// discover the user's favorites path
		private void GetFavoritesPath()
		{
			_favoritesPath = Environment.GetFolderPath(Environment.SpecialFolder.Favorites);
			// Where the system names no Favorites folder (Mono), the one in the user's home is used.
			if (_favoritesPath == "")
			{
				_favoritesPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Favorites");
				Directory.CreateDirectory(_favoritesPath);
			}
		}

		// set up the file system watcher
		private void InitializeFileSystemWatcher()
		{
			// watch the favorites path
			_fileSystemWatcher = new FileSystemWatcher();
			// Setting Path to a directory that does not exist throws ArgumentException.
			_fileSystemWatcher.Path = _favoritesPath;
			// watch for changes to file name and folder name, and last modified/accessed times
			_fileSystemWatcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.DirectoryName 
				| NotifyFilters.LastWrite | NotifyFilters.LastAccess;
			// watch all file types
			_fileSystemWatcher.Filter = "*.*";
			_fileSystemWatcher.IncludeSubdirectories = true;		// watch subfolders

			_fileSystemWatcher.Changed += new FileSystemEventHandler(fsw_OnChanged);
			_fileSystemWatcher.Created += new FileSystemEventHandler(fsw_OnChanged);
			_fileSystemWatcher.Deleted += new FileSystemEventHandler(fsw_OnChanged);
			_fileSystemWatcher.Renamed += new RenamedEventHandler(fsw_OnRenamed);

			_fileSystemWatcher.EnableRaisingEvents = true;
		}

		// Iterate through the subfolders in the favorites path and populate our collection of favorites.
		// note: this method gets called recursively down the folder tree. This method builds the child
		// folder list and then subsequently calls the proc that loads in the files.
		private void LoadFavoritesFromFolder(DirectoryInfo dirInfo, TreeNode currentNode)
		{
			TreeNode node;
			DirectoryInfo subDirInfo;
			DirectoryInfo[] dirs = dirInfo.GetDirectories();

			for (int i=0; i<dirs.Length; i++)
			{
				subDirInfo = dirs[i];
				// A null currentNode means the items go at the top level of the tree.
				if (currentNode == null)
					node = tvFavorites.Nodes.Add(subDirInfo.Name, subDirInfo.Name, 2, 1);
				else
					node = currentNode.Nodes.Add(subDirInfo.Name, subDirInfo.Name, 2, 1);
				// For folders the Tag is the full path; for shortcuts it is the target URL (see
				// LoadFavoritesFromPath).
				node.Tag = subDirInfo.FullName;
				// Subfolders are added before the shortcut files, so under each folder the folders
				// are listed first.
				if (subDirInfo.GetDirectories().Length == 0)
					LoadFavoritesFromPath(subDirInfo.FullName, node);
				else
				{
					LoadFavoritesFromFolder(subDirInfo, node);
					LoadFavoritesFromPath(subDirInfo.FullName, node);
				}
			}
		}

		// Iterate through the url shortcuts in the path specified and load them into the TreeView.
		private void LoadFavoritesFromPath(string astrPath, TreeNode currentNode)
		{
			IniFile ini = new IniFile();
			string strName;
			DirectoryInfo dirInfo = new DirectoryInfo(astrPath);
			FileInfo fileInfo;
			FileInfo[] files = dirInfo.GetFiles("*.url");
			// go through the folder and read in the .url files 
			// load up the name and URL
			for (int i=0; i<files.Length; i++)
			{
				// get the file name (sans path)
				fileInfo = files[i];
				strName = Path.GetFileNameWithoutExtension(fileInfo.Name);
				if (currentNode == null)
					tvFavorites.Nodes.Add(strName, strName, 0, 0).Tag = ini.IniReadValue("InternetShortcut", "URL", fileInfo.FullName);
				else
					currentNode.Nodes.Add(strName, strName, 0, 0).Tag = ini.IniReadValue("InternetShortcut", "URL", fileInfo.FullName);
			}
		}

		private void CollapseSiblings(TreeNode currentNode)
		{
			// This is an accordion rule: it collapses at most one expanded sibling, checking
			// earlier siblings first and later ones only if none was found. With siblings A, B
			// (expanded) and C, clicking C walks up, collapses B and stops.
			TreeNode src = currentNode.PrevNode;

			// walk up
			while (src != null)
			{
				if (src.IsExpanded)
				{
					src.Collapse();
					break;
				}
				src = src.PrevNode;
			}

			if (src == null)
			{
				src = currentNode.NextNode;
				while (src != null)
				{
					if (src.IsExpanded)
					{
						src.Collapse();
						break;
					}
					src = src.NextNode;
				}
			}
		}

		// overrides the base ResetBackColor
		public override void ResetBackColor()
		{
			// Together with ShouldSerializeBackColor, this makes the designer persist BackColor
			// only when it differs from SystemColors.Window.
			BackColor = SystemColors.Window;
		}

		// determines whether the designer serializes the back color
		public bool ShouldSerializeBackColor()
		{
			return (BackColor != SystemColors.Window);
		}

		// load up the favorites tree with subfolders and url shortcuts found in the favorites path.
		public void LoadFavorites()
		{
			tvFavorites.BeginUpdate();			// this shuts off node paiting while adding nodes
			tvFavorites.Nodes.Clear();			// blow it away before rebuilding
			// Root subfolders are loaded before root shortcuts, so folders list first.
			LoadFavoritesFromFolder(new DirectoryInfo(_favoritesPath), null);
			LoadFavoritesFromPath(_favoritesPath, null);
			tvFavorites.EndUpdate();			// startup paiting
			tvFavorites.SelectedNode = null;	// prevent the first root node from being selected
			if (tvFavorites.Nodes.Count > 0)	// select the first node
				tvFavorites.SelectedNode = tvFavorites.Nodes[0];
		}

		// add a url shortcut to the current folder
		public void AddToFavorites(string urlName, string url)
		{
			AddToFavorites(_currentFolder, urlName, url);
		}

		//add a url shortcut to the specified path
		public void AddToFavorites(string path, string urlName, string url)
		{
			// A trailing backslash is added only when missing: "C:\Fav" and "News" give
			// "C:\Fav\News.url". An existing file of that name is overwritten.
			string relPath = (path.EndsWith("\\") ? path : path + "\\");
			StreamWriter sw = new StreamWriter(relPath + urlName + ".url", false);
			sw.WriteLine("[DEFAULT]");
			sw.WriteLine("BASEURL=" + url);
			sw.WriteLine("[InternetShortcut]");
			sw.WriteLine("URL=" + url);
			sw.Close();
		}

		// delete the current url shortcut from the current folder
		public void DeleteFromFavorites()
		{
			// Uses the last clicked shortcut name, which is "" after a folder click.
			DeleteFromFavorites(_currentURLName);
		}

		// delete the specified url shortcut from the current folder
		public void DeleteFromFavorites(string urlName)
		{
			DeleteFromFavorites(_currentFolder, urlName);
		}

		// delete a url shortcut from the specified path
		public void DeleteFromFavorites(string path, string urlName)
		{
			string relPath = (path.EndsWith("\\") ? path : path + "\\");
			relPath = relPath + urlName + ".url";
			// A missing file is silently ignored.
			if (File.Exists(relPath))
				File.Delete(relPath);
		}

		// rename a url shortcut in the current folder
		public void RenameShortcut(string oldUrlName, string newUrlName)
		{
			RenameShortcut(_currentFolder, oldUrlName, newUrlName);
		}

		// rename a url shortcut in the specified folder
		public void RenameShortcut(string path, string oldUrlName, string newUrlName)
		{
			RenameShortcut(path, path, oldUrlName, newUrlName);
		}

		// rename a url shortcut (by moving it from one path to another - like file copy) and the old shortcut gets deleted
		public void RenameShortcut(string oldPath, string newPath, string oldUrlName, string newUrlName)
		{
			RenameShortcut(oldPath, newPath, oldUrlName, newUrlName, true);
		}

		// rename a url shortcut (by moving it from one path to another - like file copy) and specify whether the 
		// original/old shortcut gets deleted.
		public void RenameShortcut(string oldPath, string newPath, string oldUrlName, string newUrlName, bool deleteOldUrl)
		{
			// "C:\Fav" with old "A" and new "B" gives "C:\Fav\A.url" and "C:\Fav\B.url".
			string relOldPath = oldPath + (oldPath.EndsWith("\\") ? "" : "\\");
			string relNewPath = newPath + (newPath.EndsWith("\\") ? "" : "\\");
			relOldPath = relOldPath + oldUrlName + ".url";
			relNewPath = relNewPath + newUrlName + ".url";
			// Nothing happens if the old file is missing. File.Copy throws if the new file already
			// exists.
			if (File.Exists(relOldPath))
			{
				File.Copy(relOldPath, relNewPath);
				if (deleteOldUrl)
					File.Delete(relOldPath);
			}
		}

		// trigger in-place editing on the tree node
		public void StartRename()
		{
			if (tvFavorites.SelectedNode != null)
			{
				// BeginEdit requires LabelEdit to be true, so editing is enabled just before it
				// starts.
				tvFavorites.LabelEdit = true;
				tvFavorites.SelectedNode.BeginEdit();
			}
		}

		// cancels in-place editing on the tree node
		public void CancelRename()
		{
			if (tvFavorites.SelectedNode != null && tvFavorites.SelectedNode.IsEditing)
			{
				tvFavorites.SelectedNode.EndEdit(true);
				tvFavorites.LabelEdit = false;
			}
		}

		private void fsw_OnChanged(object source, FileSystemEventArgs e)
		{
			// FileSystemWatcher raises its events on a worker thread, so the reload is marshalled
			// to the UI thread. Invoke blocks the watcher thread until the whole tree has been
			// rebuilt, and every change event causes a full rebuild.
			this.Invoke(new System.EventHandler(fsw_Reload));
		}

		private void fsw_OnRenamed(object source, RenamedEventArgs e)
		{
			this.Invoke(new System.EventHandler(fsw_Reload));
		}

		private void fsw_Reload(object source, System.EventArgs args)
		{
			LoadFavorites();
		}

		private void tvFavorites_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			TreeView tvx = (TreeView)sender;
			TreeNode node = tvx.GetNodeAt(e.X, e.Y);
			if (node != null)
			{
				if (node.Tag != null)
					tvx.Cursor = Cursors.Hand;
				else
					tvx.Cursor = Cursors.Default;
			}
			else
				tvx.Cursor = Cursors.Default;
		}

		private void tvFavorites_Click(object sender, System.EventArgs e)
		{
			// -1 means the last press was not the left button. Click carries no position, so it
			// uses the point saved in MouseDown.
			if (_intX != -1 && _intY != -1)
			{
				TreeView tvx = (TreeView)sender;
				TreeNode node = tvx.GetNodeAt(_intX, _intY);
				if (node != null)
				{
					// Image index 0 marks a shortcut node; folder nodes use 2.
					if (node.ImageIndex == 0)
					{
						_currentURL = (string)node.Tag;
						_currentURLName = node.Text;
						// A root-level shortcut has no parent folder node, so its folder is the
						// favorites root and the folder name is empty.
						if (node.Parent == null)
						{
							_currentFolderName = "";
							_currentFolder = _favoritesPath;
						}
						else
						{
							_currentFolderName = node.Parent.Text;
							// A folder node's Tag holds its full directory path.
							_currentFolder = (string)node.Parent.Tag;
						}
						if (UrlClick != null)
							UrlClick(this, new UrlClickEventArgs(_currentURL));
					}
					else
					{
						// Updates are suspended so that collapsing the sibling and expanding this
						// node repaint once.
						tvFavorites.BeginUpdate();
						_currentFolderName = node.Text;
						_currentFolder = (string)node.Tag;
						_currentURL = "";
						_currentURLName = "";
						CollapseSiblings(node);
						if (!node.IsExpanded)
							node.Expand();
						else
							node.Collapse();
						tvFavorites.EndUpdate();
					}
				}
			}
		}

		private void tvFavorites_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Except when the left mouse button is pressed, the popup menu gets displayed right
			// away making it appear as if the menu is associated with the control, not the item.
			if (e.Button == MouseButtons.Left)
			{
				// save cursor coordinates for use in TreeView.Click() procedure
				_intX = e.X;
				_intY = e.Y;
			}
			else
			{
				_intX = -1;
				_intY = -1;
			}
		}

		private void tvFavorites_AfterLabelEdit(object sender, System.Windows.Forms.NodeLabelEditEventArgs e)
		{
			// Label is null when the text was left unchanged. The comparison is case-sensitive, so
			// a change of case alone counts as a rename.
			if (!e.CancelEdit && e.Label != null && String.Compare(e.Label, e.Node.Text, false) != 0)
			{
				// A folder node (image index 2) is renamed on disk; its Tag is its full path.
				if (e.Node.ImageIndex != 0)
					Directory.Move((string)e.Node.Tag, Path.Combine(Path.GetDirectoryName((string)e.Node.Tag), e.Label));
				else if (e.Node.Tag != null)
					RenameShortcut(e.Node.Text, e.Label);
				else
					tvFavorites.LabelEdit = false;
			}
		}

		private void contextMenuDefault_Popup(object sender, System.EventArgs e)
		{
			// The menu can pop up with no node selected.
			if (tvFavorites.SelectedNode == null)
				return;
			// For a shortcut the default item becomes Open, so the separate Open item is hidden.
			if (tvFavorites.SelectedNode.ImageIndex == 0)
			{
				// this means we clicked on a url shortcut.
				defaultMenuItem.Text = "&Open";
				openMenuItem.Visible = false;
			}
			else
			{
				defaultMenuItem.Text = (tvFavorites.SelectedNode.IsExpanded ? "Coll&apse" : "Exp&and");
				openMenuItem.Visible = true;
			}
		}

		// the folder the selected node stands for: a folder's own path, a shortcut's parent folder,
		// or the favorites folder when nothing is selected.
		private string SelectedNodeFolder()
		{
			TreeNode node = tvFavorites.SelectedNode;
			if (node != null && node.ImageIndex != 0)
				return (string)node.Tag;
			if (node != null && node.Parent != null)
				return (string)node.Parent.Tag;
			return _favoritesPath;
		}

		private void defaultMenuItem_Click(object sender, System.EventArgs e)
		{
			TreeNode node = tvFavorites.SelectedNode;
			if (node == null)
				return;
			// a shortcut opens as a click on it does; a folder expands or collapses as the caption says
			if (node.ImageIndex == 0)
			{
				if (UrlClick != null)
					UrlClick(this, new UrlClickEventArgs((string)node.Tag));
			}
			else if (node.IsExpanded)
				node.Collapse();
			else
				node.Expand();
		}

		private void createNewFolderMenuItem_Click(object sender, System.EventArgs e)
		{
			// the watcher reloads the tree with the new folder in it
			Directory.CreateDirectory(Path.Combine(SelectedNodeFolder(), "New Folder"));
		}

		private void exploreMenuItem_Click(object sender, System.EventArgs e)
		{
			// Explorer with its folder pane
			System.Diagnostics.Process.Start("explorer.exe", "/e,\"" + SelectedNodeFolder() + "\"");
		}

		private void openMenuItem_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("explorer.exe", "\"" + SelectedNodeFolder() + "\"");
		}

		private void deleteMenuItem_Click(object sender, System.EventArgs e)
		{
			TreeNode node = tvFavorites.SelectedNode;
			if (node == null)
				return;
			if (node.ImageIndex == 0)
				DeleteFromFavorites(SelectedNodeFolder(), node.Text);
			else
				Directory.Delete((string)node.Tag, true);
		}

		private void renameMenuItem_Click(object sender, System.EventArgs e)
		{
			StartRename();
		}

		private void propertiesMenuItem_Click(object sender, System.EventArgs e)
		{
			TreeNode node = tvFavorites.SelectedNode;
			if (node == null)
				return;
			// the Tag is the target: a shortcut's URL, a folder's path
			MessageBox.Show(node.Text + "\r\n" + node.Tag, "Properties", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

        public delegate void UrlClickEventHandler(object sender, UrlClickEventArgs e);
	}
}
