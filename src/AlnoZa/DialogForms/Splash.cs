using System.Drawing;
using System.Windows.Forms;

namespace AlnoZa.DialogForms
{
    /// <summary>
    /// The borderless window with the splash image.
    /// </summary>
    public class Splash : Form
    {
        /// <summary>
        /// Shows the splash centred on the screen.
        /// </summary>
        public static Splash ShowSplash(string programName, Bitmap image)
        {
            Splash splash = new Splash
            {
                Text = programName,
                BackgroundImage = image,
                ClientSize = image.Size,
                FormBorderStyle = FormBorderStyle.None,
                StartPosition = FormStartPosition.CenterScreen,
                ShowInTaskbar = false
            };
            splash.Show();
            // No message loop runs yet, so the splash is painted here.
            Application.DoEvents();
            return splash;
        }
    }
}
