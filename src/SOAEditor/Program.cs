/*
 * Runs the MDI editor window as the application's main form on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace SOAEditor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new SOALEditor());
        }
    }
}
