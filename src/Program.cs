/*
 * Starts the Windows Forms message loop with a new FrmMain as the main window.
 */
using System;
using System.Windows.Forms;

namespace BatchGetFileNameSpirit
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FrmMain());
        }
    }
}
