/*
 * Checks the texture window against the archive built by TestFiles. The tree lists each GVR
 * texture, and the labels and picture follow the selection. Export writes the current texture or
 * every texture in the chosen format, import replaces a DXT1 texture only with a DDS or GVR of the
 * same size, and Save writes a compressed archive that reopens with the change. The helpers reach
 * controls by name and read pixels from the shown bitmap, while Blocks makes DXT1 data whose red
 * and blue show where each block lands.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SOALEditor;
using Xunit;

namespace SOAEditor.Tests
{
    public class TextureTests
    {
        static readonly Color Red = Color.FromArgb(255, 255, 0, 0);
        static readonly Color Blue = Color.FromArgb(255, 0, 0, 255);

        /// <summary>
        /// Opening makes the new texture window the active MDI child, which is cast and returned.
        /// </summary>
        static TextureForm Open(SOALEditor main, string path)
        {
            main.OpenTextureFile(path);
            return (TextureForm)main.ActiveMdiChild;
        }

        static void Select(TextureForm form, int index)
        {
            TreeView tree = Ui.Get<TreeView>(form, "textureTreeView");
            // Textures are the children of the single root node, and changing the selection is
            // what updates the labels and the picture.
            tree.SelectedNode = tree.Nodes[0].Nodes[index];
        }

        static Color Pixel(TextureForm form, int x, int y)
        {
            return ((Bitmap)Ui.Get<PictureBox>(form, "currentTexture").Image).GetPixel(x, y);
        }

        static string Labels(TextureForm form)
        {
            // Every label is followed by '|', the last one included, so expected strings end in
            // '|'.
            string text = "";
            foreach (string label in new string[] { "nameLabel", "widthLabel", "heightLabel", "pixelFormatLabel", "typeLabel" })
                text += Ui.Get<Label>(form, label).Text + "|";
            return text;
        }

        /// <summary>
        /// DXT1 blocks in DDS order, blue (index 0) and red (index 1): the first 4x4 block has a red
        /// left column, the block numbered red is all red.
        /// </summary>
        static byte[] Blocks(int count, int red)
        {
            // Each block is colour 0 = 0x001F (blue in RGB565) and colour 1 = 0xF800 (red), both
            // little-endian, then four index bytes. Each index byte covers one row at two bits per
            // pixel, with the lowest bits for the leftmost pixel. So 0x01 picks red only at the
            // left, 0x55 picks red for all four pixels, and 0x00 leaves all blue.
            byte[] blocks = new byte[count * 8];
            for (int b = 0; b < count; b++)
            {
                // Block 0 is tested first, so Blocks(n, 0) yields no all-red block.
                byte indices = (byte)(b == 0 ? 0x01 : b == red ? 0x55 : 0x00);
                byte[] block = { 0x1F, 0x00, 0x00, 0xF8, indices, indices, indices, indices };
                block.CopyTo(blocks, b * 8);
            }
            return blocks;
        }

        static string Dds(string dir, int size)
        {
            // A size by size image has size * size / 16 blocks, 16 for size 16, and block 1 is the
            // all-red one.
            return TestFiles.Dds(dir, size, Blocks(size * size / 16, 1));
        }

        [Fact]
        public void ListsTheTexturesAndShowsTheSelectedOne()
        {
            using (SOALEditor main = Ui.Start())
            {
                TextureForm form = Open(main, TestFiles.Archive(Ui.TempDir(), "ship.mld"));
                TreeNode root = Ui.Get<TreeView>(form, "textureTreeView").Nodes[0];
                Assert.Equal(3, root.Nodes.Count);
                Assert.Equal("2.gvr", root.Nodes[2].Text);
                // The first texture is shown without any selection being made.
                Assert.Equal("Name: 0.gvr|Width: 8|Height: 8|Pixel format: Rgb5a3|Type: Rgb5a3|", Labels(form));
                Assert.Equal(Red, Pixel(form, 7, 7));

                Select(form, 1);
                Assert.Equal("Name: 1.gvr|Width: 8|Height: 8|Pixel format: Rgb5a3|Type: Index4|", Labels(form));
                Assert.Equal(Color.FromArgb(255, 255, 255, 255), Pixel(form, 0, 0));
                Assert.Equal(Color.FromArgb(255, 0, 0, 0), Pixel(form, 1, 0));

                Select(form, 2);
                Assert.Equal("Name: 2.gvr|Width: 16|Height: 16|Pixel format: Rgb5a3|Type: Dxt1|", Labels(form));
                Assert.Equal(Color.FromArgb(255, 0, 255, 0), Pixel(form, 15, 15));
            }
        }

        [Fact]
        public void ExportWritesTheCurrentTextureInEachFormat()
        {
            using (SOALEditor main = Ui.Start())
            {
                string dir = Ui.TempDir();
                TextureForm form = Open(main, TestFiles.Archive(dir, "ship.mld"));
                // Filter indexes are the position plus one, bmp at 1 through gif at 5, with 6 used
                // below for GVR. An exact red is checked for bmp, png and tiff only.
                string[] extensions = { "bmp", "png", "tiff", "jpg", "gif" };
                for (int i = 0; i < extensions.Length; i++)
                {
                    string path = Path.Combine(dir, "out." + extensions[i]);
                    Assert.Empty(Ui.Run(delegate { Ui.Click(form, "exportCurrentButton"); }, path + "|" + (i + 1)));
                    using (Bitmap image = new Bitmap(path))
                    {
                        Assert.Equal(new Size(8, 8), image.Size);
                        if (i < 3)
                            Assert.Equal(Red, image.GetPixel(3, 3));
                    }
                }

                string gvrPath = Path.Combine(dir, "out.gvr");
                Assert.Empty(Ui.Run(delegate { Ui.Click(form, "exportCurrentButton"); }, gvrPath + "|6"));
                // The exported GVR loads back with its Rgb5a3 type and the original 128 pixel
                // bytes unchanged.
                GVRImage gvr = new GVRImage(gvrPath);
                Assert.True(gvr.LoadFromFile(gvrPath));
                Assert.Equal(GVRTextureType.Rgb5a3, gvr.textureType);
                Assert.Equal(TestFiles.Filled(128, 0xFC, 0x00), gvr.pixelData);
                form = Open(main, gvrPath);
                Assert.Equal("Name: 0.gvr|Width: 8|Height: 8|Pixel format: Rgb5a3|Type: Rgb5a3|", Labels(form));
                Assert.Equal(Red, Pixel(form, 0, 0));

                // Encoding these 64 four-byte pixels gives 0x801F for each, top bit set and 31 in
                // the low five bits. After Save the file matches TestFiles.Gvr byte for byte,
                // header included.
                gvr.EncodeRgb5a3(TestFiles.Filled(256, 0xFF, 0x00, 0x00, 0xFF));
                gvr.Save();
                Assert.Equal(TestFiles.Gvr(0x05, 8, 8, TestFiles.Filled(128, 0x80, 0x1F)), File.ReadAllBytes(gvrPath));
            }
        }

        [Fact]
        public void ExportAllWritesEveryTextureIntoTheFolder()
        {
            using (SOALEditor main = Ui.Start())
            {
                string dir = Ui.TempDir();
                TextureForm form = Open(main, TestFiles.Archive(dir, "ship.mld"));
                string outDir = Path.Combine(dir, "out");
                Directory.CreateDirectory(outDir);
                Ui.Get<RadioButton>(form, "bmpOption").Checked = true;
                // With the bmp option set, the folder gets one file per texture, named after the
                // texture.
                Assert.Equal(new string[] { "3 files exported." }, Ui.Run(delegate { Ui.Click(form, "exportAllButton"); }, outDir));
                Assert.Equal(new string[] { "0.bmp", "1.bmp", "2.bmp" }, Files(outDir));
                using (Bitmap image = new Bitmap(Path.Combine(outDir, "1.bmp")))
                    Assert.Equal(Color.FromArgb(255, 0, 0, 0), image.GetPixel(1, 0));

                // Exporting the first texture as one.gvr renames it, so the next export all writes
                // one.bmp in place of 0.bmp.
                Assert.Empty(Ui.Run(delegate { Ui.Click(form, "exportCurrentButton"); }, Path.Combine(dir, "one.gvr") + "|6"));
                string again = Path.Combine(dir, "again");
                Directory.CreateDirectory(again);
                Ui.Run(delegate { Ui.Click(form, "exportAllButton"); }, again);
                Assert.Equal(new string[] { "1.bmp", "2.bmp", "one.bmp" }, Files(again));
            }
        }

        static string[] Files(string dir)
        {
            string[] files = Directory.GetFiles(dir);
            for (int i = 0; i < files.Length; i++)
                files[i] = Path.GetFileName(files[i]);
            // Sorting makes the comparison independent of the order the directory returns.
            System.Array.Sort(files);
            return files;
        }

        [Fact]
        public void ImportTakesADdsOrGvrThatFits()
        {
            using (SOALEditor main = Ui.Start())
            {
                string dir = Ui.TempDir();
                TextureForm form = Open(main, TestFiles.Archive(dir, "ship.mld"));
                // Import is off for the first texture, an Rgb5a3 one, so the Dxt1 texture is
                // selected before importing.
                Assert.False(Ui.Get<Button>(form, "importCurrentButton").Enabled);
                Select(form, 2);

                // A 16x16 DDS has four blocks per row in row order. (0,0) is red from block 0's
                // left column and (1,0) is blue, (4,0) falls in the all-red block 1, and (0,4)
                // falls in block 4, all blue.
                Assert.Empty(Ui.Run(delegate { Ui.Click(form, "importCurrentButton"); }, Dds(dir, 16) + "|1"));
                Assert.Equal(Red, Pixel(form, 0, 0));
                Assert.Equal(Blue, Pixel(form, 1, 0));
                Assert.Equal(Red, Pixel(form, 4, 0));
                Assert.Equal(Blue, Pixel(form, 0, 4));

                // An 8x8 DDS against the 16x16 texture is refused with a message.
                Assert.Equal(new string[] { "Error. Imported image dimensions must match." },
                    Ui.Run(delegate { Ui.Click(form, "importCurrentButton"); }, Dds(dir, 8) + "|1"));

                string small = Path.Combine(dir, "small.gvr");
                File.WriteAllBytes(small, TestFiles.Gvr(0x0E, 8, 8, TestFiles.Filled(32, 0xF8, 0x00, 0, 0, 0, 0, 0, 0)));
                // An 8x8 GVR is not taken either, since (1,0) keeps the blue of the earlier
                // import.
                Ui.Run(delegate { Ui.Click(form, "importCurrentButton"); }, small + "|2");
                Assert.Equal(Blue, Pixel(form, 1, 0));

                string fits = Path.Combine(dir, "fits.gvr");
                // Its blocks have colour 0 = 0xF800 big-endian and zero indices, so the whole
                // texture turns red while its name stays 2.gvr.
                File.WriteAllBytes(fits, TestFiles.Gvr(0x0E, 16, 16, TestFiles.Filled(128, 0xF8, 0x00, 0, 0, 0, 0, 0, 0)));
                Assert.Empty(Ui.Run(delegate { Ui.Click(form, "importCurrentButton"); }, fits + "|2"));
                Assert.Equal(Red, Pixel(form, 1, 0));
                Assert.Equal("Name: 2.gvr", Ui.Get<Label>(form, "nameLabel").Text);

                // Converts an 8x16 DXT1 texture without the window. The buffer holds 4 bytes per
                // pixel with red at offset 2, so the red of pixel (x, y) is at (y * 8 + x) * 4 +
                // 2.
                GVRImage tall = new GVRImage("tall.gvr");
                tall.width = 8;
                tall.height = 16;
                tall.textureType = GVRTextureType.Dxt1;
                tall.PixelData = Blocks(8, 6);
                tall.PreprocessPixelData();
                byte[] pixels = tall.ConvertToBMP().buffer;
                // red channels of (0,0), (1,0), (0,8) and (0,12): block 6 is the left one in rows 12 to 15
                Assert.Equal(new byte[] { 255, 0, 0, 255 }, new byte[] { pixels[2], pixels[6], pixels[8 * 8 * 4 + 2], pixels[8 * 12 * 4 + 2] });
            }
        }

        [Fact]
        public void SaveRecompressesTheArchive()
        {
            using (SOALEditor main = Ui.Start())
            {
                string dir = Ui.TempDir();
                string path = TestFiles.Archive(dir, "ship.mld");
                TextureForm form = Open(main, path);
                Select(form, 2);
                Ui.Run(delegate { Ui.Click(form, "importCurrentButton"); }, Dds(dir, 16) + "|1");
                Assert.Empty(Ui.Run(delegate { Ui.Menu(main, "Save"); }));
                form.Close();

                using (FileStream fs = File.OpenRead(path))
                    Assert.Equal(TestFiles.Textures().Length, AKLZ.Decompress(fs).Length);
                // The saved file is smaller than the literal-only input it replaced, so Save
                // compresses rather than writing literals.
                Assert.True(new FileInfo(path).Length < TestFiles.Aklz(TestFiles.Textures()).Length);
                // Reopening shows texture 0 unchanged and texture 2 with the imported DDS pixels.
                form = Open(main, path);
                Assert.Equal(Red, Pixel(form, 0, 0));
                Select(form, 2);
                Assert.Equal(Red, Pixel(form, 0, 0));
                Assert.Equal(Blue, Pixel(form, 1, 0));
            }
        }
    }
}
