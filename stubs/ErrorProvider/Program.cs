// Stand-in for the maker's external error reporter ErrorProvider.exe: it shows the error text that
// AppErrorProvider passes and, with "/reset 1", starts the program at "/path" again.
// Command line: /error "<text>" /path "<exe>" /reset 0|1
using System;
using System.Diagnostics;
using System.Windows.Forms;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        string error = string.Empty, path = string.Empty, reset = "0";
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            switch (args[i])
            {
                case "/error": error = args[i + 1]; break;
                case "/path": path = args[i + 1]; break;
                case "/reset": reset = args[i + 1]; break;
            }
        }

        MessageBox.Show(error, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);

        if (reset == "1" && path != string.Empty)
        {
            Process.Start(path);
        }
    }
}
