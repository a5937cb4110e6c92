using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace SOAEditor.Tests
{
    /// <summary>
    /// Drives the program's windows under Xvfb: reaches the forms' controls by their field names and
    /// answers the modal windows that an action opens.
    /// </summary>
    static class Ui
    {
        static Ui()
        {
            // Mono's file dialogs start in the folder saved by their last use, or in ~/Desktop when that
            // folder is gone, and refuse every answer while they stand in a folder that does not exist.
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue")
                .Invoke(null, new object[] { "FileDialog", "LastFolder", Environment.CurrentDirectory });
        }

        public static SOALEditor Start()
        {
            SOALEditor main = new SOALEditor();
            main.Show();
            return main;
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "soaeditor-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        public static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        public static void Menu(SOALEditor main, string entry)
        {
            foreach (ToolStripItem item in ((ToolStripMenuItem)main.MainMenuStrip.Items[0]).DropDownItems)
                if (item.Text == entry)
                    item.PerformClick();
        }

        /// <summary>
        /// Runs action and answers, in turn, each modal window it opens: a file dialog takes the next
        /// answer as "path" or "path|filterIndex" (no answer left cancels it), a folder dialog takes a
        /// folder, and a message box, even one a dialog opened, is closed first. Returns the texts of the
        /// message boxes.
        /// </summary>
        public static List<string> Run(Action action, params string[] answers)
        {
            List<string> messages = new List<string>();
            Queue<string> queue = new Queue<string>(answers);
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    FieldInfo textField = open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (textField != null)
                    {
                        messages.Add((string)textField.GetValue(open));
                        open.Close();
                        return;
                    }
                }
                foreach (Form open in Application.OpenForms)
                {
                    FieldInfo ownerField = open.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
                    object owner = ownerField == null ? null : ownerField.GetValue(open);
                    // Mono fires no Tick while this one runs, so the clicks are posted: a message box
                    // that a dialog opens on its click is then closed by a later Tick.
                    if (owner is FileDialog)
                    {
                        string button = "cancelButton";
                        if (queue.Count > 0)
                        {
                            string[] answer = queue.Dequeue().Split('|');
                            if (answer.Length > 1)
                                Get<ComboBox>(owner, "fileTypeComboBox").SelectedIndex = int.Parse(answer[1]) - 1;
                            Get<ComboBox>(owner, "fileNameComboBox").Text = answer[0];
                            button = "openSaveButton";
                        }
                        open.BeginInvoke(new MethodInvoker(Get<Button>(owner, button).PerformClick));
                        return;
                    }
                    if (owner is FolderBrowserDialog)
                    {
                        ((FolderBrowserDialog)owner).SelectedPath = queue.Dequeue();
                        open.BeginInvoke(new MethodInvoker(Get<Button>(owner, "okButton").PerformClick));
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return messages;
        }
    }
}
