/*
 * Uses reflection on private fields and handlers to check that MainForm and OptionsForm keep their
 * choices in settings.cfg and read them back on the next start. Each test begins and ends with
 * that file deleted, so no test sees another's saved settings. Most tests open one window, change
 * something, dispose it, then open a second window to see what was kept.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Common.Utilits;
using SonyMP3Manager;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The main window's start, Options and the toolbar choices, kept in settings.cfg beside the
    /// program.
    /// </summary>
    public class WindowTests : IDisposable
    {
        private readonly string settings = Application.StartupPath + "/settings.cfg";

        public WindowTests()
        {
            File.Delete(settings);
        }

        public void Dispose()
        {
            File.Delete(settings);
        }

        private static MainForm Shown()
        {
            MainForm form = new MainForm();
            // The form is shown before any check because ToolStrip.Visible reads false while its
            // form is hidden, whatever the strip's own setting.
            form.Show();
            return form;
        }

        private static bool Visible(MainForm form, string bar)
        {
            // A renamed field makes GetField return null, so the test fails here with a
            // NullReferenceException instead of a failed assertion.
            return TestFiles.Field<ToolStrip>(form, bar).Visible;
        }

        [Fact]
        public void TheWindowStartsWithTheWinAmpBarAndNoEditing()
        {
            using (MainForm form = Shown())
            {
                Assert.StartsWith("Sony MP3 Manager " + form.ver, form.Text);
                Assert.True(Visible(form, "tsWinAmpControl"));
                Assert.False(Visible(form, "tsFMODControl"));
                Assert.True(TestFiles.Field<ToolStripButton>(form, "tsbWinAmpConnect").Enabled);
                Assert.False(TestFiles.Field<ToolStripButton>(form, "tsbWinAmpPlay").Enabled);
                Assert.False(TestFiles.Field<ToolStripButton>(form, "tsbTransfer").Enabled);
            }
        }

        private static void Options(MainForm form, string interval)
        {
            using (OptionsForm options = new OptionsForm())
            {
                options.Show();
                TestFiles.Field<TextBox>(options, "tbInterval").Text = interval;
                TestFiles.Field<CheckBox>(options, "cbUseTag2").Checked = true;
                TestFiles.Field<RadioButton>(options, "rbFMOD").Checked = true;
                // Calls the OK handler directly with a null sender instead of clicking the button.
                TestFiles.Call(options, "btOk_Click", null, EventArgs.Empty);
            }
        }

        [Fact]
        public void OptionsOkSavesTheSettingsThatTheNextStartReads()
        {
            using (MainForm form = Shown())
            {
                // With an empty interval, the test expects OK not to save. Cancelling closes the
                // modal dialog that OK then shows, UseIDTAG2 stays false although its box was
                // ticked, and no file is written.
                TestFiles.Cancelling(() => Options(form, ""));
                Assert.Equal(false, form.config["UseIDTAG2"]);
                Assert.False(File.Exists(settings));
                Options(form, "2500");
            }
            using (MainForm form = Shown())
            {
                // A boxed int 2500 does not equal 2500u, so this also checks that the interval
                // comes back as a uint.
                Assert.Equal(2500u, form.config["StepInterval"]);
                Assert.True(Visible(form, "tsFMODControl"));
                Assert.False(Visible(form, "tsWinAmpControl"));
            }
        }

        [Fact]
        public void AHiddenToolbarStaysHiddenAfterARestart()
        {
            // Toggling the toolbar through its menu handler, then disposing the form, must save
            // the hidden state.
            using (MainForm form = Shown())
                TestFiles.Call(form, "miGeneralToolBar_Click", null, EventArgs.Empty);
            using (MainForm form = Shown())
                Assert.False(Visible(form, "tsGeneralControls"));
        }

        [Fact]
        public void ConfigKeepsTheTypesItSavesAndAMissingFileLoadsNothing()
        {
            // Saves a bool, a string and a uint. A fresh Config must load each one back with its
            // own type.
            Config config = new Config(settings);
            config["UseFMOD"] = true;
            config["WinAmpPath"] = @".\Winamp\winamp.exe";
            config["StepInterval"] = 5000u;
            config.Save();

            Config read = new Config(settings);
            read.Load();
            Assert.Equal(true, read["UseFMOD"]);
            Assert.Equal(@".\Winamp\winamp.exe", read["WinAmpPath"]);
            Assert.Equal(5000u, read["StepInterval"]);
            Assert.Null(read["Missing"]);

            // Loading a missing file must not throw, and the two-argument indexer then returns its
            // second argument.
            Config none = new Config(settings + ".none");
            none.Load();
            Assert.Equal("default", none["UseFMOD", "default"]);
        }
    }
}
