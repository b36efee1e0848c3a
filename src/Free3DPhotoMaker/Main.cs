/*
 * Builds the main window after applying the stored UI language to the current thread, so resources
 * loaded afterwards follow it. A splash handed in through SetSplash is closed once the window is
 * first shown. The Options button opens a modal dialog that is disposed when it closes.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

using AlnoZa.Utils;
using AlnoZa.DialogForms;
using Free3DPhotoMaker.Properties;

namespace Free3DPhotoMaker
{
    /// <summary>
    /// The main window.
    /// </summary>
    public class Main : Form
    {
        private Splash _splash;

        public Main()
        {
            // Set before any window uses resources; a language that is no culture throws.
            string sProgramName = GetType().Assembly.GetName().Name;
            string sLanguage = new SettingsStore(sProgramName).Language;
            if (sLanguage != null)
            {
                // An unset language leaves the thread's existing UI culture in place, so the
                // system's language rules.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(sLanguage);
            }

            Text = Programs.GetHumanName(sProgramName);
            Icon = Resources.MainIcon;
            Button btnOptions = new Button { Text = "Options", Location = new Point(12, 12), AutoSize = true };
            btnOptions.Click += BtnOptionsClick;
            Controls.Add(btnOptions);
        }

        /// <summary>
        /// The splash to close once this window shows, or null.
        /// </summary>
        public void SetSplash(Splash splash)
        {
            _splash = splash;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (_splash != null)
            {
                // Closing here, after base.OnShown has raised Shown, keeps the splash up until the
                // main window is on screen.
                _splash.Close();
            }
        }

        private void BtnOptionsClick(object sender, EventArgs e)
        {
            using (Options frmOptions = new Options(this))
            {
                // The using block disposes the dialog once ShowDialog returns, whichever way it
                // was closed.
                frmOptions.ShowDialog(this);
            }
        }
    }
}
