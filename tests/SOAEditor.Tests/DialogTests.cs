/*
 * Drives DialogForm through the main window on scripts built by TestFiles.Dialog and reads the
 * form's controls by name through Ui.Get. Messages pairs each speaker with raw text written in
 * backslash codes, the way TestFiles.Sct encodes it. The tests cover paging, editing within the
 * fixed slot, search, export, opening linked files from the tree, and saving.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SOAEditor.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// The texts end in \e, \c and \a, the end codes DialogFile looks for. The brackets and \n
        /// exercise the display mapping, and &lt;&amp;&gt; exercises the HTML escaping.
        /// </summary>
        static readonly string[] Messages = {
            "Vyse", "Hi [friend]...\\nGo!\\e",
            "Aika Jr", "Ship<&>ready\\c",
            "Fina", "Where is the Moon Stone?\\a" };

        static DialogForm Open(SOALEditor main, string path)
        {
            main.OpenDialogFile(path);
            // OpenDialogFile leaves the loaded form as the active child, so the test can take it
            // back from ActiveMdiChild.
            return (DialogForm)main.ActiveMdiChild;
        }

        static string Shown(DialogForm form)
        {
            // Joins the index label, the speaker and the text with '|' so that one assertion
            // checks all three.
            return Ui.Get<Label>(form, "messageIndexLabel").Text + "|" + Ui.Get<Label>(form, "whoInfoLabel").Text + "|" + Ui.Get<TextBox>(form, "dialogTextBox").Text;
        }

        [Fact]
        public void ShowsMessagesAndNextAndBackWrapAround()
        {
            using (SOALEditor main = Ui.Start())
            {
                DialogForm form = Open(main, TestFiles.Dialog(Ui.TempDir(), "talk.sct", Messages));
                // Brackets show as double quotes and \n as "\r\n", and the end code is not shown.
                Assert.Equal("Message 1 of 3|Vyse|Hi \"friend\"...\r\nGo!", Shown(form));
                Ui.Click(form, "nextButton");
                Assert.Equal("Message 2 of 3|Aika Jr|Ship<&>ready", Shown(form));
                Ui.Click(form, "nextButton");
                // From message 2, two more clicks pass the last message and wrap to the first.
                // Back from the first then wraps to the last.
                Ui.Click(form, "nextButton");
                Assert.StartsWith("Message 1 of 3", Shown(form));
                Ui.Click(form, "backButton");
                Assert.Equal("Message 3 of 3|Fina|Where is the Moon Stone?", Shown(form));

                // A 0x81 followed by '@' is dropped when the message is shown. This checks that
                // merely opening the message leaves the raw slot bytes exactly as encoded.
                form = Open(main, TestFiles.Dialog(Ui.TempDir(), "code.sct", new string[] { "Vyse", "Ah\u0081@!\\e" }));
                byte[] code = TestFiles.Sct("Ah\u0081@!\\e");
                Assert.Equal(code, Slice(((Message)Ui.Get<DialogFile>(form, "_dlgFile").messages[0]).msg, code.Length));
            }
        }

        [Fact]
        public void EditingShowsTheSpaceLeftAndStoresTextThatFits()
        {
            using (SOALEditor main = Ui.Start())
            {
                DialogForm form = Open(main, TestFiles.Dialog(Ui.TempDir(), "talk.sct", Messages));
                Label space = Ui.Get<Label>(form, "spaceAvailable");
                TextBox text = Ui.Get<TextBox>(form, "dialogTextBox");
                text.Text = "Wait...\r\n\"ok\"";
                Assert.Equal("26", space.Text);
                DialogFile file = Ui.Get<DialogFile>(form, "_dlgFile");
                // The edit is stored at once: "\r\n" becomes \n, quotes become brackets and \e is
                // appended. The byte right after the new text is zero.
                byte[] expected = TestFiles.Sct("Wait...\\n[ok]\\e");
                byte[] slot = ((Message)file.messages[0]).msg;
                Assert.Equal(expected, Slice(slot, expected.Length));
                Assert.Equal(0, slot[expected.Length]);

                // Text that does not fit shows a negative count in red, and the slot keeps the
                // last text that did fit.
                text.Text = new string('x', 39);
                Assert.Equal("-1", space.Text);
                Assert.Equal(Color.LightCoral, space.BackColor);
                Assert.Equal(expected, Slice(((Message)file.messages[0]).msg, expected.Length));
            }
        }

        static byte[] Slice(byte[] bytes, int length)
        {
            byte[] part = new byte[length];
            System.Array.Copy(bytes, part, length);
            return part;
        }

        [Fact]
        public void FindNextSearchesOnFromTheNextMessageAndWraps()
        {
            using (SOALEditor main = Ui.Start())
            {
                DialogForm form = Open(main, TestFiles.Dialog(Ui.TempDir(), "talk.sct", Messages));
                TextBox search = Ui.Get<TextBox>(form, "searchText");
                // Search ignores case: MOON finds Moon in message 3, and the match is selected in
                // the text box.
                search.Text = "MOON";
                Assert.Empty(Ui.Run(delegate { Ui.Click(form, "findNextButton"); }));
                Assert.StartsWith("Message 3 of 3", Shown(form));
                Assert.Equal("Moon", Ui.Get<TextBox>(form, "dialogTextBox").SelectedText);

                // Starting after message 3, the search wraps around and finds Go! in message 1.
                search.Text = "go!";
                Assert.Empty(Ui.Run(delegate { Ui.Click(form, "findNextButton"); }));
                Assert.StartsWith("Message 1 of 3", Shown(form));

                // A miss reports one message and stays on the current message. An empty search
                // string is refused with its own message.
                search.Text = "dragon";
                Assert.Equal(new string[] { "String not found" }, Ui.Run(delegate { Ui.Click(form, "findNextButton"); }));
                Assert.StartsWith("Message 1 of 3", Shown(form));

                search.Text = "";
                Assert.Equal(new string[] { "Search string cannot be empty" }, Ui.Run(delegate { Ui.Click(form, "findNextButton"); }));
            }
        }

        [Fact]
        public void ExportsTextAndHtml()
        {
            using (SOALEditor main = Ui.Start())
            {
                string dir = Ui.TempDir();
                DialogForm form = Open(main, TestFiles.Dialog(dir, "talk.sct", Messages));
                string txt = Path.Combine(dir, "out.txt");
                string html = Path.Combine(dir, "out.html");
                Assert.Empty(Ui.Run(delegate { Ui.Click(form, "exportTextButton"); }, txt));
                Assert.Empty(Ui.Run(delegate { Ui.Click(form, "exportHTMLButton"); }, html));

                string text = File.ReadAllText(txt);
                // The text export writes the speaker line before the decoded text and its line
                // break. The page escapes <, & and > and turns each line break into <br>.
                Assert.Contains("Vyse\nHi \"friend\"...\nGo!\n", text);
                Assert.True(text.IndexOf("Aika Jr\nShip<&>ready") > text.IndexOf("Go!"));
                Assert.Contains("Fina\nWhere is the Moon Stone?\n", text);
                string page = File.ReadAllText(html);
                Assert.Contains("Hi \"friend\"...<br>", page);
                Assert.Contains("Ship&lt;&amp;&gt;ready", page);
                Assert.Contains("Aika Jr", page);
            }
        }

        [Fact]
        public void AssociatedFilesAreListedAndOpenedFromTheTree()
        {
            using (SOALEditor main = Ui.Start())
            {
                string dir = Ui.TempDir();
                TestFiles.Dialog(dir, "other.sct", new string[] { "Gilder", "Yo\\e" });
                TestFiles.Archive(dir, "ship.mld");
                // Five names are written as links. MISSING.SCT matches .sct even though no such
                // file exists, and readme.txt matches no extension, so the first tree group holds
                // two scripts.
                DialogForm form = Open(main, TestFiles.Dialog(dir, "talk.sct", Messages, "other.sct", "ship.mld", "voice.adx", "MISSING.SCT", "readme.txt"));
                TreeView tree = Ui.Get<TreeView>(form, "associatedFilesTreeView");
                Assert.Equal(2, tree.Nodes[0].Nodes.Count);
                Assert.Equal("ship.mld", tree.Nodes[1].Nodes[0].Text);
                Assert.Equal("voice.adx", tree.Nodes[2].Nodes[0].Text);

                // Opening a linked script or archive adds a child window. The missing file only
                // reports an error, so three children remain: talk, other and ship.
                Assert.Empty(EditFile(form, tree, "other.sct"));
                Assert.Equal("Message 1 of 1|Gilder|Yo", Shown((DialogForm)main.ActiveMdiChild));
                Assert.Empty(EditFile(form, tree, "ship.mld"));
                Assert.IsType<TextureForm>(main.ActiveMdiChild);
                Assert.Equal(new string[] { "Error: file does not exist in the current editing path." }, EditFile(form, tree, "MISSING.SCT"));
                Assert.Equal(3, main.MdiChildren.Length);
            }
        }

        /// <summary>
        /// Finds the node by its text in any group and right-clicks its middle through the
        /// protected OnMouseDown. It then clicks the first item of the node's context menu and
        /// returns what Ui.Run collected. A name that is not in the tree leaves node null.
        /// </summary>
        static System.Collections.Generic.List<string> EditFile(DialogForm form, TreeView tree, string name)
        {
            TreeNode node = null;
            foreach (TreeNode root in tree.Nodes)
                foreach (TreeNode child in root.Nodes)
                    if (child.Text == name)
                        node = child;
            Rectangle bounds = node.Bounds;
            Ui.Call(tree, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, bounds.X + 2, bounds.Y + bounds.Height / 2, 0));
            return Ui.Run(delegate { node.ContextMenu.MenuItems[0].PerformClick(); });
        }

        [Fact]
        public void SavedEditsShowOnReopen()
        {
            using (SOALEditor main = Ui.Start())
            {
                string path = TestFiles.Dialog(Ui.TempDir(), "talk.sct", Messages);
                // The length is taken before editing, so the check after saving shows the slot was
                // rewritten in place.
                long length = new FileInfo(path).Length;
                DialogForm form = Open(main, path);
                Ui.Click(form, "nextButton");
                Ui.Get<TextBox>(form, "dialogTextBox").Text = "All aboard...";
                Assert.Empty(Ui.Run(delegate { Ui.Menu(main, "Save"); }));
                // Closing and reopening makes the check read the file and not the form's memory.
                form.Close();

                form = Open(main, path);
                Ui.Click(form, "nextButton");
                Assert.Equal("Message 2 of 3|Aika Jr|All aboard...", Shown(form));
                Assert.Equal(length, new FileInfo(path).Length);
            }
        }
    }
}
