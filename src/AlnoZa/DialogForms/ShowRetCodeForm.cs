/*
 * Shows a window naming the program and the failure message, with a link to the program's page.
 * The link is built only in ShowModal, from the SiteUrl app setting plus ProgramPageUrlSubstring,
 * so set that property before calling ShowModal.
 */
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace AlnoZa.DialogForms
{
    /// <summary>
    /// Tells that a failure stopped the program, with a link to its page (appSetting SiteUrl).
    /// </summary>
    public class ShowRetCodeForm : Form
    {
        public enum Mode
        {
            InternalError
        }

        private readonly LinkLabel _linkPage = new LinkLabel { AutoSize = true };

        public ShowRetCodeForm(string programName, string message, Mode mode)
        {
            Text = programName;
            StartPosition = FormStartPosition.CenterScreen;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true };
            panel.Controls.Add(new Label { Text = "An internal error stopped " + programName + ":", AutoSize = true });
            // A width cap of 400 with height 0 lets a long message wrap onto more lines instead of
            // widening the window.
            panel.Controls.Add(new Label { Text = message, AutoSize = true, MaximumSize = new Size(400, 0) });
            panel.Controls.Add(_linkPage);
            Controls.Add(panel);
            _linkPage.LinkClicked += (sender, e) => Process.Start(_linkPage.Text);
        }

        public string ProgramPageUrlSubstring { get; set; }

        public void ShowModal(IWin32Window owner)
        {
            // A missing SiteUrl reads as null, which concatenation treats as empty, so the link is
            // then just the substring.
            _linkPage.Text = ConfigurationManager.AppSettings["SiteUrl"] + ProgramPageUrlSubstring;
            ShowDialog(owner);
        }
    }
}
