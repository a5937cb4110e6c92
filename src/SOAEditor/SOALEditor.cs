/*
 * Hosts every editor as an MDI child of one main window. Each open path builds a form and loads
 * its file, then ShowChild either shows the form inside the window or disposes it when loading
 * failed. File > Save checks the active child's type and calls that form's Save, showing one error
 * box when it reports false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOAEditor
{
    /// <summary>
    /// The MDI main window. Each editor opens as a child, and File > Save saves the active one.
    /// </summary>
    public class SOALEditor : System.Windows.Forms.Form
    {
        private MenuStrip menuStrip1;

        public SOALEditor()
        {
            this.Text = "SOAL Editor";
            this.IsMdiContainer = true;
            // room for a 792x566 child with its border and caption, also where Mono scales the
            // child up to its larger default font
            this.ClientSize = new Size(960, 700);

            menuStrip1 = new MenuStrip();
            ToolStripMenuItem fileMenu = new ToolStripMenuItem("&File");
            fileMenu.DropDownItems.Add("Open Game Data...", null, new EventHandler(openGameData_Click));
            fileMenu.DropDownItems.Add("Open Dialog File...", null, new EventHandler(openDialogFile_Click));
            fileMenu.DropDownItems.Add("Open Texture File...", null, new EventHandler(openTextureFile_Click));
            fileMenu.DropDownItems.Add(new ToolStripSeparator());
            fileMenu.DropDownItems.Add("Save", null, new EventHandler(save_Click));
            fileMenu.DropDownItems.Add(new ToolStripSeparator());
            fileMenu.DropDownItems.Add("Exit", null, new EventHandler(exit_Click));
            menuStrip1.Items.Add(fileMenu);
            // MainMenuStrip names the strip used for MDI menu merging, and adding it to Controls
            // is what puts it on screen.
            this.MainMenuStrip = menuStrip1;
            this.Controls.Add(menuStrip1);
        }

        /// <summary>
        /// The BinFile is loaded before the form is shown. A bad file shows the error box, logs the
        /// exception and leaves no child window behind.
        /// </summary>
        public void OpenGameData(string fileName)
        {
            GameDataForm form = new GameDataForm();
            bool opened = true;
            try
            {
                form.BinFile = new BinFile(fileName);
            }
            catch (Exception e)
            {
                MessageBox.Show("Error. Could not load game data file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(e.ToString());
                opened = false;
            }
            ShowChild(form, opened);
        }

        /// <summary>
        /// The path is passed in here, unlike in openDialogFile_Click. The form's bool result alone
        /// decides whether the form is shown.
        /// </summary>
        public void OpenDialogFile(string fileName)
        {
            DialogForm form = new DialogForm();
            ShowChild(form, form.OpenDialogFile(fileName));
        }

        public void OpenTextureFile(string fileName)
        {
            TextureForm form = new TextureForm();
            ShowChild(form, form.OpenTextureFile(fileName));
        }

        /// <summary>
        /// Shows form inside the window when its file opened, else drops it.
        /// </summary>
        private void ShowChild(Form form, bool opened)
        {
            if (!opened)
            {
                form.Dispose();
                return;
            }
            // MdiParent must be set before Show so the form opens inside this window and becomes
            // ActiveMdiChild. The save handler and the tests read ActiveMdiChild right after
            // opening.
            form.MdiParent = this;
            form.Show();
        }

        private void openGameData_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Game data files (*.bin)|*.bin";
            dlg.Title = "Select a game data file";
            if (dlg.ShowDialog() == DialogResult.OK)
                OpenGameData(dlg.FileName);
        }

        private void openDialogFile_Click(object sender, EventArgs e)
        {
            DialogForm form = new DialogForm();
            // This uses the form's parameterless overload. ShowChild disposes the form when that
            // overload returns false.
            ShowChild(form, form.OpenDialogFile());
        }

        private void openTextureFile_Click(object sender, EventArgs e)
        {
            TextureForm form = new TextureForm();
            ShowChild(form, form.OpenTextureFile());
        }

        private void save_Click(object sender, EventArgs e)
        {
            Form child = this.ActiveMdiChild;
            bool saved = true;
            // With no active child, or a child of some other type, saved stays true and nothing is
            // reported.
            if (child is GameDataForm)
                saved = ((GameDataForm)child).Save();
            else if (child is DialogForm)
                saved = ((DialogForm)child).Save();
            else if (child is TextureForm)
                saved = ((TextureForm)child).Save();
            if (!saved)
                MessageBox.Show("Error. Could not save the file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
