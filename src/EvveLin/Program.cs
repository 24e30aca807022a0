using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace EvveLin
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The control libraries are embedded in the exe; the loader serves them from there. It
            // is attached before Run is compiled, which already loads FormMain's control types.
            Costura.AssemblyLoader.Attach(true);
            Run();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static void Run()
        {
            Application.EnableVisualStyles();
            // Must run before the first window is created; calling it later throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
