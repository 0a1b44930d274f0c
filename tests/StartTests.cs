/*
 * Checks the form's starting layout and what it keeps across restarts: captions, version and
 * width, settings that survive a reload, numeric checking of a text box, the widen toggle, the
 * three panels, and a language switch that applies at the next start. A restart is simulated by
 * Settings.Default.Reload followed by a new MainForm, so the second form sees only what was saved.
 */
using System.Windows.Forms;
using ASCOM.Chooser.Properties;
using Xunit;
using static Guider.Tests.Ui;

namespace Guider.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsLaidOutWithCaptionsAndVersion()
        {
            using (var form = Start())
            {
                Assert.Equal("Autoguider", form.Text);
                Assert.Equal("Connect", Text(form, "buttonConnect"));
                Assert.Equal("Version 1.0.0", Text(form, "labelVerVal"));
                // 828 is the narrow width; the widen label switches to 1000.
                Assert.Equal(828, form.Width);
                Assert.False(Get<Panel>(form, "panelSettings").Visible);
                Assert.False(Get<Button>(form, "buttonConnect").Enabled);
            }
        }

        [Fact]
        public void ValuesSetInTheWindowSurviveARestart()
        {
            using (var form = Start())
            {
                Get<TrackBar>(form, "trackBarAccTh").Value = 14;
                // Setting Value in code does not raise the TrackBar's Scroll event, so the handler
                // is called directly to store the value.
                Call(form, "trackBarAccTh_Scroll", form, System.EventArgs.Empty);
                Get<CheckBox>(form, "checkBoxSync").Checked = true;
                Get<NumericUpDown>(form, "numericUpDownAgrRA").Value = 70;
                Get<TextBox>(form, "textBoxForcalLenghth").Text = "250";
                form.Close();
            }
            // Reload drops the in-memory values and reads the saved ones back, so the new form's
            // controls show only what was saved.
            Settings.Default.Reload();
            var again = new ASCOM.Chooser.MainForm();
            again.Show();
            Assert.Equal(14, Get<TrackBar>(again, "trackBarAccTh").Value);
            Assert.True(Get<CheckBox>(again, "checkBoxSync").Checked);
            Assert.Equal(70, Get<NumericUpDown>(again, "numericUpDownAgrRA").Value);
            Assert.Equal("250", Text(again, "textBoxForcalLenghth"));
            again.Dispose();
        }

        [Fact]
        public void NonNumericTextStoresZeroAndShowsTheMarker()
        {
            using (var form = Start())
            {
                var box = Get<TextBox>(form, "textBoxForcalLenghth");
                var marker = Get<ErrorProvider>(form, "errorProviderNumCheck");
                // Text that is not a number stores 0 and sets the error marker; a valid number is
                // stored and the marker is cleared to "".
                box.Text = "abc";
                Assert.Equal(0, Settings.Default.GS_FocalLength);
                Assert.Equal(Resources.msg_errorNotNumeric, marker.GetError(box));
                box.Text = "300";
                Assert.Equal(300, Settings.Default.GS_FocalLength);
                Assert.Equal("", marker.GetError(box));
            }
        }

        [Fact]
        public void WidenLabelTogglesTheFormWidth()
        {
            using (var form = Start())
            {
                // Each click toggles the width between 828 and 1000; when wide the label shows "<"
                // and expFormSize is stored as true.
                Click(form, "labelExpForm");
                Assert.Equal(1000, form.Width);
                Assert.Equal("<", Text(form, "labelExpForm"));
                Assert.True(Settings.Default.expFormSize);
                Click(form, "labelExpForm");
                Assert.Equal(828, form.Width);
            }
        }

        [Fact]
        public void PanelsOpenFromTheirButtonAndCloseFromTheirTitle()
        {
            using (var form = Start())
            {
                // Each tuple names a panel, the button that opens it and the title label that
                // closes it.
                foreach (var (panel, button, title) in new[] { ("panelSettings", "buttonSettings", "labelSettings"),
                    ("panelPlateSolve", "buttonPlateSolve", "labelPlateSolveTitle"), ("panelShifter", "buttonSettingsShift", "labelSettingsDEFS") })
                {
                    Click(form, button);
                    Assert.True(Get<Panel>(form, panel).Visible);
                    Click(form, title);
                    Assert.False(Get<Panel>(form, panel).Visible);
                }
            }
        }

        [Fact]
        public void LanguageSwitchSavesAndAppliesAtTheNextStartWithoutAMessage()
        {
            using (var form = Start())
            {
                // Checking the box stores Lang_ja at once and shows a message about the next
                // launch, without changing the current captions.
                Get<CheckBox>(form, "enjp").Checked = true;
                Assert.True(Settings.Default.Lang_ja);
                Assert.Contains(Messages, m => m.Contains("next launch"));
                form.Close();
            }
            Messages.Clear();
            Settings.Default.Reload();
            using (var japanese = new ASCOM.Chooser.MainForm())
            {
                japanese.Show();
                // Pumping lets start-up run, so a message shown on start would be caught.
                Pump(300);
                Assert.Empty(Messages);
                Assert.True(Get<CheckBox>(japanese, "enjp").Checked);
                Assert.Equal("接続", Text(japanese, "buttonConnect"));
                Assert.Equal("オートガイダー", Text(japanese, "labelTitle"));
                Assert.Equal("ゲイン", Text(japanese, "labelGain"));
                // Unchecking stores false, so the third start comes up in English.
                Get<CheckBox>(japanese, "enjp").Checked = false;
                Assert.False(Settings.Default.Lang_ja);
                japanese.Close();
            }
            Settings.Default.Reload();
            using (var english = new ASCOM.Chooser.MainForm())
            {
                english.Show();
                Assert.Equal("Connect", Text(english, "buttonConnect"));
                Assert.Equal("Gain", Text(english, "labelGain"));
            }
        }
    }
}
