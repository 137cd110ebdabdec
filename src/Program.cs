/*
 * Runs Form1 as the program's main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace FindMyResultPercentage
{
    internal static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
