/*
 * The start: a plain stand-in for the setup editor host, opening its main window on a new setup.
 */
using System;
using System.Windows.Forms;

namespace LANNOLOR.UA.Start
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
