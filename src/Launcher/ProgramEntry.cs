using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Launcher
{
    internal static class ProgramEntry
    {
        /// <summary>
        /// Starts the application and runs the main window.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StartApplication()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created; Windows Forms throws
            // InvalidOperationException if this is called after the first window exists.
            Application.SetCompatibleTextRenderingDefault(false);

            Utilities.EmptyHelper.Warmup();
            // Blocks until the main window closes.
            Application.Run(new Free3DPhotoMaker.MainForm());
        }//eof StartApplication

    }//eoc ProgramEntry
}//eon Launcher
