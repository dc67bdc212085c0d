using System;
using System.Windows.Forms;

namespace PowerChk
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // FormMain closes itself when it can't record, after telling the user.
            FormMain form = new FormMain();
            if (!form.IsDisposed)
            {
                Application.Run(form);
            }
        }
    }
}
