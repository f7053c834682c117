/*
 * Runs PSstart as the main window of a single-threaded-apartment message loop.
 */
using System;
using System.Windows.Forms;

namespace PowerShellScriptOMatic
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new PSstart());
        }
    }
}
