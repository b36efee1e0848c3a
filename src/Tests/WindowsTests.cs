/*
 * Drives real forms in-process, with each test starting and ending with the program's settings key
 * deleted. Open shows Options non-modally, Find reaches controls by name, and Apply saves through
 * the Apply button. The tests cover closing the splash, what is stored on Apply versus a plain
 * close, and the language choice carrying into the next Main.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AlnoZa.DialogForms;
using AlnoZa.Resources;
using AlnoZa.Utils;
using Xunit;

namespace Free3DPhotoMaker.Tests
{
    // Tests.runsettings keeps the program's store out of the user's own HKCU.
    public class WindowsTests : IDisposable
    {
        private readonly SettingsStore _store = new SettingsStore("Free3DPhotoMaker");

        public WindowsTests()
        {
            // xUnit builds a new instance for each test, so this clears the store before every
            // test and Dispose clears it after.
            _store.Clear();
        }

        public void Dispose()
        {
            _store.Clear();
        }

        private static Options Open(Main main)
        {
            Options frmOptions = new Options(main);
            // Show rather than ShowDialog returns at once, so the test can change controls and
            // then close the form itself.
            frmOptions.Show();
            return frmOptions;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // The search includes nested controls; a name that is not found makes the index throw
            // and fails the test.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static CheckBox MultiCore(Options frmOptions)
        {
            return Find<CheckBox>(frmOptions, "_checkBoxMultiCore");
        }

        private static void Apply(Options frmOptions)
        {
            Find<Button>(frmOptions, "_btnApply").PerformClick();
            frmOptions.Close();
        }

        [Fact]
        public void ShowingMainClosesTheSplashItWasHanded()
        {
            Splash splash = Splash.ShowSplash("Free3DPhotoMaker", new Bitmap(typeof(CommonData).Assembly.GetManifestResourceStream(CommonData.SplashPath)));
            using (Main main = new Main())
            {
                main.SetSplash(splash);
                main.Show();
                // Processing pending messages lets the Shown event run, and closing a non-modal
                // form disposes it.
                Application.DoEvents();
                Assert.True(splash.IsDisposed);
                Assert.Equal("Free 3D Photo Maker", main.Text);
            }
        }

        [Fact]
        public void ApplyStoresOtherClosesDoNotAndDefaultSettingsResets()
        {
            using (Main main = new Main())
            {
                Options frmOptions = Open(main);
                MultiCore(frmOptions).Checked = true;
                frmOptions.Close();
                // Closing without Apply stored nothing, so the unset value reads false.
                Assert.False(_store.GetBool(Configuration.UseMultiCore));

                frmOptions = Open(main);
                MultiCore(frmOptions).Checked = true;
                Apply(frmOptions);
                frmOptions = Open(main);
                Assert.True(MultiCore(frmOptions).Checked);

                // Default settings deletes the key, so both the stored flag and the language read
                // as unset.
                Find<Button>(frmOptions, "_btnDefaultSettings").PerformClick();
                Assert.False(MultiCore(frmOptions).Checked);
                Assert.False(_store.GetBool(Configuration.UseMultiCore));
                Assert.Null(_store.Language);
                frmOptions.Close();
            }
        }

        [Fact]
        public void ShippedLanguagesAreListedAndTheAppliedOneRulesTheNextStart()
        {
            // Main changes the thread's UI culture, so the original is restored in finally for the
            // tests that follow.
            CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                using (Main main = new Main())
                {
                    Options frmOptions = Open(main);
                    ComboBox cbLanguages = Find<ComboBox>(frmOptions, "_cbLanguages");
                    Assert.Equal(new[] { "English", "Deutsch" }, cbLanguages.Items.Cast<CultureInfo>().Select(ci => ci.NativeName));
                    cbLanguages.SelectedIndex = 1;
                    Apply(frmOptions);
                }
                using (Main main = new Main())
                {
                    Options frmOptions = Open(main);
                    // The second Main read the applied language, so the button text comes from the
                    // German resources.
                    Assert.Equal("Übernehmen", Find<Button>(frmOptions, "_btnApply").Text);
                    Assert.Equal("Deutsch", Find<ComboBox>(frmOptions, "_cbLanguages").Text);
                    frmOptions.Close();
                }

                _store.Language = "no-such-culture";
                // The constructor itself throws, since the stored name is no culture.
                Assert.Throws<CultureNotFoundException>(() => new Main());
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = uiCulture;
            }
        }
    }
}
