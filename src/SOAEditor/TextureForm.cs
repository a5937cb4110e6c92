/*
 * Windows Forms window that loads a texture container into a TextureFile, lists its images under
 * one tree root, previews the selected image with its size and formats, and lets the user replace
 * that image or export one or all of them. OpenTextureFile has to run first, because it creates
 * _texFile and adds the tree nodes, and every handler indexes _texFile.images with _textureIndex,
 * which the tree selection sets. Preview and export both turn a GVRImage into a BitmapFile with
 * ConvertToBMP, then into a Bitmap with BitmapFileToBitmap. Save writes every image back into a
 * decompressed copy of the file on disk, recompresses it with AKLZ and overwrites the file.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using SOALEditor;

namespace SOAEditor
{
    public class TextureForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Container being edited; it stays null until OpenTextureFile runs, so the handlers that
        /// read it need a file to have been opened.
        /// </summary>
        private TextureFile _texFile;
        /// <summary>
        /// Index of the selected image in _texFile.images, and also of its child node under the
        /// tree root. OpenTextureFile sets it to 0 and each tree selection updates it.
        /// </summary>
        private uint        _textureIndex;

        private System.Windows.Forms.Panel TexturePanel;
        private System.Windows.Forms.TreeView textureTreeView;
        private System.Windows.Forms.GroupBox importExportGroupBox;
        private System.Windows.Forms.GroupBox textureInfoGroupBox;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.GroupBox currentTextureGroupBox;
        private System.Windows.Forms.PictureBox currentTexture;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.Label typeLabel;
        private System.Windows.Forms.Label pixelFormatLabel;
        private System.Windows.Forms.Label heightLabel;
        private System.Windows.Forms.Label widthLabel;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button importCurrentButton;
        private System.Windows.Forms.Button exportAllButton;
        private System.Windows.Forms.Button exportCurrentButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton jpegOption;
        private System.Windows.Forms.RadioButton pngOption;
        private System.Windows.Forms.RadioButton bmpOption;
        private System.Windows.Forms.RadioButton gifOption;
        private System.Windows.Forms.RadioButton tiffOption;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls only. The tree holds just the "Texture Select" root until
        /// OpenTextureFile adds a child node per image.
        /// </summary>
        public TextureForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer-owned components are released only on an explicit dispose; the base call
            // then disposes the form and its controls.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }



        /// <summary>
        /// Path of the open container. OpenTextureFile sets it before LoadFile, so it holds the new
        /// path even when loading throws. Save both reads and overwrites this path.
        /// </summary>
        private String m_fileName;
        public String FileName
        {
            get { return m_fileName; }
        }

        /// <summary>
        /// Returns false when decompression or compression yields null or the final write throws,
        /// and none of these shows a message. Only an exception outside the inner write reaches the
        /// outer catch, which does show one. Bytes that no SaveToFileOffset call rewrites keep the
        /// values they had in the file on disk.
        /// </summary>
        public bool Save()
        {
            try
            {
                // FileShare.None stops any other handle from sharing the file while it is read. It
                // is closed right after decompression so the FileMode.Create open below can take
                // it again.
                FileStream fp = new FileStream(m_fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
                MemoryStream memStream = AKLZ.Decompress(fp);
                fp.Close();

                if (memStream == null)
                    return false;

                // Each image writes its own data into the decompressed stream at its position in
                // the file.
                foreach ( GVRImage gvr in _texFile.images)
                {
                    gvr.SaveToFileOffset(memStream);
                }

                // The last SaveToFileOffset call may leave the position mid-stream, so it is
                // rewound before the stream goes to AKLZ.Compress.
                memStream.Seek(0, SeekOrigin.Begin);

                MemoryStream compressed = AKLZ.Compress(memStream);

                if (compressed != null)
                {
                    try
                    {
                        // FileMode.Create truncates the existing file, so a shorter compressed
                        // result leaves none of the old trailing bytes behind.
                        using (BufferedStream bufferedOutputStream = new BufferedStream(new FileStream(m_fileName, FileMode.Create, FileAccess.Write)))
                        {
                            compressed.WriteTo(bufferedOutputStream);
                        }
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                }
                else
                    return false;
                return true;
            }
            catch
            {
                MessageBox.Show("Could not save texture file.", "Error", MessageBoxButtons.OK);
                return false;
            }
        }
        /// <summary>
        /// Loads a container and rebuilds the tree. _texFile is replaced before the try, so a
        /// failed load still discards the previous container. Returns false with a message when the
        /// file has no images or when anything throws. On success the nodes are added in list
        /// order, so a node's index equals its image's index, which textureTreeView_AfterSelect
        /// depends on.
        /// </summary>
        public bool OpenTextureFile(string fileName)
        {
            _texFile = new TextureFile();

            try
            {
                m_fileName = fileName;
                _texFile.LoadFile(fileName);
                _textureIndex = 0;

                if (_texFile.images.Count == 0)
                {
                    MessageBox.Show("Error. File does not contain any textures.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // Nodes[0] is the designer's root node; only its children are cleared and rebuilt.
                this.textureTreeView.Nodes[0].Nodes.Clear();

                for (int i = 0; i < _texFile.images.Count; i++)
                {
                    GVRImage texture = (GVRImage)_texFile.images[i];
                    // Node text is whatever follows the last backslash, so "tex\\a.gvr" shows as
                    // "a.gvr". With no backslash, LastIndexOf returns -1, +1 gives 0, and the
                    // whole name is kept.
                    string   name    = texture.fileName.Substring(texture.fileName.LastIndexOf("\\")+1);
                    TreeNode node    = new TreeNode(name);
                    this.textureTreeView.Nodes[0].Nodes.Add(node);
                }

                this.textureTreeView.ExpandAll();
                // Shows image 0 directly, matching the index reset above.
                reloadTexture(_textureIndex);

                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("Error. Could not load texture file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The full exception goes to the console while the message box stays generic.
                System.Console.WriteLine(e.ToString());
                return false;
            }
        }
        /// <summary>
        /// Asks for a path first. Cancelling returns false and leaves the current container
        /// untouched.
        /// </summary>
        public bool OpenTextureFile()
        {
            OpenFileDialog dlg = new OpenFileDialog();

            dlg.Filter = "Texture files (*.SML;*.MLD;*.MLK;*.MLL;*.gvr)|*.SML;*.MLD;*.MLK;*.MLL;*.gvr";
            dlg.Title  = "Select a texture file";

            if (dlg.ShowDialog() != DialogResult.OK)
                return false;

            return OpenTextureFile(dlg.FileName);
        }

        /// <summary>
        /// The filter list depends on the current image's texture type, and the 1-based FilterIndex
        /// picks the importer. For Dxt1, entry 1 (dds) goes to ImportDxt1 and any other entry to
        /// ImportGVR. For other types, entry 6 goes to ImportGVR and entries 1 to 5 go to
        /// ImportGenericImage.
        /// </summary>
        private void importCurrentButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            // The current image is read before the dialog opens so the filter can match its type.
            GVRImage       gvr = (GVRImage)_texFile.images[(int)_textureIndex];
            bool           isDxt1 = false;

            if (gvr.textureType == GVRTextureType.Dxt1)
            {
                dlg.Filter = "Dxt1 Texture File (*.dds)|*.dds|GVR Texture File(*.gvr)|*.gvr";
                isDxt1 = true;
            }
            else
            {
                dlg.Filter = "Windows Bitmap (.bmp)|*.bmp|Portable Network Graphics (*.png)|*.png|" +
                             "Tagged Image File Format (*.tiff)|*.tif;*.tiff|JPEG File Interchange Format (*.jpg)|*.jpg;*.jpeg|" +
                             "Graphics Interchange Format (.gif)|*.gif|GVR Texture File(*.gvr)|*.gvr";
            }

            dlg.Title = "Select a texture file";
            dlg.Multiselect = false;
            dlg.CheckFileExists = true;
            dlg.CheckPathExists = true;
            dlg.AutoUpgradeEnabled = true;
            dlg.ValidateNames = true;

            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            if (isDxt1)
            {
                switch (dlg.FilterIndex)
                {
                    //dds
                    case 1:
                        ImportDxt1(dlg.FileName);
                        break;
                    //gvr
                    default:
                        ImportGVR(dlg.FileName);
                        break;
                }
            }
            else
            {
                switch (dlg.FilterIndex)
                {
                    //gvr
                    case 6:
                        ImportGVR(dlg.FileName);
                        break;
                    //unknown format
                    default:
                        ImportGenericImage(dlg.FileName);
                        break;
                }
            }
        }
        /// <summary>
        /// Replaces the current image's pixels only when the dds is valid, has the same height and
        /// width as the image, is square, and its DataSize is no larger than the image's. For
        /// example, a 128x128 dds over a 128x128 texture is accepted, while 128x64 is rejected even
        /// over a 128x64 texture, and it gets the same "dimensions must match" message.
        /// </summary>
        private void ImportDxt1(string fileName)
        {
            Dxt1Image dds = new Dxt1Image(fileName);
            GVRImage  gvr = (GVRImage)_texFile.images[(int)_textureIndex];

            if (!dds.IsValid)
            {
                MessageBox.Show("Error. Could not import image file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (dds.Height == gvr.height && dds.Width == gvr.width &&
                dds.Height == dds.Width && dds.DataSize <= gvr.DataSize)
            {
                // PixelData is assigned first and PreprocessPixelData then runs on it. The image
                // is stored back at the current index and the preview is redrawn from it.
                gvr.PixelData = dds.TextureData;
                gvr.PreprocessPixelData();
                _texFile.images[(int)_textureIndex] = gvr;
                reloadTexture(_textureIndex);
            }
            else
            {
                MessageBox.Show("Error. Imported image dimensions must match.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Loads a standalone GVR file, and TextureFile.ImportGVR decides whether it is accepted at
        /// the current index. Only on true is the list entry replaced and the preview reloaded. A
        /// failed load returns with no message from this method.
        /// </summary>
        private void ImportGVR(string fileName)
        {
            GVRImage img = new GVRImage(fileName);

            if (!img.LoadFromFile(fileName))
                return;

            if (_texFile.ImportGVR(img, (int)_textureIndex))
            {
                _texFile.images[(int)_textureIndex] = img;
                reloadTexture(_textureIndex);
            }
        }
        /// <summary>
        /// Draws the source onto a new 32bpp ARGB bitmap of the same size, so any source pixel
        /// format comes out as 4 bytes per pixel. It then copies width*height*4 bytes from Scan0. A
        /// 32bpp row is always width*4 bytes, so rows lie back to back; a 16x8 image gives 512
        /// bytes.
        /// </summary>
        private byte[] ConvertBitmapToRaw(Bitmap bitmap)
        {
            byte[] rawData = new byte[bitmap.Width * bitmap.Height * 4];

            Bitmap memBmp = new Bitmap(bitmap.Width, bitmap.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            using (Graphics gr = Graphics.FromImage(memBmp))
                gr.DrawImage(bitmap, 0, 0, bitmap.Width, bitmap.Height);

            System.Drawing.Imaging.BitmapData bmpData = memBmp.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height),
                                                                        System.Drawing.Imaging.ImageLockMode.ReadOnly,
                                                                        memBmp.PixelFormat);

            System.Runtime.InteropServices.Marshal.Copy(bmpData.Scan0, rawData, 0, rawData.Length);

            return rawData;
        }

        private void ImportGenericImage(string fileName)
        {
        }
        /// <summary>
        /// Asks for a folder, then runs the branch of the checked format radio button (PNG by
        /// default). The five loops differ only in extension and ImageFormat, so a change to one
        /// usually belongs in all five.
        /// </summary>
        private void exportAllButton_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();

            dlg.Description = "Texture export location";
            dlg.ShowNewFolderButton = true;

            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            if (bmpOption.Checked)
            {
                string fileName;

                for (int t = 0; t < _texFile.images.Count; t++)
                {
                    GVRImage texture = (GVRImage)_texFile.images[t];

                    // Keeps the old name's file part after a backslash, so "tex\\a.gvr" or a plain
                    // "a.gvr" under "out" becomes "out\\a.gvr". This rewrites the texture's own
                    // fileName, so later name displays and exports see the new path.
                    texture.fileName = dlg.SelectedPath + "\\" + Path.GetFileName(texture.fileName.Replace('\\', Path.DirectorySeparatorChar));

                    BitmapFile tmpBmp = texture.ConvertToBMP();
                    // Cuts at the last dot and adds the extension, so "out\\a.gvr" becomes
                    // "out\\a.bmp".
                    fileName = texture.fileName.Substring(0, texture.fileName.LastIndexOf('.')) + ".bmp";

                    // Each bitmap is disposed right after saving. Backslashes become the platform
                    // separator before the path is used.
                    using (Bitmap bitmap = this.BitmapFileToBitmap(tmpBmp))
                        bitmap.Save(fileName.Replace('\\', Path.DirectorySeparatorChar), System.Drawing.Imaging.ImageFormat.Bmp);
                }
            }
            else if (pngOption.Checked)
            {
                string fileName;

                for (int t = 0; t < _texFile.images.Count; t++)
                {
                    GVRImage texture = (GVRImage)_texFile.images[t];

                    texture.fileName = dlg.SelectedPath + "\\" + Path.GetFileName(texture.fileName.Replace('\\', Path.DirectorySeparatorChar));

                    BitmapFile tmpBmp = texture.ConvertToBMP();
                    fileName = texture.fileName.Substring(0, texture.fileName.LastIndexOf('.')) + ".png";

                    using (Bitmap bitmap = this.BitmapFileToBitmap(tmpBmp))
                        bitmap.Save(fileName.Replace('\\', Path.DirectorySeparatorChar), System.Drawing.Imaging.ImageFormat.Png);
                }
            }
            else if (tiffOption.Checked)
            {
                string fileName;

                for (int t = 0; t < _texFile.images.Count; t++)
                {
                    GVRImage texture = (GVRImage)_texFile.images[t];

                    texture.fileName = dlg.SelectedPath + "\\" + Path.GetFileName(texture.fileName.Replace('\\', Path.DirectorySeparatorChar));

                    BitmapFile tmpBmp = texture.ConvertToBMP();
                    // This branch writes ".tiff", while the single-image filter also offers
                    // ".tif".
                    fileName = texture.fileName.Substring(0, texture.fileName.LastIndexOf('.')) + ".tiff";

                    using (Bitmap bitmap = this.BitmapFileToBitmap(tmpBmp))
                        bitmap.Save(fileName.Replace('\\', Path.DirectorySeparatorChar), System.Drawing.Imaging.ImageFormat.Tiff);
                }
            }
            else if (jpegOption.Checked)
            {
                string fileName;

                for (int t = 0; t < _texFile.images.Count; t++)
                {
                    GVRImage texture = (GVRImage)_texFile.images[t];

                    texture.fileName = dlg.SelectedPath + "\\" + Path.GetFileName(texture.fileName.Replace('\\', Path.DirectorySeparatorChar));

                    BitmapFile tmpBmp = texture.ConvertToBMP();
                    fileName = texture.fileName.Substring(0, texture.fileName.LastIndexOf('.')) + ".jpg";

                    using (Bitmap bitmap = this.BitmapFileToBitmap(tmpBmp))
                        bitmap.Save(fileName.Replace('\\', Path.DirectorySeparatorChar), System.Drawing.Imaging.ImageFormat.Jpeg);
                }
            }
            else if (gifOption.Checked)
            {
                string fileName;

                for (int t = 0; t < _texFile.images.Count; t++)
                {
                    GVRImage texture = (GVRImage)_texFile.images[t];

                    texture.fileName = dlg.SelectedPath + "\\" + Path.GetFileName(texture.fileName.Replace('\\', Path.DirectorySeparatorChar));

                    BitmapFile tmpBmp = texture.ConvertToBMP();
                    fileName = texture.fileName.Substring(0, texture.fileName.LastIndexOf('.')) + ".gif";

                    using (Bitmap bitmap = this.BitmapFileToBitmap(tmpBmp))
                        bitmap.Save(fileName.Replace('\\', Path.DirectorySeparatorChar), System.Drawing.Imaging.ImageFormat.Gif);
                }
            }

            // Reports the number of images in the container, shown after the chosen loop finishes.
            MessageBox.Show(_texFile.images.Count + " files exported.");
        }
        /// <summary>
        /// The current image is converted before the dialog opens. FilterIndex 1 to 5 saves the
        /// bitmap in that format. FilterIndex 6 points gvr.fileName at the chosen path and calls
        /// gvr.Save, so the image keeps the new path, which the name label shows on the next
        /// reload. The bitmap is built even for entry 6 and is disposed after the switch.
        /// </summary>
        private void exportCurrentButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();

            dlg.Title             = "Select a save location";
            dlg.OverwritePrompt   = true;
            dlg.CheckPathExists   = true;
            dlg.AutoUpgradeEnabled= true;
            dlg.ValidateNames     = true;
            dlg.Filter =    "Windows Bitmap (.bmp)|*.bmp|Portable Network Graphics (*.png)|*.png|" + 
                            "Tagged Image File Format (*.tiff)|*.tif;*.tiff|JPEG File Interchange Format (*.jpg)|*.jpg;*.jpeg|" + 
                            "Graphics Interchange Format (.gif)|*.gif|GVR Texture (.gvr)|*.gvr";

            GVRImage gvr = (GVRImage)_texFile.images[(int)_textureIndex];
            BitmapFile bmp = gvr.ConvertToBMP();

            // The suggested name is cut at the first dot, so "tex\\a.b.gvr" becomes "tex\\a".
            dlg.FileName = gvr.fileName.Substring(0, gvr.fileName.IndexOf('.'));

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Bitmap bitmap = this.BitmapFileToBitmap(bmp);
                switch (dlg.FilterIndex)
                {
                    case 1:
                        bitmap.Save(dlg.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
                        break;
                    case 2:
                        bitmap.Save(dlg.FileName, System.Drawing.Imaging.ImageFormat.Png);
                        break;
                    case 3:
                        bitmap.Save(dlg.FileName, System.Drawing.Imaging.ImageFormat.Tiff);
                        break;
                    case 4: 
                        bitmap.Save(dlg.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                        break;
                    case 5:
                        bitmap.Save(dlg.FileName, System.Drawing.Imaging.ImageFormat.Gif);
                        break;
                    case 6:
                        gvr.fileName = dlg.FileName;
                        gvr.Save();
                        break;
                }
                bitmap.Dispose();
            }
        }

        /// <summary>
        /// Checks the index against the image count, disposes the previous preview image before
        /// replacing it, and then refreshes the labels and the preview from the selected image.
        /// </summary>
        private void reloadTexture(long index)
        {
            if (index < 0 || index >= _texFile.images.Count)
            {
                MessageBox.Show("Error. Invalid texture index.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (currentTexture.Image != null)
            {
                currentTexture.Image.Dispose();
            }

            GVRImage gvr = (GVRImage)_texFile.images[(int)index];
            // Import is enabled only for Dxt1 textures, so the non-Dxt1 filter in
            // importCurrentButton_Click is reached only while the button stays enabled from a Dxt1
            // texture.
            if (gvr.textureType != GVRTextureType.Dxt1)
            {
                importCurrentButton.Enabled = false;
            }
            else
            {
                importCurrentButton.Enabled = true;
            }

            BitmapFile bmp = gvr.ConvertToBMP();

            nameLabel.Text = "Name: " + gvr.fileName.Substring(gvr.fileName.LastIndexOf('\\')+1);

            // A texture 64 wide or less is centred in a fixed 100x100 group; a 32x32 texture lands
            // at (34,34). Wider textures sit at (10,20) in a group padded by 20 and 30, so 256x128
            // gives a 276x158 group.
            currentTexture.Size = new System.Drawing.Size(gvr.width, gvr.height);
            if (gvr.width <= 64)
            {
                this.currentTextureGroupBox.Size = new Size(100, 100);
                currentTexture.Location = new System.Drawing.Point((100-gvr.width)/2, (100-gvr.height)/2);
            }
            else
            {
                currentTexture.Location = new System.Drawing.Point(10, 20);
                this.currentTextureGroupBox.Size = new Size(gvr.width + 20, gvr.height + 30);
            }

            widthLabel.Text  = "Width: " + gvr.width;
            heightLabel.Text = "Height: " + gvr.height;
            pixelFormatLabel.Text = "Pixel format: " + gvr.pixelFormat.ToString();
            typeLabel.Text   = "Type: " + gvr.textureType.ToString();

            // Assigned last; this is the image that the next reload disposes.
            currentTexture.Image = BitmapFileToBitmap(bmp);
        }
        /// <summary>
        /// The node's index is used as the image index. Selecting the root itself gives index 0,
        /// since it is Nodes[0], and so shows the first image.
        /// </summary>
        private void textureTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            _textureIndex = (uint)e.Node.Index;
            this.reloadTexture(_textureIndex);
            // Forces an immediate repaint of the tree after the preview change.
            textureTreeView.Update();
        }

        /// <summary>
        /// Makes a 32bpp ARGB bitmap of the BitmapFile's size and copies bmf.buffer into its locked
        /// bits from Scan0. The buffer has to hold 4 bytes per pixel in row order and be no longer
        /// than width*height*4; a 64x64 image takes 16384 bytes.
        /// </summary>
        private Bitmap BitmapFileToBitmap(BitmapFile bmf)
        {
            Bitmap bmp = new Bitmap(bmf.width, bmf.height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            System.Drawing.Imaging.BitmapData bmpData = bmp.LockBits(new Rectangle(0, 0, bmf.width, bmf.height),
                                                                            System.Drawing.Imaging.ImageLockMode.WriteOnly,
                                                                            bmp.PixelFormat);

            Marshal.Copy(bmf.buffer, 0, bmpData.Scan0, bmf.buffer.Length);
            // Unlocking writes the copied pixels into the bitmap before it is returned.
            bmp.UnlockBits(bmpData);
            return bmp;
        }


        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Texture Select");
            this.TexturePanel = new System.Windows.Forms.Panel();
            this.currentTextureGroupBox = new System.Windows.Forms.GroupBox();
            this.currentTexture = new System.Windows.Forms.PictureBox();
            this.importExportGroupBox = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.importCurrentButton = new System.Windows.Forms.Button();
            this.exportCurrentButton = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.jpegOption = new System.Windows.Forms.RadioButton();
            this.pngOption = new System.Windows.Forms.RadioButton();
            this.bmpOption = new System.Windows.Forms.RadioButton();
            this.gifOption = new System.Windows.Forms.RadioButton();
            this.tiffOption = new System.Windows.Forms.RadioButton();
            this.exportAllButton = new System.Windows.Forms.Button();
            this.textureInfoGroupBox = new System.Windows.Forms.GroupBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.typeLabel = new System.Windows.Forms.Label();
            this.pixelFormatLabel = new System.Windows.Forms.Label();
            this.heightLabel = new System.Windows.Forms.Label();
            this.widthLabel = new System.Windows.Forms.Label();
            this.textureTreeView = new System.Windows.Forms.TreeView();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.TexturePanel.SuspendLayout();
            this.currentTextureGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.currentTexture)).BeginInit();
            this.importExportGroupBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.textureInfoGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // TexturePanel
            // 
            this.TexturePanel.AutoScroll = true;
            this.TexturePanel.Controls.Add(this.currentTextureGroupBox);
            this.TexturePanel.Controls.Add(this.importExportGroupBox);
            this.TexturePanel.Controls.Add(this.textureInfoGroupBox);
            this.TexturePanel.Controls.Add(this.textureTreeView);
            this.TexturePanel.Controls.Add(this.menuStrip1);
            this.TexturePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TexturePanel.Location = new System.Drawing.Point(0, 0);
            this.TexturePanel.Name = "TexturePanel";
            this.TexturePanel.Size = new System.Drawing.Size(792, 566);
            this.TexturePanel.TabIndex = 0;
            // 
            // currentTextureGroupBox
            // 
            this.currentTextureGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.currentTextureGroupBox.Controls.Add(this.currentTexture);
            this.currentTextureGroupBox.Location = new System.Drawing.Point(3, 371);
            this.currentTextureGroupBox.Name = "currentTextureGroupBox";
            this.currentTextureGroupBox.Size = new System.Drawing.Size(236, 183);
            this.currentTextureGroupBox.TabIndex = 4;
            this.currentTextureGroupBox.TabStop = false;
            this.currentTextureGroupBox.Text = "Current Texture";
            // 
            // currentTexture
            // 
            this.currentTexture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.currentTexture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.currentTexture.Location = new System.Drawing.Point(3, 16);
            this.currentTexture.Name = "currentTexture";
            this.currentTexture.Size = new System.Drawing.Size(230, 164);
            this.currentTexture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.currentTexture.TabIndex = 0;
            this.currentTexture.TabStop = false;
            // 
            // importExportGroupBox
            // 
            this.importExportGroupBox.Controls.Add(this.groupBox2);
            this.importExportGroupBox.Controls.Add(this.groupBox3);
            this.importExportGroupBox.Location = new System.Drawing.Point(245, 133);
            this.importExportGroupBox.Name = "importExportGroupBox";
            this.importExportGroupBox.Size = new System.Drawing.Size(301, 232);
            this.importExportGroupBox.TabIndex = 2;
            this.importExportGroupBox.TabStop = false;
            this.importExportGroupBox.Text = "Import/Export";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.importCurrentButton);
            this.groupBox2.Controls.Add(this.exportCurrentButton);
            this.groupBox2.Location = new System.Drawing.Point(6, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(113, 96);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Current Image";
            // 
            // importCurrentButton
            // 
            this.importCurrentButton.Location = new System.Drawing.Point(6, 19);
            this.importCurrentButton.Name = "importCurrentButton";
            this.importCurrentButton.Size = new System.Drawing.Size(91, 23);
            this.importCurrentButton.TabIndex = 0;
            this.importCurrentButton.Text = "Import...";
            this.importCurrentButton.UseVisualStyleBackColor = true;
            this.importCurrentButton.Click += new System.EventHandler(this.importCurrentButton_Click);
            // 
            // exportCurrentButton
            // 
            this.exportCurrentButton.Location = new System.Drawing.Point(6, 51);
            this.exportCurrentButton.Name = "exportCurrentButton";
            this.exportCurrentButton.Size = new System.Drawing.Size(92, 23);
            this.exportCurrentButton.TabIndex = 0;
            this.exportCurrentButton.Text = "Export...";
            this.exportCurrentButton.UseVisualStyleBackColor = true;
            this.exportCurrentButton.Click += new System.EventHandler(this.exportCurrentButton_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox1);
            this.groupBox3.Controls.Add(this.exportAllButton);
            this.groupBox3.Location = new System.Drawing.Point(125, 19);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(158, 207);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "All Images";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.jpegOption);
            this.groupBox1.Controls.Add(this.pngOption);
            this.groupBox1.Controls.Add(this.bmpOption);
            this.groupBox1.Controls.Add(this.gifOption);
            this.groupBox1.Controls.Add(this.tiffOption);
            this.groupBox1.Location = new System.Drawing.Point(6, 51);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(146, 150);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Format";
            // 
            // jpegOption
            // 
            this.jpegOption.AutoSize = true;
            this.jpegOption.Location = new System.Drawing.Point(31, 124);
            this.jpegOption.Name = "jpegOption";
            this.jpegOption.Size = new System.Drawing.Size(52, 17);
            this.jpegOption.TabIndex = 6;
            this.jpegOption.Text = "JPEG";
            this.jpegOption.UseVisualStyleBackColor = true;
            // 
            // pngOption
            // 
            this.pngOption.AutoSize = true;
            this.pngOption.Checked = true;
            this.pngOption.Location = new System.Drawing.Point(31, 28);
            this.pngOption.Name = "pngOption";
            this.pngOption.Size = new System.Drawing.Size(48, 17);
            this.pngOption.TabIndex = 2;
            this.pngOption.TabStop = true;
            this.pngOption.Text = "PNG";
            this.pngOption.UseVisualStyleBackColor = true;
            // 
            // bmpOption
            // 
            this.bmpOption.AutoSize = true;
            this.bmpOption.Location = new System.Drawing.Point(31, 52);
            this.bmpOption.Name = "bmpOption";
            this.bmpOption.Size = new System.Drawing.Size(48, 17);
            this.bmpOption.TabIndex = 3;
            this.bmpOption.Text = "BMP";
            this.bmpOption.UseVisualStyleBackColor = true;
            // 
            // gifOption
            // 
            this.gifOption.AutoSize = true;
            this.gifOption.Location = new System.Drawing.Point(31, 100);
            this.gifOption.Name = "gifOption";
            this.gifOption.Size = new System.Drawing.Size(42, 17);
            this.gifOption.TabIndex = 5;
            this.gifOption.Text = "GIF";
            this.gifOption.UseVisualStyleBackColor = true;
            // 
            // tiffOption
            // 
            this.tiffOption.AutoSize = true;
            this.tiffOption.Location = new System.Drawing.Point(31, 76);
            this.tiffOption.Name = "tiffOption";
            this.tiffOption.Size = new System.Drawing.Size(47, 17);
            this.tiffOption.TabIndex = 4;
            this.tiffOption.Text = "TIFF";
            this.tiffOption.UseVisualStyleBackColor = true;
            // 
            // exportAllButton
            // 
            this.exportAllButton.Location = new System.Drawing.Point(27, 19);
            this.exportAllButton.Name = "exportAllButton";
            this.exportAllButton.Size = new System.Drawing.Size(91, 23);
            this.exportAllButton.TabIndex = 1;
            this.exportAllButton.Text = "Export All...";
            this.exportAllButton.UseVisualStyleBackColor = true;
            this.exportAllButton.Click += new System.EventHandler(this.exportAllButton_Click);
            // 
            // textureInfoGroupBox
            // 
            this.textureInfoGroupBox.Controls.Add(this.nameLabel);
            this.textureInfoGroupBox.Controls.Add(this.typeLabel);
            this.textureInfoGroupBox.Controls.Add(this.pixelFormatLabel);
            this.textureInfoGroupBox.Controls.Add(this.heightLabel);
            this.textureInfoGroupBox.Controls.Add(this.widthLabel);
            this.textureInfoGroupBox.Location = new System.Drawing.Point(245, 27);
            this.textureInfoGroupBox.Name = "textureInfoGroupBox";
            this.textureInfoGroupBox.Size = new System.Drawing.Size(277, 100);
            this.textureInfoGroupBox.TabIndex = 1;
            this.textureInfoGroupBox.TabStop = false;
            this.textureInfoGroupBox.Text = "Texture Information";
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nameLabel.Location = new System.Drawing.Point(6, 78);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(40, 15);
            this.nameLabel.TabIndex = 4;
            this.nameLabel.Text = "Name:";
            // 
            // typeLabel
            // 
            this.typeLabel.AutoSize = true;
            this.typeLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.typeLabel.Location = new System.Drawing.Point(105, 47);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(36, 15);
            this.typeLabel.TabIndex = 3;
            this.typeLabel.Text = "Type:";
            // 
            // pixelFormatLabel
            // 
            this.pixelFormatLabel.AutoSize = true;
            this.pixelFormatLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pixelFormatLabel.Location = new System.Drawing.Point(105, 16);
            this.pixelFormatLabel.Name = "pixelFormatLabel";
            this.pixelFormatLabel.Size = new System.Drawing.Size(69, 15);
            this.pixelFormatLabel.TabIndex = 2;
            this.pixelFormatLabel.Text = "Pixel Format:";
            // 
            // heightLabel
            // 
            this.heightLabel.AutoSize = true;
            this.heightLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.heightLabel.Location = new System.Drawing.Point(6, 47);
            this.heightLabel.Name = "heightLabel";
            this.heightLabel.Size = new System.Drawing.Size(43, 15);
            this.heightLabel.TabIndex = 1;
            this.heightLabel.Text = "Height:";
            // 
            // widthLabel
            // 
            this.widthLabel.AutoSize = true;
            this.widthLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.widthLabel.Location = new System.Drawing.Point(6, 16);
            this.widthLabel.Name = "widthLabel";
            this.widthLabel.Size = new System.Drawing.Size(40, 15);
            this.widthLabel.TabIndex = 0;
            this.widthLabel.Text = "Width:";
            // 
            // textureTreeView
            // 
            this.textureTreeView.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.textureTreeView.HideSelection = false;
            this.textureTreeView.Location = new System.Drawing.Point(3, 27);
            this.textureTreeView.Name = "textureTreeView";
            treeNode1.Name = "rootNode";
            treeNode1.Text = "Texture Select";
            this.textureTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.textureTreeView.Size = new System.Drawing.Size(236, 338);
            this.textureTreeView.TabIndex = 0;
            this.textureTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.textureTreeView_AfterSelect);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(792, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // TextureForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.TexturePanel);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "TextureForm";
            this.Text = "Texture Editor";
            this.TexturePanel.ResumeLayout(false);
            this.TexturePanel.PerformLayout();
            this.currentTextureGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.currentTexture)).EndInit();
            this.importExportGroupBox.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.textureInfoGroupBox.ResumeLayout(false);
            this.textureInfoGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
