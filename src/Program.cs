/*
 * Starts the Windows Forms tool by running a HardwareForm on an STA thread until that form closes.
 */
using System;
using System.Windows.Forms;

namespace Winner.Framework.Encrypt.Tool
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new HardwareForm());
        }
    }
}
