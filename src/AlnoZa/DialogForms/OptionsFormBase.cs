using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using AlnoZa.Utils;

namespace AlnoZa.DialogForms
{
    /// <summary>
    /// Base of an Options dialog; Apply saves the controls' values and the chosen language.
    /// </summary>
    public abstract class OptionsFormBase : Form
    {
        /// <summary>
        /// The program's settings store.
        /// </summary>
        protected readonly SettingsStore provider;

        protected OptionsFormBase(Form parent)
        {
            provider = new SettingsStore(GetType().Assembly.GetName().Name);
            Owner = parent;
            StartPosition = FormStartPosition.CenterParent;
        }

        protected abstract ComboBox GetLanguageCombo();

        public abstract void SetControlValues();

        public abstract void RememberControlValues();

        /// <summary>
        /// Lists English and each language with a satellite assembly, and shows the settings.
        /// </summary>
        protected void Init()
        {
            ComboBox cbLanguages = GetLanguageCombo();
            string sSatellite = GetType().Assembly.GetName().Name + ".resources.dll";
            cbLanguages.DisplayMember = "NativeName";
            cbLanguages.Items.Add(new CultureInfo("en"));
            foreach (string sFolder in Directory.GetDirectories(AppDomain.CurrentDomain.BaseDirectory))
            {
                if (File.Exists(Path.Combine(sFolder, sSatellite)))
                {
                    cbLanguages.Items.Add(new CultureInfo(Path.GetFileName(sFolder)));
                }
            }
            SelectLanguage(CultureInfo.CurrentUICulture);
            SetControlValues();
        }

        /// <summary>
        /// Clears the store and shows the defaults.
        /// </summary>
        protected void OnDefaultSettingsClick()
        {
            provider.Clear();
            SelectLanguage(CultureInfo.InstalledUICulture);
            SetControlValues();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                RememberControlValues();
                provider.Language = ((CultureInfo)GetLanguageCombo().SelectedItem).Name;
            }
            base.OnFormClosed(e);
        }

        // The culture's language or its parent's; else English.
        private void SelectLanguage(CultureInfo culture)
        {
            ComboBox cbLanguages = GetLanguageCombo();
            int index = -1;
            for (CultureInfo ci = culture; index < 0 && ci.Name != ""; ci = ci.Parent)
            {
                index = cbLanguages.Items.IndexOf(ci);
            }
            cbLanguages.SelectedIndex = Math.Max(index, 0);
        }
    }
}
