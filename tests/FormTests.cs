/*
 * Drives the options dialog the way the program's start builds it, with a session made like
 * Main's. Each test finds the dialog's controls by name, sets them and clicks its buttons, then
 * checks both the controls and the session's settings. Every test opens its own form and session,
 * so only process-wide state such as the console's error stream could carry over between them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Obsalin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obsalin.Tests
{
    // The dialog as the start shows it, driven through its controls; needs a display (xvfb-run -a).
    public class FormTests
    {
        /// <summary>
        /// Searches nested controls too, which reaches the fields inside the tab pages and the OK
        /// button in its bottom panel; a name that matches nothing throws on the [0] index instead
        /// of returning null.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Shows the form instead of only building it: Load, which the designer joins to its
        /// handler, is raised on the first Show, and the tests expect the session's values in the
        /// controls as soon as this returns.
        /// </summary>
        private static FrmMioaffittoItSetting Open(AppSession session)
        {
            var form = new FrmMioaffittoItSetting(session);
            form.Show();
            return form;
        }

        private static AppSession NewSession()
        {
            return new AppSession("mioaffittoit", "mioaffitto.it", new AppSettings());
        }

        [Fact]
        public void OpeningShowsTheSessionSettingsAndEnglishLabels()
        {
            AppSession session = NewSession();
            session.Cfg.Username = "anna";
            session.Cfg.IntervalListMin = 3;
            session.Cfg.PhoneFormat = "3XX XXX XXXX";
            session.Cfg.FilterPhoneInitial = "33";
            using (var form = Open(session))
            {
                Assert.Equal("Options", form.Text);
                Assert.Equal(new[] { "Options", "Filters" }, new[] { Find<TabControl>(form, "Tab1").TabPages[0].Text, Find<TabControl>(form, "Tab1").TabPages[1].Text });
                Assert.Equal("Username", Find<Label>(form, "LblUsername").Text);
                Assert.Equal("anna", Find<TextBox>(form, "Username").Text);
                Assert.Equal("3", Find<TextBox>(form, "IntervalListMin").Text);
                Assert.Equal("3XX XXX XXXX", Find<ComboBox>(form, "PhoneFormat").Text);
                string info = Find<Label>(form, "FilterPhoneInitialInfo").Text;
                Assert.StartsWith("33", info);
                Assert.EndsWith("Phone initial", info);
            }
        }

        [Fact]
        public void OkStoresEveryFieldAndReopeningShowsThem()
        {
            AppSession session = NewSession();
            // MinValue has an unspecified Kind, so the Utc check below can pass only if OK stamped
            // a new time.
            session.LastUpdate = DateTime.MinValue;
            using (var form = Open(session))
            {
                Find<TextBox>(form, "Username").Text = "mario";
                Find<TextBox>(form, "Password").Text = "s3cret!";
                Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
                Find<TextBox>(form, "IntervalNextPageMax").Text = "9";
                Find<TextBox>(form, "FilterUrls").Text = "http://example.com/a";
                // Index 0 of the designer's list is the +39 mobile pattern, which is expected to
                // be stored as the full item text.
                Find<ComboBox>(form, "PhoneFormat").SelectedIndex = 0;
                Find<TextBox>(form, "FilterPhoneInitial").Text = "34";
                Find<Button>(form, "btnOK").PerformClick();
            }
            AppSettings cfg = session.Cfg;
            Assert.Equal("mario", cfg.Username);
            Assert.False(string.IsNullOrEmpty(cfg.Password));
            // The password must be stored in some other form than it was typed, yet reopening must
            // show the typed text again.
            Assert.DoesNotContain("s3cret!", cfg.Password);
            Assert.True(cfg.IsSaveOnlyHasPhone);
            Assert.Equal(9, cfg.IntervalNextPageMax);
            Assert.Equal("http://example.com/a", cfg.FilterUrls);
            Assert.Equal("+39 3XX XXX XXXX", cfg.PhoneFormat);
            Assert.Equal("34", cfg.FilterPhoneInitial);
            Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
            using (var form = Open(session))
            {
                Assert.Equal("s3cret!", Find<TextBox>(form, "Password").Text);
                Assert.Equal("9", Find<TextBox>(form, "IntervalNextPageMax").Text);
            }
        }

        [Fact]
        public void OkWithAnIntervalThatIsNoNumberSavesNothingTellsTheUserAndStaysOpen()
        {
            AppSession session = NewSession();
            TextWriter stderr = Console.Error;
            var error = new StringWriter();
            Console.SetError(error);
            var notices = new List<string>();
            // Closes the message box that OK shows, counting it.
            var closer = new Timer { Interval = 100 };
            // A Windows Forms timer ticks on the UI thread, so it still fires while the modal
            // message box runs its own message loop; it leaves the settings dialog alone and
            // closes any other open form.
            closer.Tick += (sender, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => !(f is FrmMioaffittoItSetting)).ToList())
                {
                    notices.Add(open.Text);
                    open.Close();
                }
            };
            closer.Start();
            try
            {
                using (var form = Open(session))
                {
                    Find<TextBox>(form, "Username").Text = "mario";
                    Find<TextBox>(form, "IntervalListMin").Text = "7";
                    Find<TextBox>(form, "IntervalDetailMax").Text = "abc";
                    Find<Button>(form, "btnOK").PerformClick();
                    // None means the OK handler kept the dialog open, because OK sets the result
                    // to OK only when no handler has set it to None.
                    Assert.Equal(DialogResult.None, form.DialogResult);
                }
            }
            finally
            {
                // Doing this in finally keeps a failed assertion from leaving the timer running or
                // stderr redirected for the next test.
                closer.Dispose();
                Console.SetError(stderr);
            }
            // The captured error stream must hold this tagged line, and exactly one message box
            // may have opened.
            Assert.Contains("FrmMioaffittoItSetting.btnOK_Click: step:3, ", error.ToString());
            Assert.Single(notices);
            // Username and IntervalListMin held valid values but were still not saved, so one bad
            // field keeps the whole form from being stored; these are the new AppSettings
            // defaults.
            Assert.Equal("", session.Cfg.Username);
            Assert.Equal(1, session.Cfg.IntervalListMin);
            Assert.Equal(5, session.Cfg.IntervalDetailMax);
        }

        [Fact]
        public void ResetShowsTheDefaults()
        {
            AppSession session = NewSession();
            session.Cfg.Username = "anna";
            session.Cfg.IntervalDetailMax = 30;
            session.Cfg.IsSaveOnlyHasPhone = true;
            using (var form = Open(session))
            {
                Find<Button>(form, "BtnReset").PerformClick();
                Assert.Equal("", Find<TextBox>(form, "Username").Text);
                Assert.Equal("5", Find<TextBox>(form, "IntervalDetailMax").Text);
                Assert.False(Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
            }
        }

        [Fact]
        public void PhoneFormatFilterAndCheckBoxUpdateTheSettingsAtOnce()
        {
            AppSession session = NewSession();
            using (var form = Open(session))
            {
                // These three controls write to the settings as they change, with no OK; index 2
                // is the plain mobile pattern.
                Find<ComboBox>(form, "PhoneFormat").SelectedIndex = 2;
                Assert.Equal("3XX XXX XXXX", session.Cfg.PhoneFormat);
                Find<TextBox>(form, "FilterPhoneInitial").Text = "35";
                Assert.Equal("35", session.Cfg.FilterPhoneInitial);
                Assert.StartsWith("35", Find<Label>(form, "FilterPhoneInitialInfo").Text);
                Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
                Assert.True(session.Cfg.IsSaveOnlyHasPhone);
            }
        }
    }
}
