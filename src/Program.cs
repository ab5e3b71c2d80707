using System;
using System.Windows.Forms;

namespace Bingo_New
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // As on .NET, an exception from a window's handler is shown and the program goes on;
            // Mono's message loop would end the program.
            Application.ThreadException += (s, e) => Bingo_New.Main.ErrorMessage(e.Exception);
            Application.Run(new Main());
        }
    }
}
