using System;
using System.Windows.Forms;

namespace ASCOM.Chooser
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
