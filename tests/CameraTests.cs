/*
 * Drives the main form through its camera, mount and focuser controls and checks what results:
 * driver ids, labels, status texts, saved settings, the frames put into pictureBox1, and the dark
 * file. Each test opens a form with the Ui helpers, some already connected and some with a setup
 * action on the settings before the form starts. It then acts on named controls or calls private
 * handlers, and asserts on control texts, Settings.Default and private fields read by name. Frames
 * are taken one at a time with NextFrame, which clears the picture box and waits for the next
 * image.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ASCOM.Chooser.Properties;
using ASCOM.DriverAccess;
using OpenCvSharp;
using Xunit;
using static Guider.Tests.Ui;

namespace Guider.Tests
{
    public class CameraTests
    {
        [Fact]
        public void ChoosingADeviceSavesAndShowsItsId()
        {
            using (var form = Start())
            {
                Click(form, "buttonChooseCamera");
                Click(form, "buttonChooseMount");
                Click(form, "buttonChooseFocuser");
                Pump(50);
                // Camera.Choose("") is called again here as the expected value, so the test relies
                // on it giving the same id that the chooser button saved.
                Assert.Equal(Camera.Choose(""), Settings.Default.CameraDriverId);
                Assert.Equal(Camera.Choose(""), Text(form, "labelCameraDriverId"));
                Assert.Equal(Telescope.Choose(""), Text(form, "labelTelescopeDriverId"));
                Assert.Equal(Focuser.Choose(""), Text(form, "labelFocuserDriverId"));
                Assert.True(Get<Button>(form, "buttonConnect").Enabled);
            }
        }

        [Fact]
        public void ConnectShowsTheDevicesAndDisconnectRestoresTheTexts()
        {
            using (var form = Connected(mount: true))
            {
                Assert.Equal(100, Get<TrackBar>(form, "trackBarGain").Maximum);
                Assert.Equal("3.75", Text(form, "labelASPSPixelSizeVal"));
                var strip = Get<ToolStripStatusLabel>(form, "toolStripStatusLabelCamInfo");
                Assert.Contains("1280x960px", strip.Text);
                Assert.Equal("Simulated mount", Get<ToolStripStatusLabel>(form, "toolStripStatusLabelMountInfo").Text);
                Assert.Equal("Disconnect", Text(form, "buttonConnect"));
                Click(form, "buttonConnect");
                // Waiting for the picture box to lose its image lets the restored texts be checked
                // only after the disconnect has taken effect.
                Until(() => Get<PictureBox>(form, "pictureBox1").Image == null);
                Assert.Equal(Resources.msg_cameraInfo, strip.Text);
                Assert.Equal(Resources.msg_mountInfo, Get<ToolStripStatusLabel>(form, "toolStripStatusLabelMountInfo").Text);
                Assert.Equal("Connect", Text(form, "buttonConnect"));
            }
        }

        /// <summary>The brightest red value within two pixels of (x, y).</summary>
        static int Bright(Bitmap frame, int x, int y)
        {
            int most = 0;
            // The 5 by 5 search lets a star that lands a pixel or two off its scaled position
            // still count. A point within 2 pixels of the frame's edge would make GetPixel throw.
            for (int dx = -2; dx <= 2; dx++)
            {
                for (int dy = -2; dy <= 2; dy++)
                {
                    most = Math.Max(most, frame.GetPixel(x + dx, y + dy).R);
                }
            }
            return most;
        }

        static Bitmap NextFrame(object form)
        {
            var box = Get<PictureBox>(form, "pictureBox1");
            // The image is cleared first, so the wait ends on a frame set after this call rather
            // than on the one already shown.
            box.Image = null;
            Until(() => box.Image != null);
            return (Bitmap)box.Image;
        }

        [Fact]
        public void LiveViewShowsTheFrameWithTheCrossFlipsAndCrops()
        {
            using (var form = Connected())
            {
                Bitmap frame = NextFrame(form);
                // The 1280x960 sensor is shown scaled to 480x360, a factor of 0.375 on both axes.
                Assert.Equal(new System.Drawing.Size(480, 360), frame.Size);
                // The point 60 pixels right of the centre (240, 180) has the cross's grey, 80 on
                // each channel.
                Assert.Equal(Color.FromArgb(80, 80, 80), frame.GetPixel(240 + 60, 180));
                // The star at sensor (200, 150) shows at 200 * 480 / 1280 = 75, 150 * 360 / 960 = 56.
                Assert.True(Bright(frame, 75, 56) > 100);
                Get<CheckBox>(form, "checkBoxFlipImageV").Checked = true;
                // The first frame after ticking the box is thrown away, and only the second one is
                // checked.
                NextFrame(form);
                frame = NextFrame(form);
                // Flipped vertically, row 56 moves to 360 - 1 - 56 = 303, and the old row must now
                // be dark.
                Assert.True(Bright(frame, 75, 360 - 1 - 56) > 100);
                Assert.True(Bright(frame, 75, 56) < 50);
                Click(form, "pictureBox1");
                NextFrame(form);
                frame = NextFrame(form);
                // 1:1 centre crop: the star at sensor (640, 480) is at the centre, the cross is longer.
                Assert.Equal(Color.FromArgb(80, 80, 80), frame.GetPixel(240 + 150, 180));
                Assert.True(Bright(frame, 240, 180) > 100);
            }
        }

        [Fact]
        public void GainAndExposureAreUsedShownAndSaved()
        {
            using (var form = Connected())
            {
                var gain = Get<TrackBar>(form, "trackBarGain");
                gain.Value = 40;
                Call(form, "trackBarGain_Scroll", form, EventArgs.Empty);
                var exposure = Get<TrackBar>(form, "trackBarExpTime");
                // The track bar value 3 is saved as it stands, while the label shows 1.5.
                exposure.Value = 3;
                Call(form, "trackBarExpTime_Scroll", form, EventArgs.Empty);
                Assert.Equal("40", Text(form, "labelGainVal"));
                Assert.Equal("1.5", Text(form, "labelExpTimeVal"));
                Assert.Equal(40, Settings.Default.GainValue);
                Assert.Equal(3, Settings.Default.ExpTime);
                NextFrame(form);
                var watch = System.Diagnostics.Stopwatch.StartNew();
                NextFrame(form);
                // The first NextFrame above discards a frame that may have started before the
                // change. The timed one must then take at least 1400 ms, a little under 1.5.
                Assert.True(watch.ElapsedMilliseconds >= 1400);
                // The gain is read back from the private camera field, so it must have reached the
                // driver and not only the label.
                Assert.Equal(40, Get<Camera>(form, "camera").Gain);
            }
        }

        [Fact]
        public void DarkFrameIsSavedSubtractedAndDeletedWhenDisconnected()
        {
            using (var form = Connected())
            {
                // The dark's path is read before the click, so its existence and later deletion
                // can be checked.
                string dark = Get<string>(form, "darkFileName");
                Click(form, "buttonGetDark");
                Assert.True(File.Exists(dark));
                Assert.Equal(Color.DeepSkyBlue, Get<Label>(form, "labelDark").BackColor);
                NextFrame(form);
                // The same field less its dark leaves nothing.
                Assert.Equal(0, Cv2.CountNonZero(Get<Mat>(form, "matOrgImage")));
                Click(form, "buttonConnect");
                Until(() => Get<PictureBox>(form, "pictureBox1").Image == null);
                // With the camera disconnected, the same button deletes the saved dark and turns
                // its label black.
                Click(form, "buttonGetDark");
                Assert.False(File.Exists(dark));
                Assert.Equal(Color.Black, Get<Label>(form, "labelDark").BackColor);
            }
        }

        [Fact]
        public void FocuserConnectsAndMovesByTheStep()
        {
            // The setup action stores the focuser's id before the form starts, so only the focuser
            // is connected in this test.
            using (var form = Start(s => s.FocuserDriverId = Focuser.Choose("")))
            {
                Click(form, "buttonConnectFocuser");
                Assert.Equal("Disconnect", Text(form, "buttonConnectFocuser"));
                Assert.Equal("5000", Text(form, "labelFocuserPosition"));
                Get<TextBox>(form, "textBoxFocuserStep").Text = "250";
                Click(form, "buttonFocusPlus");
                Assert.Equal("5250", Text(form, "labelFocuserPosition"));
                Click(form, "buttonFocusMinus");
                Click(form, "buttonFocusMinus");
                // 5250 - 250 - 250 = 4750: each minus click moves by the step, as each plus click
                // does.
                Assert.Equal("4750", Text(form, "labelFocuserPosition"));
                var step = Get<TextBox>(form, "textBoxFocuserStep");
                step.Text = "x";
                // Text that is not a number is saved as 0, and the error provider shows the
                // not-numeric message.
                Assert.Equal(0, Settings.Default.FocuserStep);
                Assert.Equal(Resources.msg_errorNotNumeric, Get<ErrorProvider>(form, "errorProviderNumCheck").GetError(step));
                Click(form, "buttonConnectFocuser");
                // After the focuser disconnects, the position label is emptied.
                Assert.Equal("", Text(form, "labelFocuserPosition"));
                Assert.Equal("Connect", Text(form, "buttonConnectFocuser"));
            }
        }
    }
}
