/*
 * Drives the main editor window through its File menu and open methods. It checks which child
 * window each kind of file opens, the messages shown when a file cannot be read or saved, and that
 * Exit disposes the window.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SOAEditor.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void FileMenuOpensEachEditorInsideTheWindowAndExits()
        {
            string dir = Ui.TempDir();
            SOALEditor main = Ui.Start();
            Assert.Empty(Ui.Run(delegate { Ui.Menu(main, "Open Game Data..."); }, TestFiles.GameData(dir)));
            Assert.IsType<GameDataForm>(main.ActiveMdiChild);
            // The dialog holds one record with speaker Vyse, because a dialog file with no records
            // opens no window, as the second test shows.
            Assert.Empty(Ui.Run(delegate { Ui.Menu(main, "Open Dialog File..."); }, TestFiles.Dialog(dir, "talk.sct", new string[] { "Vyse", "Hi\\e" })));
            Assert.IsType<DialogForm>(main.ActiveMdiChild);
            Assert.Empty(Ui.Run(delegate { Ui.Menu(main, "Open Texture File..."); }, TestFiles.Archive(dir, "ship.mld")));
            Form texture = main.ActiveMdiChild;
            Assert.IsType<TextureForm>(texture);
            // No path is passed here, and the count below stays at three, so this open adds no
            // window.
            Assert.Empty(Ui.Run(delegate { Ui.Menu(main, "Open Dialog File..."); }));
            Assert.Equal(3, main.MdiChildren.Length);

            // The MDI client area is one of the main window's controls; if none were found, the
            // size check below would throw on null.
            Control client = null;
            foreach (Control c in main.Controls)
                if (c is MdiClient)
                    client = c;
            // The texture window must fit inside the MDI client area, and the failure text shows
            // both sizes.
            Assert.True(client.ClientSize.Width >= texture.Width && client.ClientSize.Height >= texture.Height, texture.Size + " in " + client.ClientSize);

            // Exit leaves main disposed, which is why this test has no using block around it.
            Ui.Menu(main, "Exit");
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void FilesThatCannotBeReadGiveAnErrorAndNoWindow()
        {
            using (SOALEditor main = Ui.Start())
            {
                string dir = Ui.TempDir();
                string bad = Path.Combine(dir, "bad.bin");
                File.WriteAllBytes(bad, new byte[] { 1, 2, 3 });
                // A three-byte file is rejected as both game data and texture data, and a dialog
                // file whose count is zero has its own message; none of them leaves a child
                // window.
                Assert.Equal(new string[] { "Error. Could not load game data file." }, Ui.Run(delegate { main.OpenGameData(bad); }));
                Assert.Equal(new string[] { "Dialog file is empty!" }, Ui.Run(delegate { main.OpenDialogFile(TestFiles.Dialog(dir, "empty.sct", new string[0])); }));
                Assert.Equal(new string[] { "Error. Could not load texture file." }, Ui.Run(delegate { main.OpenTextureFile(bad); }));
                Assert.Empty(main.MdiChildren);
            }
        }

        [Fact]
        public void SaveThatFailsGivesAnError()
        {
            using (SOALEditor main = Ui.Start())
            {
                string path = TestFiles.GameData(Ui.TempDir());
                main.OpenGameData(path);
                // Deleting the file after it has opened makes the later Save fail.
                File.Delete(path);
                Assert.Equal(new string[] { "Error. Could not save the file." }, Ui.Run(delegate { Ui.Menu(main, "Save"); }));
            }
        }
    }
}
