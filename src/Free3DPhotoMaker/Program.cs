/*
 * Starts the application by showing a splash image loaded from embedded resources, building the
 * main form and handing it the splash, then running that form's message loop. If building the form
 * throws, the splash is closed. A CaughtAndHandledException then ends the program without any
 * message, while any other exception is shown in an internal-error dialog.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;

using AlnoZa.Resources;
using AlnoZa.Utils;
using AlnoZa.DialogForms;
using Free3DPhotoMaker.Properties;

namespace Free3DPhotoMaker
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Splash splash = null;
            string sProgramName = Assembly.GetExecutingAssembly().GetName().Name;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // A failed splash load is ignored, so startup goes on with splash left null.
            try
            {
                splash = Splash.ShowSplash(sProgramName, new Bitmap(typeof(CommonData).Assembly.GetManifestResourceStream(CommonData.SplashPath)));
            }
            catch
            {
            }

            Main frmDialog = null;

            try
            {
                frmDialog = new Main();
                // When this succeeds, Program never closes the splash itself.
                frmDialog.SetSplash(splash);
            }
            catch(AlnoZa.AppFxApi.CaughtAndHandledException)
            {
                if (splash != null)
                {
                    splash.Close();
                }

                // Keeping this null makes the final check skip Application.Run.
                frmDialog = null;
            }
            catch(Exception e)
            {
                if (splash != null)
                {
                    splash.Close();
                }

                ShowRetCodeForm frmShowRetCode = new ShowRetCodeForm(Programs.GetHumanName(sProgramName), e.Message, ShowRetCodeForm.Mode.InternalError);
                frmShowRetCode.ProgramPageUrlSubstring = Programs.GetProgramPageUrlSubstring(sProgramName);
                frmShowRetCode.Icon = Resources.MainIcon;
                // Shown with no owner window, since no main form exists.
                frmShowRetCode.ShowModal(null);
            }

            if (frmDialog != null)
            {
                Application.Run(frmDialog);
            }
            else if (splash != null)
            {
                splash.Close();
            }
        }
    }
}
