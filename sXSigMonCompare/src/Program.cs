using System;
using System.Windows.Forms;

namespace sXSigMonCompare;

internal static class Program
{
    [STAThread]
    private static void Main()
    {
        // Costura's module initializer is not woven in; the loader is attached here instead.
        Costura.AssemblyLoader.Attach();
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new MainForm());
    }
}
