/*
 * Provides an editor window for a single dialog file. OpenDialogFile loads it through DialogFile,
 * fills the associated-files tree from its three link tables, and shows message 0 via reloadDlg.
 * reloadDlg decodes a message's stored bytes into display text. dialogTextBox_TextChanged counts
 * how many bytes the edited text needs and, if it fits, saveChangesToMessage encodes it back into
 * the same message buffer. _dialogIndex is the shared cursor: the navigation buttons and Find Next
 * move it, and the edit handler writes into whichever message it points at, while Save and the
 * export buttons hand the in-memory DialogFile to its own writers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO;


namespace SOAEditor
{
    /// <summary>
    /// OpenDialogFile must succeed before the other handlers run, since they read _dlgFile and its
    /// messages directly.
    /// </summary>
    public class DialogForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Loaded model, replaced on every OpenDialogFile call; all edits are written into its
        /// messages list in place.
        /// </summary>
        DialogFile _dlgFile;
        string _fileName;
        /// <summary>
        /// Index into _dlgFile.messages of the message on screen, kept within 0..Count-1 by
        /// navigation and search; it also decides which message text box edits are stored into.
        /// </summary>
        long _dialogIndex;
        /// <summary>
        /// Starting index of the current Find Next pass, used as the loop's stop point and restored
        /// when nothing matches.
        /// </summary>
        long _oldSearchIndex;
        /// <summary>
        /// One menu shared by every tree node that is given it on right-click.
        /// </summary>
        System.Windows.Forms.ContextMenu openFileContextMenu;
        /// <summary>
        /// Last right-clicked node whose text names an openable file; read by launchEditor_Click.
        /// </summary>
        TreeNode _selectedNode;

        public DialogForm()
        {
            InitializeComponent();
            // context menu for opening associated files
            openFileContextMenu = new System.Windows.Forms.ContextMenu();
            MenuItem editFileMenuItem = new MenuItem("Edit File");
            editFileMenuItem.Click += new EventHandler(launchEditor_Click);
            openFileContextMenu.MenuItems.Add(editFileMenuItem);
            // The node under the cursor is recorded and given the menu in MouseDown, so the Edit
            // File item knows which file to open.
            associatedFilesTreeView.MouseDown += new MouseEventHandler(associatedFilesTreeView_MouseDown);
        }

        #region Properties
        public string FileName
        {
            get
            {
                return _fileName;
            }
        }
        #endregion

        #region Public Methods
        public bool Save()
        {
            // Writes through the DialogFile, so it needs a file opened first because _dlgFile is
            // only set by OpenDialogFile.
            return _dlgFile.Save();
        }

        public bool OpenDialogFile(string fileName)
        {
            // Set before loading, so _fileName holds this path even when the load below fails.
            _fileName = fileName;
            // load the file
            _dlgFile = new DialogFile();
            try
            {
                // Reset before loading so the first message is the one shown.
                _dialogIndex = 0;
                _dlgFile.LoadFile(fileName);
                // An empty message list is rejected before the tree is touched, so the previous
                // tree contents stay as they were.
                if (_dlgFile.messages.Count == 0)
                {
                    MessageBox.Show("Dialog file is empty!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // clear the nodes
                associatedFilesTreeView.BeginUpdate();
                // Roots 0, 1 and 2 are the Dialog, Texture and Sound nodes created in
                // InitializeComponent; the three link tables below fill them in that order.
                associatedFilesTreeView.Nodes[0].Nodes.Clear();
                associatedFilesTreeView.Nodes[1].Nodes.Clear();
                associatedFilesTreeView.Nodes[2].Nodes.Clear();

                // add text to the tree view display based on filenames
                IDictionaryEnumerator en;
                if (_dlgFile.sctFileLinks.Count > 0)
                {
                    en = _dlgFile.sctFileLinks.GetEnumerator();
                    while(en.MoveNext())
                    {
                        // Only the keys are shown, and each key is cast to string, so a non-string
                        // key would throw and end in the catch below.
                        TreeNode node = new TreeNode((string)en.Key);
                        associatedFilesTreeView.Nodes[0].Nodes.Add(node);
                    }
                }
                if (_dlgFile.mldFileLinks.Count > 0)
                {
                    en = _dlgFile.mldFileLinks.GetEnumerator();
                    while (en.MoveNext())
                    {
                        TreeNode node = new TreeNode((string)en.Key);
                        associatedFilesTreeView.Nodes[1].Nodes.Add(node);
                    }
                }
                if (_dlgFile.soundFileLinks.Count > 0)
                {
                    en = _dlgFile.soundFileLinks.GetEnumerator();
                    while (en.MoveNext())
                    {
                        TreeNode node = new TreeNode((string)en.Key);
                        associatedFilesTreeView.Nodes[2].Nodes.Add(node);
                    }
                }

                associatedFilesTreeView.ExpandAll();
                associatedFilesTreeView.EndUpdate();

                // Shows the part after the last backslash; with no backslash LastIndexOf gives -1,
                // so the whole name is used.
                dialogFileGroupBox.Text = "Dialog File: " + _dlgFile.fileName.Substring(_dlgFile.fileName.LastIndexOf("\\") + 1);
                // Shows message 0; setting the text box here also raises
                // dialogTextBox_TextChanged.
                reloadDlg(_dialogIndex, false);
                return true;
            }
            catch (Exception ex)
            {
                // Any failure while loading or filling the tree lands here, and the method reports
                // false.
                MessageBox.Show("Error. Could not load dialog file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(ex.ToString());
                return false;
            }
        }
        public bool OpenDialogFile()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Dialog files (*.SCT)|*.SCT";
            ofd.Title = "Select a dialog file";
            ofd.CheckFileExists = true;
            ofd.CheckPathExists = true;
            ofd.RestoreDirectory = true;

            // if they pressed ok
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // Returns the result of the path overload, so false covers both a cancelled dialog
                // and a failed load.
                return OpenDialogFile(ofd.FileName);
            }
            return false;
        }
        #endregion

        #region Private Methods
        private void Open()
        {
        }
        private void findNextButton_Click(object sender, EventArgs e)
        {
            bool found = false;
            if(searchText.Text == string.Empty)
            {
                // An empty string would match at index 0 in every message, so it is refused.
                MessageBox.Show("Search string cannot be empty", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // get the search text in lower case
            string findText = searchText.Text.ToLower();

            // Remembered so the loop knows where to stop and so the index can be put back if
            // nothing matches.
            _oldSearchIndex = _dialogIndex;
            // start searching for the next available match
            for (long i = 0, j = _dialogIndex + 1; (i + j) % _dlgFile.messages.Count != _oldSearchIndex; i++)
            {
                // Visits each other message once, starting after the current one and wrapping.
                // With 5 messages and index 3 it checks 4, 0, 1, 2; the message on screen is not
                // searched, and with one message the loop does not run.
                _dialogIndex = (i + j) % _dlgFile.messages.Count;
                // load the search on the current object
                string dlgMessage = reloadDlg(_dialogIndex, true);
                int index = 0;
                string dlgMessageLower = dlgMessage.ToLower();
                if ((index = dlgMessageLower.IndexOf(findText)) != -1)
                {
                    // Reloaded in display mode so the text box holds the same decoded string the
                    // match index was taken from, making the selection line up.
                    reloadDlg(_dialogIndex, false);

                    // select the match
                    dialogTextBox.Focus();
                    dialogTextBox.Select(index, findText.Length);
                    found = true;
                    break;
                }
            }
            if (!found)
            {
                // _dialogIndex was advanced during the scan, so it is returned to the message
                // still on screen.
                _dialogIndex = _oldSearchIndex;
                MessageBox.Show("String not found");
            }
        }

        /// <summary>
        /// Decodes the message at index into display text and returns it, or returns null for an
        /// out-of-range index; in search mode no label or text box changes.
        /// </summary>
        public string reloadDlg(long index, bool search)
        {
            // get the message at the specified index
            Message msg;
            if (index >= 0 && index < _dlgFile.messages.Count)
            {
                msg = (Message)_dlgFile.messages[(int)index];
            }
            else
            {
                return null;
            }

            if (!search)
            {
                messageIndexLabel.Text = "Message " + (index + 1) + " of " + _dlgFile.messages.Count;
            }

            StringBuilder sb = new StringBuilder();
            StringBuilder nameSB = new StringBuilder();
            if (!search)
            {
                // In the name, 0x7F becomes a space and 0x81 0x63 becomes "...". For any other
                // byte after 0x81, both bytes are skipped and nothing is appended.
                for (int i = 0; i < msg.name.Count; i++)
                {
                    // convert the space
                    if ((byte)msg.name[i] == 0x7F)
                    {
                        nameSB.Append(" ");
                    }
                    else if ((byte)msg.name[i] == 0x81)
                    {
                        i++;
                        if ((byte)msg.name[i] == 0x63)
                        {
                            nameSB.Append("...");
                        }
                    }
                    else
                    {
                        // it fits
                        nameSB.Append((char)(byte)msg.name[i]);
                    }
                }
            }

            if (!search)
            {
                whoInfoLabel.Text = nameSB.ToString();
            }

            // Reads at most realSize bytes and stops early at a zero byte or at a backslash
            // followed by 'e', 'c' or 'a', so the trailing backslash code is not shown.
            for (int i = 0; i < msg.realSize; i++)
            {
                if (msg.msg[i] == '\0' || (msg.msg[i] == '\\' && i + 1 < (msg.realSize + 2) && (msg.msg[i + 1] == 'e' || msg.msg[i + 1] == 'c' || msg.msg[i + 1] == 'a')))
                {
                    break;
                }
                // convert the space
                if (msg.msg[i] == 0x7F)
                {
                    sb.Append(' ');
                }
                else if (msg.msg[i] == '[' || msg.msg[i] == ']')
                {
                    // Both bracket bytes appear as a plain double quote; saveChangesToMessage
                    // turns quotes back into '[' and ']' alternately.
                    sb.Append("\"");
                }
                // NEW LINE
                else if (msg.msg[i] == 0x5C && msg.msg[i + 1] == 0x6E)
                {
                    // A backslash followed by 'n' becomes CRLF for the text box, and i skips past
                    // the 'n'.
                    sb.Append('\r');
                    sb.Append('\n');
                    i++;
                }
                else if (msg.msg[i] == 0x81)
                {
                    // 0x81 starts a two-byte code. 0x81 0x63 is shown as "..."; any other code
                    // keeps both bytes as characters, so the encoder writes it back unchanged.
                    i++;
                    if (msg.msg[i] == 0x63)
                    {
                        sb.Append("...");
                    }
                    else
                    {
                        sb.Append((char)0x81);
                        sb.Append((char)msg.msg[i]);
                    }
                }
                else
                {
                    // it fits
                    sb.Append((char)msg.msg[i]);
                }
            }
            
            if (!search)
            {
                dialogTextBox.Text = sb.ToString();
            }

            return sb.ToString();
        }

        /// <summary>
        /// Recomputes the byte budget on every edit and stores the text only while it fits. Each
        /// "..." takes three characters but two bytes, so one is subtracted per occurrence, while
        /// CRLF is two characters and two bytes. Example: with realSize 20, the text "Hi...you" (8
        /// characters, one "...") needs 7 bytes, so 13 is shown.
        /// </summary>
        private void dialogTextBox_TextChanged(object sender, EventArgs e)
        {
            string dialogText = dialogTextBox.Text;
            Message msg = (Message)_dlgFile.messages[(int)_dialogIndex];

            int realSize = dialogText.Length;
            // account for the length of '...'
            int index = dialogText.IndexOf("...");
            while (index != -1)
            {
                // Searching from index + 3 makes "...." count once, matching the encoder, which
                // takes the first three dots as a pair and writes the fourth as a plain byte.
                index = dialogText.IndexOf("...", index + 3);
                realSize--;
            }
            spaceAvailable.Text = "" + (msg.realSize - realSize);

            // check to be sure we haven't gone over
            if (msg.realSize - realSize < 0)
            {
                // When over budget the label turns red, nothing is saved, and the message keeps
                // its last stored content.
                spaceAvailable.BackColor = System.Drawing.Color.LightCoral;
            }
            else
            {
                spaceAvailable.BackColor = System.Drawing.SystemColors.Window;
                saveChangesToMessage(msg, dialogText);
            }

        }

        /// <summary>
        /// Encodes the text into msg.msg from position 0, then writes a backslash, msg.endCode, and
        /// zeros up to msg.realEnd. The caller has already checked that the encoded text fits
        /// within realSize.
        /// </summary>
        private void saveChangesToMessage(Message msg, string dialogText)
        {
            // write text to the message, padding the rest with zeros
            int dialogTextPos = 0;
            int msgPos = 0;
            // Quotes alternate, starting with '[' on each call, so the first quote in the text
            // opens and the next one closes.
            bool opening = true;
            // for each character in the field
            for (dialogTextPos = 0; dialogTextPos < dialogText.Length; )
            {
                if (dialogText[dialogTextPos] == ' ')
                {
                    msg.msg[msgPos] = 0x7F;
                }
                else if (dialogTextPos + 2 < dialogText.Length && dialogText[dialogTextPos] == '.' && dialogText[dialogTextPos + 1] == '.' && dialogText[dialogTextPos + 2] == '.')
                {
                    // Three dots become the two-byte pair. dialogTextPos moves 2 here and 1 more
                    // at the loop end, consuming all three dots, while msgPos moves 2 in all.
                    msg.msg[msgPos] = 0x81;
                    msg.msg[msgPos + 1] = 0x63;
                    dialogTextPos += 2;
                    msgPos++;
                }
                // new line
                else if (dialogText[dialogTextPos] == '\r' && dialogText[dialogTextPos + 1] == '\n')
                {
                    // CRLF is stored as a backslash and 'n', the form that reloadDlg turns back
                    // into a line break.
                    msg.msg[msgPos] = 0x5C; msg.msg[msgPos + 1] = 0x6E;
                    dialogTextPos++;
                    msgPos++;
                }
                // convert quote to hi/low quote
                else if (dialogText[dialogTextPos] == '"')
                {
                    if (opening)
                    {
                        msg.msg[msgPos] = (byte)'[';
                    }
                    else
                    {
                        msg.msg[msgPos] = (byte)']';
                    }
                    opening = !opening;
                }
                else
                {
                    msg.msg[msgPos] = (byte)dialogText[dialogTextPos];
                }
                dialogTextPos++;
                msgPos++;
            }
            // The text is followed by a backslash and the message's own end code. Zeros then fill
            // through realEnd - 1, clearing bytes left from a longer earlier text.
            msg.msg[msgPos] = (byte)'\\';
            msg.msg[++msgPos] = msg.endCode;
            // terminator byte
            while (++msgPos < msg.realEnd) msg.msg[msgPos] = 0;

            // Puts the updated message back into the list at _dialogIndex.
            _dlgFile.messages[(int)_dialogIndex] = msg;
        }

        private void backButton_Click(object sender, EventArgs e)
        {
            // back selected, unless we're at 0
            if (_dialogIndex > 0)
            {
                // Wraps from the first message to the last; with 5 messages, Back at index 0 goes
                // to 4.
                _dialogIndex--;
            }
            else
            {
                _dialogIndex = _dlgFile.messages.Count - 1;
            }
            reloadDlg(_dialogIndex, false);
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            // next selected, unless we're at end
            if (_dialogIndex < _dlgFile.messages.Count - 1)
            {
                // Wraps from the last message to the first; with 5 messages, Next at index 4 goes
                // to 0.
                _dialogIndex++;
            }
            else
            {
                _dialogIndex = 0;
            }
            reloadDlg(_dialogIndex, false);
        }

        private void exportTextButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "Select a save location";
            // Suggests the dialog file's base name with a .txt extension in the same save dialog.
            sfd.FileName = Path.GetFileNameWithoutExtension(_fileName) + ".txt";
            sfd.AddExtension = true;
            sfd.DefaultExt = ".txt";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // save the text file
                try
                {
                    // open the given file
                    FileStream fs = new FileStream(sfd.FileName, FileMode.Create,
                   FileAccess.Write, FileShare.None);
                    // create a stream wrapper
                    StreamWriter sw = new StreamWriter(fs, Encoding.ASCII);
                    // The writer is ASCII and ends lines with "\n" only; DialogFile.ExportAsTXT
                    // writes the body.
                    sw.NewLine = "\n";
                    _dlgFile.ExportAsTXT(sw);
                    // Closing the StreamWriter also closes the FileStream beneath it.
                    sw.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error. Could not save dialog file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Console.WriteLine(ex.ToString());
                }
            }
        }

        private void exportHTMLButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "Select a save location";
            sfd.FileName = Path.GetFileNameWithoutExtension(_fileName) + ".html";
            sfd.AddExtension = true;
            sfd.DefaultExt = ".html";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // save the html file
                try
                {
                    // open the given file
                    FileStream fs = new FileStream(sfd.FileName, FileMode.Create,
                   FileAccess.Write, FileShare.None);
                    // create a stream wrapper
                    StreamWriter sw = new StreamWriter(fs, Encoding.ASCII);
                    // Same ASCII writer and "\n" line ending as the text export, with
                    // DialogFile.ExportAsHTML writing the body.
                    sw.NewLine = "\n";
                    _dlgFile.ExportAsHTML(sw);
                    sw.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error. Could not save dialog file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Console.WriteLine(ex.ToString());
                }
            }
        }
        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Dialog Files");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Texture Files");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Sound Files");
            this.DialogPanel = new System.Windows.Forms.Panel();
            this.associatedFilesGroupBox = new System.Windows.Forms.GroupBox();
            this.associatedFilesTreeView = new System.Windows.Forms.TreeView();
            this.dialogFileGroupBox = new System.Windows.Forms.GroupBox();
            this.fileExportOptionsGroupBox = new System.Windows.Forms.GroupBox();
            this.exportTextButton = new System.Windows.Forms.Button();
            this.exportHTMLButton = new System.Windows.Forms.Button();
            this.searchGroupBox = new System.Windows.Forms.GroupBox();
            this.findNextButton = new System.Windows.Forms.Button();
            this.searchText = new System.Windows.Forms.TextBox();
            this.searchTextLabel = new System.Windows.Forms.Label();
            this.messageSelectGroupBox = new System.Windows.Forms.GroupBox();
            this.messageIndexLabel = new System.Windows.Forms.Label();
            this.nextButton = new System.Windows.Forms.Button();
            this.backButton = new System.Windows.Forms.Button();
            this.spaceAvailable = new System.Windows.Forms.Label();
            this.spaceLabel = new System.Windows.Forms.Label();
            this.dialogTextBox = new System.Windows.Forms.TextBox();
            this.textLabel = new System.Windows.Forms.Label();
            this.whoInfoLabel = new System.Windows.Forms.Label();
            this.whoLabel = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.DialogPanel.SuspendLayout();
            this.associatedFilesGroupBox.SuspendLayout();
            this.dialogFileGroupBox.SuspendLayout();
            this.fileExportOptionsGroupBox.SuspendLayout();
            this.searchGroupBox.SuspendLayout();
            this.messageSelectGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // DialogPanel
            // 
            this.DialogPanel.AutoScroll = true;
            this.DialogPanel.Controls.Add(this.associatedFilesGroupBox);
            this.DialogPanel.Controls.Add(this.dialogFileGroupBox);
            this.DialogPanel.Controls.Add(this.menuStrip1);
            this.DialogPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DialogPanel.Location = new System.Drawing.Point(0, 0);
            this.DialogPanel.Name = "DialogPanel";
            this.DialogPanel.Size = new System.Drawing.Size(792, 566);
            this.DialogPanel.TabIndex = 1;
            // 
            // associatedFilesGroupBox
            // 
            this.associatedFilesGroupBox.Controls.Add(this.associatedFilesTreeView);
            this.associatedFilesGroupBox.Location = new System.Drawing.Point(440, 27);
            this.associatedFilesGroupBox.Name = "associatedFilesGroupBox";
            this.associatedFilesGroupBox.Size = new System.Drawing.Size(271, 448);
            this.associatedFilesGroupBox.TabIndex = 1;
            this.associatedFilesGroupBox.TabStop = false;
            this.associatedFilesGroupBox.Text = "Associated Files";
            // 
            // associatedFilesTreeView
            // 
            this.associatedFilesTreeView.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.associatedFilesTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.associatedFilesTreeView.Location = new System.Drawing.Point(3, 16);
            this.associatedFilesTreeView.Name = "associatedFilesTreeView";
            treeNode1.Name = "dialogRoot";
            treeNode1.Text = "Dialog Files";
            treeNode2.Name = "textureRoot";
            treeNode2.Text = "Texture Files";
            treeNode3.Name = "soundRoot";
            treeNode3.Text = "Sound Files";
            this.associatedFilesTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3});
            this.associatedFilesTreeView.Size = new System.Drawing.Size(265, 429);
            this.associatedFilesTreeView.TabIndex = 0;
            // 
            // dialogFileGroupBox
            // 
            this.dialogFileGroupBox.Controls.Add(this.fileExportOptionsGroupBox);
            this.dialogFileGroupBox.Controls.Add(this.searchGroupBox);
            this.dialogFileGroupBox.Controls.Add(this.messageSelectGroupBox);
            this.dialogFileGroupBox.Location = new System.Drawing.Point(3, 25);
            this.dialogFileGroupBox.Name = "dialogFileGroupBox";
            this.dialogFileGroupBox.Size = new System.Drawing.Size(431, 454);
            this.dialogFileGroupBox.TabIndex = 0;
            this.dialogFileGroupBox.TabStop = false;
            this.dialogFileGroupBox.Text = "Dialog File:";
            // 
            // fileExportOptionsGroupBox
            // 
            this.fileExportOptionsGroupBox.Controls.Add(this.exportTextButton);
            this.fileExportOptionsGroupBox.Controls.Add(this.exportHTMLButton);
            this.fileExportOptionsGroupBox.Location = new System.Drawing.Point(12, 377);
            this.fileExportOptionsGroupBox.Name = "fileExportOptionsGroupBox";
            this.fileExportOptionsGroupBox.Size = new System.Drawing.Size(277, 71);
            this.fileExportOptionsGroupBox.TabIndex = 2;
            this.fileExportOptionsGroupBox.TabStop = false;
            this.fileExportOptionsGroupBox.Text = "File Export Options";
            // 
            // exportTextButton
            // 
            this.exportTextButton.Location = new System.Drawing.Point(143, 28);
            this.exportTextButton.Name = "exportTextButton";
            this.exportTextButton.Size = new System.Drawing.Size(114, 23);
            this.exportTextButton.TabIndex = 1;
            this.exportTextButton.Text = "Export as Text...";
            this.exportTextButton.UseVisualStyleBackColor = true;
            this.exportTextButton.Click += new System.EventHandler(this.exportTextButton_Click);
            // 
            // exportHTMLButton
            // 
            this.exportHTMLButton.Location = new System.Drawing.Point(27, 28);
            this.exportHTMLButton.Name = "exportHTMLButton";
            this.exportHTMLButton.Size = new System.Drawing.Size(110, 23);
            this.exportHTMLButton.TabIndex = 0;
            this.exportHTMLButton.Text = "Export as HTML...";
            this.exportHTMLButton.UseVisualStyleBackColor = true;
            this.exportHTMLButton.Click += new System.EventHandler(this.exportHTMLButton_Click);
            // 
            // searchGroupBox
            // 
            this.searchGroupBox.Controls.Add(this.findNextButton);
            this.searchGroupBox.Controls.Add(this.searchText);
            this.searchGroupBox.Controls.Add(this.searchTextLabel);
            this.searchGroupBox.Location = new System.Drawing.Point(12, 288);
            this.searchGroupBox.Name = "searchGroupBox";
            this.searchGroupBox.Size = new System.Drawing.Size(413, 83);
            this.searchGroupBox.TabIndex = 1;
            this.searchGroupBox.TabStop = false;
            this.searchGroupBox.Text = "Search";
            // 
            // findNextButton
            // 
            this.findNextButton.Location = new System.Drawing.Point(299, 30);
            this.findNextButton.Name = "findNextButton";
            this.findNextButton.Size = new System.Drawing.Size(75, 23);
            this.findNextButton.TabIndex = 2;
            this.findNextButton.Text = "Find Next";
            this.findNextButton.UseVisualStyleBackColor = true;
            this.findNextButton.Click += new System.EventHandler(this.findNextButton_Click);
            // 
            // searchText
            // 
            this.searchText.Location = new System.Drawing.Point(91, 32);
            this.searchText.Name = "searchText";
            this.searchText.Size = new System.Drawing.Size(186, 20);
            this.searchText.TabIndex = 1;
            // 
            // searchTextLabel
            // 
            this.searchTextLabel.AutoSize = true;
            this.searchTextLabel.Location = new System.Drawing.Point(38, 35);
            this.searchTextLabel.Name = "searchTextLabel";
            this.searchTextLabel.Size = new System.Drawing.Size(31, 13);
            this.searchTextLabel.TabIndex = 0;
            this.searchTextLabel.Text = "Text:";
            // 
            // messageSelectGroupBox
            // 
            this.messageSelectGroupBox.Controls.Add(this.messageIndexLabel);
            this.messageSelectGroupBox.Controls.Add(this.nextButton);
            this.messageSelectGroupBox.Controls.Add(this.backButton);
            this.messageSelectGroupBox.Controls.Add(this.spaceAvailable);
            this.messageSelectGroupBox.Controls.Add(this.spaceLabel);
            this.messageSelectGroupBox.Controls.Add(this.dialogTextBox);
            this.messageSelectGroupBox.Controls.Add(this.textLabel);
            this.messageSelectGroupBox.Controls.Add(this.whoInfoLabel);
            this.messageSelectGroupBox.Controls.Add(this.whoLabel);
            this.messageSelectGroupBox.Location = new System.Drawing.Point(9, 19);
            this.messageSelectGroupBox.Name = "messageSelectGroupBox";
            this.messageSelectGroupBox.Size = new System.Drawing.Size(416, 263);
            this.messageSelectGroupBox.TabIndex = 0;
            this.messageSelectGroupBox.TabStop = false;
            this.messageSelectGroupBox.Text = "Message Select";
            // 
            // messageIndexLabel
            // 
            this.messageIndexLabel.AutoSize = true;
            this.messageIndexLabel.Location = new System.Drawing.Point(137, 235);
            this.messageIndexLabel.Name = "messageIndexLabel";
            this.messageIndexLabel.Size = new System.Drawing.Size(74, 13);
            this.messageIndexLabel.TabIndex = 8;
            this.messageIndexLabel.Text = "MessageXofN";
            // 
            // nextButton
            // 
            this.nextButton.Location = new System.Drawing.Point(175, 199);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(75, 23);
            this.nextButton.TabIndex = 7;
            this.nextButton.Text = "Next ->";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // backButton
            // 
            this.backButton.Location = new System.Drawing.Point(94, 199);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(75, 23);
            this.backButton.TabIndex = 6;
            this.backButton.Text = "<- Back";
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // spaceAvailable
            // 
            this.spaceAvailable.AutoSize = true;
            this.spaceAvailable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spaceAvailable.Location = new System.Drawing.Point(140, 166);
            this.spaceAvailable.Name = "spaceAvailable";
            this.spaceAvailable.Size = new System.Drawing.Size(15, 15);
            this.spaceAvailable.TabIndex = 5;
            this.spaceAvailable.Text = "0";
            // 
            // spaceLabel
            // 
            this.spaceLabel.AutoSize = true;
            this.spaceLabel.Location = new System.Drawing.Point(41, 166);
            this.spaceLabel.Name = "spaceLabel";
            this.spaceLabel.Size = new System.Drawing.Size(87, 13);
            this.spaceLabel.TabIndex = 4;
            this.spaceLabel.Text = "Space Available:";
            // 
            // dialogTextBox
            // 
            this.dialogTextBox.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dialogTextBox.Location = new System.Drawing.Point(94, 74);
            this.dialogTextBox.Multiline = true;
            this.dialogTextBox.Name = "dialogTextBox";
            this.dialogTextBox.Size = new System.Drawing.Size(316, 76);
            this.dialogTextBox.TabIndex = 3;
            this.dialogTextBox.TextChanged += new System.EventHandler(this.dialogTextBox_TextChanged);
            // 
            // textLabel
            // 
            this.textLabel.AutoSize = true;
            this.textLabel.Location = new System.Drawing.Point(41, 74);
            this.textLabel.Name = "textLabel";
            this.textLabel.Size = new System.Drawing.Size(31, 13);
            this.textLabel.TabIndex = 2;
            this.textLabel.Text = "Text:";
            // 
            // whoInfoLabel
            // 
            this.whoInfoLabel.AutoSize = true;
            this.whoInfoLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.whoInfoLabel.Location = new System.Drawing.Point(94, 36);
            this.whoInfoLabel.Name = "whoInfoLabel";
            this.whoInfoLabel.Size = new System.Drawing.Size(61, 15);
            this.whoInfoLabel.TabIndex = 1;
            this.whoInfoLabel.Text = "Name here";
            // 
            // whoLabel
            // 
            this.whoLabel.AutoSize = true;
            this.whoLabel.Location = new System.Drawing.Point(41, 36);
            this.whoLabel.Name = "whoLabel";
            this.whoLabel.Size = new System.Drawing.Size(33, 13);
            this.whoLabel.TabIndex = 0;
            this.whoLabel.Text = "Who:";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(792, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // DialogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.DialogPanel);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "DialogForm";
            this.Text = "Dialog Editor";
            this.DialogPanel.ResumeLayout(false);
            this.DialogPanel.PerformLayout();
            this.associatedFilesGroupBox.ResumeLayout(false);
            this.dialogFileGroupBox.ResumeLayout(false);
            this.fileExportOptionsGroupBox.ResumeLayout(false);
            this.searchGroupBox.ResumeLayout(false);
            this.searchGroupBox.PerformLayout();
            this.messageSelectGroupBox.ResumeLayout(false);
            this.messageSelectGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private IContainer components;
        private Panel DialogPanel;
        private GroupBox dialogFileGroupBox;
        private GroupBox messageSelectGroupBox;
        private Button nextButton;
        private Button backButton;
        private Label spaceAvailable;
        private Label spaceLabel;
        private TextBox dialogTextBox;
        private Label textLabel;
        private Label whoInfoLabel;
        private Label whoLabel;
        private Label messageIndexLabel;
        private GroupBox searchGroupBox;
        private Button findNextButton;
        private TextBox searchText;
        private Label searchTextLabel;
        private GroupBox fileExportOptionsGroupBox;
        private Button exportTextButton;
        private Button exportHTMLButton;
        private GroupBox associatedFilesGroupBox;
        private TreeView associatedFilesTreeView;
        private MenuStrip menuStrip1;

        void launchEditor_Click(object sender, EventArgs e)
        {
            // selectedNode is valid object because that is what caused this menu item to popup
            if (_selectedNode != null)
            {
                // get the path to the currently selected file
                string dirName = Path.GetDirectoryName(_fileName);
                // append dirname
                StringBuilder fileNameStringBuilder = new StringBuilder(dirName);
                fileNameStringBuilder.Append(Path.DirectorySeparatorChar);
                // The extension comes from the node text, and the path is the dialog file's
                // directory plus that text, so linked files are looked up beside the open dialog
                // file.
                string extension = Path.GetExtension(_selectedNode.Text);
                fileNameStringBuilder.Append(_selectedNode.Text);
                if (File.Exists(fileNameStringBuilder.ToString()))
                {
                    if(extension.ToLower() == ".sct")
                    {
                        // The form must be an MDI child of SOALEditor. A .sct file opens as
                        // another dialog, and the four texture extensions below open as texture
                        // files.
                        SOALEditor parentForm = (SOALEditor)this.MdiParent;
                        parentForm.OpenDialogFile(fileNameStringBuilder.ToString());
                    }
                    else if(extension.ToLower() == ".mld" || extension.ToLower() == ".mll" || extension.ToLower() == ".mlk" || extension.ToLower() == ".sml")
                    {
                        SOALEditor parentForm = (SOALEditor)this.MdiParent;
                        parentForm.OpenTextureFile(fileNameStringBuilder.ToString());
                    }
                    else
                    {
                        MessageBox.Show("Sorry, unable to open files of type \"" + extension + "\" yet.");
                    }
                }
                else
                {
                    MessageBox.Show("Error: file does not exist in the current editing path.");
                }
            }
        }
        void associatedFilesTreeView_MouseDown(object sender, MouseEventArgs e)
        {
            // Only right clicks are handled. A node gets the shared menu only if its text contains
            // one of the openable extensions, so the root nodes get none.
            if (e.Button == MouseButtons.Right)
            {
                // find if the node under the cursor is an editable file
                TreeNode node = associatedFilesTreeView.GetNodeAt(e.X, e.Y);
                if (node != null)
                {
                    string nodeText = node.Text.ToLower();
                    // Contains is used, so the extension can appear anywhere in the node text, not
                    // only at its end.
                    if(nodeText.Contains(".mld") || nodeText.Contains(".mll") || nodeText.Contains(".mlk") 
                        || nodeText.Contains(".sml") || nodeText.Contains(".sct"))
                    {
                        // When the clicked node has no match, _selectedNode keeps its previous
                        // value.
                        _selectedNode = node;
                        node.ContextMenu = openFileContextMenu;
                    }
                }
            }
        }
    }
}
