using System;
using System.Windows.Forms;

namespace ASCOM.Chooser
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            var form = new MainForm();
            // Under Mono a nested DoEvents loop can take the quit that closing the form posts; end the loop here.
            form.FormClosed += (sender, e) => Application.Exit();
            Application.Run(form);
        }
    }
}
