/*
 * Tests the favorites tree of the RensaFen panel against a real folder under the user's profile.
 * The constructor wipes and rebuilds that folder with two subfolders and three shortcuts, then
 * starts the main window, so every test begins from the same three top-level nodes. Dispose
 * disposes the window after each test. The helpers reach private fields through Ui and imitate
 * clicks and context-menu picks. Settle pumps messages while it waits, so that reloads from the
 * folder watcher land before the test asserts.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TaldaLio.Utilities;
using TaldaLio.Windows.Forms;
using Xunit;

namespace spiderWEB7.Tests
{
    /// <summary>
    /// The favorites panel as the program holds it: RensaFen inside Ignition 2.0, on a favorites
    /// folder (~/Favorites) of a subfolder and shortcuts at both levels.
    /// </summary>
    public class FavoritesTests : IDisposable
    {
        /// <summary>
        /// Resolved once per process; the constructor deletes and recreates it, so tests see only
        /// the fixture contents.
        /// </summary>
        static readonly string Favorites = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Favorites");
        readonly MainForm main;
        readonly RensaFen fen;
        readonly TreeView tree;

        public FavoritesTests()
        {
            // Deleting first keeps renamed shortcuts, added shortcuts and new folders left by an
            // earlier test from changing the node counts that tests assert.
            if (Directory.Exists(Favorites))
                Directory.Delete(Favorites, true);
            // Two subfolders plus the Top shortcut give three top-level nodes; News lists ahead of
            // Tools.
            Directory.CreateDirectory(Path.Combine(Favorites, "News"));
            Directory.CreateDirectory(Path.Combine(Favorites, "Tools"));
            Files.Shortcut(Favorites, "Top", "http://top.example/");
            Files.Shortcut(Path.Combine(Favorites, "News"), "Daily", "http://daily.example/");
            Files.Shortcut(Path.Combine(Favorites, "Tools"), "Wrench", "http://wrench.example/");
            // Settings are reset before the window is built, so it starts from defaults rather
            // than from those left by an earlier test.
            Ui.ResetSettings();
            main = Ui.Start();
            // rensaFen1 and tvFavorites are read by reflection, so a renamed field breaks every
            // test here at construction.
            fen = Ui.Field<RensaFen>(Ui.Panel(main), "rensaFen1");
            tree = Ui.Field<TreeView>(fen, "tvFavorites");
        }

        public void Dispose()
        {
            Ui.Quit(main);
        }

        TreeNode Node(string text)
        {
            // Looks only at top-level nodes; Single throws if no node or more than one node has
            // that text.
            return tree.Nodes.Cast<TreeNode>().Single(n => n.Text == text);
        }

        /// <summary>A left click on the node: it is selected, then MouseDown and Click.</summary>
        void ClickNode(TreeNode node)
        {
            tree.SelectedNode = node;
            // The mouse point sits two pixels inside the node's bounds, so the point falls on this
            // node.
            Ui.Raise(tree, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, node.Bounds.X + 2, node.Bounds.Y + 2, 0));
            Ui.Raise(tree, "OnClick", EventArgs.Empty);
        }

        /// <summary>Pops the context menu up on the selected node and clicks the item.</summary>
        void Menu(string item)
        {
            ContextMenu menu = Ui.Field<ContextMenu>(fen, "contextMenuDefault");
            // Popup is raised before the click so the menu can set its items for the selected
            // node; the default item's label depends on this.
            Ui.Raise(menu, "OnPopup", EventArgs.Empty);
            Ui.Field<MenuItem>(fen, item).PerformClick();
            // DoEvents runs any work the click posted to the message loop before the caller
            // asserts.
            Application.DoEvents();
        }

        /// <summary>Lets the folder watcher's reload run.</summary>
        void Settle(Func<bool> done)
        {
            // Waits at most about two seconds (100 rounds of 20 ms) and stops as soon as done is
            // true; it does not fail on timeout, so the next assertion reports the problem.
            for (int i = 0; i < 100 && !done(); i++)
            {
                System.Threading.Thread.Sleep(20);
                Application.DoEvents();
            }
        }

        [Fact]
        public void TreeListsFoldersFirstThenShortcuts()
        {
            // With two folders and one shortcut at the top level, the expected indexes 2, 2, 0 put
            // both folders ahead of the shortcut.
            Assert.Equal(new[] { 2, 2, 0 }, tree.Nodes.Cast<TreeNode>().Select(n => n.ImageIndex));
            // A shortcut node carries its URL in Tag.
            Assert.Equal("http://top.example/", Node("Top").Tag);
            // Subfolder contents are loaded up front, not on expand, since News is never expanded
            // here.
            Assert.Equal("Daily", Node("News").Nodes[0].Text);
        }

        [Fact]
        public void ClickingAShortcutOpensABrowser()
        {
            ClickNode(Node("Top"));
            // Urls lists each browser's address in MDI order; the last one is the browser the
            // click opened, after the home browser.
            Assert.Equal("http://top.example/", Ui.Urls(main).Last());
            Assert.Equal("Top", fen.SelectedUrlName);
            // SelectedFolder is the folder holding the shortcut, here the root itself.
            Assert.Equal(Favorites, fen.SelectedFolder);
        }

        [Fact]
        public void ClickingAFolderExpandsItAndCollapsesAnExpandedSibling()
        {
            // Tools is expanded directly, so that clicking News must close an open sibling.
            Node("Tools").Expand();
            ClickNode(Node("News"));
            Assert.True(Node("News").IsExpanded);
            Assert.False(Node("Tools").IsExpanded);
            // A second click on an expanded folder collapses it.
            ClickNode(Node("News"));
            Assert.False(Node("News").IsExpanded);
        }

        [Fact]
        public void AddedShortcutAppearsAndReadsBack()
        {
            // The file is written at once, but the tree gains its node only after the watcher's
            // reload, hence Settle.
            fen.AddToFavorites(Favorites, "Added", "http://added.example/");
            Settle(() => tree.Nodes.Count == 4);
            Assert.Equal("http://added.example/", Node("Added").Tag);
            // Reads the file back to check that the URL sits under the InternetShortcut section.
            Assert.Equal("http://added.example/", new IniFile(Path.Combine(Favorites, "Added.url")).IniReadValue("InternetShortcut", "URL"));
        }

        [Fact]
        public void DefaultItemOpensAShortcutAndTogglesAFolder()
        {
            tree.SelectedNode = Node("Top");
            // On a shortcut, the popup labels the default item &Open and clicking it opens the
            // URL.
            Menu("defaultMenuItem");
            Assert.Equal("&Open", Ui.Field<MenuItem>(fen, "defaultMenuItem").Text);
            Assert.Equal("http://top.example/", Ui.Urls(main).Last());

            tree.SelectedNode = Node("News");
            Menu("defaultMenuItem");
            Assert.True(Node("News").IsExpanded);
            // On this second pick News is still expanded when Popup runs, so the label becomes
            // Coll&apse and then the click collapses the folder.
            Menu("defaultMenuItem");
            Assert.Equal("Coll&apse", Ui.Field<MenuItem>(fen, "defaultMenuItem").Text);
            Assert.False(Node("News").IsExpanded);
        }

        [Fact]
        public void CreateNewFolderInTheSelectedFolder()
        {
            tree.SelectedNode = Node("News");
            Menu("createNewFolderMenuItem");
            // The folder is created on disk at once, while its node arrives only after the
            // watcher's reload.
            Assert.True(Directory.Exists(Path.Combine(Favorites, "News", "New Folder")));
            Settle(() => Node("News").Nodes.Count == 2);
            // New Folder comes before Daily because folders list ahead of shortcuts.
            Assert.Equal("New Folder", Node("News").Nodes[0].Text);
        }

        [Fact]
        public void ExploreAndOpenHandTheFolderToTheShell()
        {
            string shell = Files.NewDir();
            string said = Path.Combine(shell, "said");
            // A shell script named explorer.exe appends each call's arguments to said; putting its
            // folder first on PATH makes the panel's process starts find this script.
            File.WriteAllText(Path.Combine(shell, "explorer.exe"), "#!/bin/sh\necho \"$@\" >> " + said + "\n");
            // The script must be executable for the process start to run it.
            System.Diagnostics.Process.Start("chmod", "+x " + shell + "/explorer.exe").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", shell + ":" + path);
            try
            {
                tree.SelectedNode = Node("News");
                Menu("exploreMenuItem");
                Menu("openMenuItem");
                // The script runs in separate processes, so the test polls until both lines have
                // been written.
                Settle(() => File.Exists(said) && File.ReadAllLines(said).Length == 2);
                string folder = Path.Combine(Favorites, "News");
                // Explore passes /e, joined to the folder path and Open passes the bare path;
                // Explore's line is expected first.
                Assert.Equal(new[] { "/e," + folder, folder }, File.ReadAllLines(said));
            }
            finally
            {
                // PATH is restored even when an assertion fails, because the environment belongs
                // to the whole process and later tests share it.
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void DeleteRemovesAShortcutOrAFolderWithItsContents()
        {
            // Clicking News expands it before its child is selected.
            ClickNode(Node("News"));
            tree.SelectedNode = Node("News").Nodes[0];
            Menu("deleteMenuItem");
            // Deleting a shortcut node removes its .url file.
            Assert.False(File.Exists(Path.Combine(Favorites, "News", "Daily.url")));

            tree.SelectedNode = Node("News");
            Menu("deleteMenuItem");
            // Deleting a folder node removes the directory with whatever it still holds.
            Assert.False(Directory.Exists(Path.Combine(Favorites, "News")));
        }

        [Fact]
        public void RenamingTheLabelRenamesTheShortcutFile()
        {
            ClickNode(Node("Top"));
            Menu("renameMenuItem");
            Assert.True(Node("Top").IsEditing);
            // edit_text_box is the TreeView's private edit control; setting its text takes the
            // place of typing.
            Ui.Field<TextBox>(tree, "edit_text_box").Text = "Renamed";
            // EndEdit(false) commits the edit, and the commit renames Top.url to Renamed.url on
            // disk.
            Node("Top").EndEdit(false);
            Assert.True(File.Exists(Path.Combine(Favorites, "Renamed.url")));
            Assert.False(File.Exists(Path.Combine(Favorites, "Top.url")));

            ClickNode(Node("News"));
            Menu("renameMenuItem");
            Ui.Field<TextBox>(tree, "edit_text_box").Text = "Old News";
            Node("News").EndEdit(false);
            // Renaming a folder moves its shortcuts along with it.
            Assert.True(File.Exists(Path.Combine(Favorites, "Old News", "Daily.url")));
            Assert.False(Directory.Exists(Path.Combine(Favorites, "News")));
        }

        [Fact]
        public void PropertiesShowNameAndTarget()
        {
            tree.SelectedNode = Node("Top");
            // Answer is armed before the pick because the properties box is modal and blocks until
            // it is answered.
            var seen = Ui.Answer(DialogResult.OK);
            Menu("propertiesMenuItem");
            // The collected string is the caption, a colon, then the text, which holds name and
            // target on two lines.
            Assert.Equal("Properties: Top\r\nhttp://top.example/", seen.Single());
        }

        [Fact]
        public void FavoritesPathSwitchesTheTreeAndAutoPathSwitchesBack()
        {
            // AutoFavoritesPath is turned off before a path is set; turning it on later restores
            // the default folder.
            fen.AutoFavoritesPath = false;
            fen.FavoritesPath = Path.Combine(Favorites, "News");
            // Setting the path reloads the tree at once, listing only the News folder's shortcut.
            Assert.Equal(new[] { "Daily" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            // the watcher follows the tree to its folder and back
            string other = Files.NewDir();
            fen.FavoritesPath = other;
            fen.AddToFavorites(other, "Other", "http://other.example/");
            // One node is expected, so the watcher must now report changes in the new folder.
            Settle(() => tree.Nodes.Count == 1);
            Assert.Equal("Other", tree.Nodes[0].Text);
            fen.AutoFavoritesPath = true;
            Assert.Equal(Favorites, fen.FavoritesPath);
            // Switching back reloads the three default nodes at once.
            Assert.Equal(3, tree.Nodes.Count);
            fen.AddToFavorites(Favorites, "Added", "http://added.example/");
            // A fourth node after this add shows the watcher moved back to the default folder.
            Settle(() => tree.Nodes.Count == 4);
            Assert.Equal(4, tree.Nodes.Count);
        }

        [Fact]
        public void CancelRenameKeepsTheShortcut()
        {
            ClickNode(Node("Top"));
            fen.StartRename();
            Ui.Field<TextBox>(tree, "edit_text_box").Text = "Other";
            fen.CancelRename();
            // Cancelling after typing takes the node out of edit mode and leaves the file under
            // its old name.
            Assert.False(Node("Top").IsEditing);
            Assert.True(File.Exists(Path.Combine(Favorites, "Top.url")));
        }

        [Fact]
        public void RenameShortcutKeepsTheOldOneUnlessAskedToDelete()
        {
            string news = Path.Combine(Favorites, "News");
            // The five-argument form copies Top.url into another folder under a new name; false
            // keeps the source.
            fen.RenameShortcut(Favorites, news, "Top", "Copy", false);
            Assert.True(File.Exists(Path.Combine(Favorites, "Top.url")));
            Assert.True(File.Exists(Path.Combine(news, "Copy.url")));
            // The three-argument form renames within one folder and removes the old file.
            fen.RenameShortcut(Favorites, "Top", "Moved");
            Assert.False(File.Exists(Path.Combine(Favorites, "Top.url")));
            Assert.True(File.Exists(Path.Combine(Favorites, "Moved.url")));
        }
    }
}
