/*
 * Drives the guider's main form against a simulated camera and mount, covering guide-star
 * selection, calibration, closed-loop guiding, pulse-length math, DEC inversion, the error graphs,
 * auto aggressiveness, graph scaling and the test pulses. Simulator behaviour is set through the
 * SIM_DRIFT and SIM_MOUNT environment variables before the form connects. Timing-free tests stop
 * the frame loop with Paused, write star centers straight into the form and run one guiding step
 * through Pulses. The others wait on form state with Until and Pump. Settings.Default is read back
 * to check what the form stored.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ASCOM.Chooser;
using ASCOM.Chooser.Properties;
using OpenCvSharp;
using Xunit;
using static Guider.Tests.Ui;

namespace Guider.Tests
{
    /// <summary>
    /// xUnit builds a fresh instance for each test and calls Dispose after it, so the environment
    /// is reset between tests.
    /// </summary>
    public class GuideTests : IDisposable
    {
        public void Dispose()
        {
            // Tests that set SIM_DRIFT or SIM_MOUNT rely on this reset so the value does not carry
            // into later tests in the same process.
            Environment.SetEnvironmentVariable("SIM_DRIFT", null);
            Environment.SetEnvironmentVariable("SIM_MOUNT", null);
        }

        /// <summary>The next raw frame.</summary>
        static Mat NextRaw(MainForm form)
        {
            // Clearing the image and waiting for a new one ensures the returned frame was captured
            // after this call, not one already on screen.
            Get<PictureBox>(form, "pictureBox1").Image = null;
            Until(() => Get<PictureBox>(form, "pictureBox1").Image != null);
            // Clone gives a separate Mat, so frames arriving later cannot change the copy being
            // compared.
            return Get<Mat>(form, "matRawImage").Clone();
        }

        [Fact]
        public void SearchMarksTheStarsAndASecondPressMakesThemGuideStars()
        {
            using (var form = Connected())
            {
                ChooseGuideStars(form);
                // After the search and the second press, searching is over, three stars are in use
                // and the button is back to its search caption.
                Assert.False(Get<bool>(form, "searchGs"));
                Assert.Equal(3, Get<int>(form, "gsNum"));
                Assert.NotNull(Get<PictureBox>(form, "pictureBoxGuideStar").Image);
                Assert.Equal(Resources.msg_SearchGuideStar, Text(form, "buttonSeekGuideStar"));

                // A click on the second thumbnail leaves that star out; a second click takes it back.
                var click = new MouseEventArgs(MouseButtons.Left, 1, 50, 10, 0);
                // The click at (50, 10) toggles one thumbnail; gsNumC counts the stars in use
                // while gsNum keeps the total, and Until waits for each count instead of asserting
                // at once.
                Call(form, "pictureBoxGuideStar_MouseClick", form, click);
                Until(() => Get<int>(form, "gsNumC") == 2);
                Call(form, "pictureBoxGuideStar_MouseClick", form, click);
                Until(() => Get<int>(form, "gsNumC") == 3);
            }
        }

        [Fact]
        public void CalibrationMeasuresBothAxesSavesThemAndMovesTheFieldBack()
        {
            // The three values are read back as mount RA, DEC and pier side: DEC 20 is stored as
            // DECatCal and West as PierSideWhenCal 1.
            Environment.SetEnvironmentVariable("SIM_MOUNT", "3 20 West");
            using (var form = Connected(mount: true))
            {
                Mat before = NextRaw(form);
                Click(form, "buttonCalibration");
                // Calibration is done when calState is back to 0 and a DEC length has been stored;
                // the 20 s limit leaves room for the pulses on both axes.
                Until(() => Get<int>(form, "calState") == 0 && Settings.Default.LengthDEC != 0, 20000);
                // 2 s pulses at 2 px/s move the field 4 px on each axis.
                Assert.True(Settings.Default.GS_XisRA);
                Assert.InRange(Settings.Default.LengthRA, 1.7, 2.3);
                Assert.InRange(Settings.Default.LengthDEC, 1.7, 2.3);
                // The label shows the RA length scaled by 206 * 3.75 / 400 = 1.93125, so a length
                // of 2 is shown as "3.86".
                Assert.Equal((Settings.Default.LengthRA * 206 * 3.75 / 400).ToString("0.00"), Text(form, "labelLengthRaVal"));
                Assert.Equal(1, Settings.Default.PierSideWhenCal);
                Assert.Equal(20d, Settings.Default.DECatCal);
                // A zero norm means the frame after calibration matches the one before pixel for
                // pixel, so every calibration move was undone.
                Assert.Equal(0d, Cv2.Norm(before, NextRaw(form)));
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void GuidingHoldsADriftingField(bool throughTheMount)
        {
            // Drift is in px per second on X and Y, so 8 s of pumping would move the field 0.4 * 8
            // = 3.2 and 0.3 * 8 = 2.4 px.
            Environment.SetEnvironmentVariable("SIM_DRIFT", "0.4 0.3");
            // The setup stores a calibration so guiding starts without calibrating; UsePulseGuide
            // follows the theory value so corrections go through the mount in one case only.
            using (var form = Connected(mount: throughTheMount, setup: s =>
            {
                s.LengthRA = 2;
                s.LengthDEC = 2;
                s.GS_XisRA = true;
                s.UsePulseGuide = throughTheMount;
            }))
            {
                ChooseGuideStars(form);
                Pump(8000);
                // Unguided, the field would have moved 3.2 and 2.4 px.
                Assert.InRange(Get<double>(form, "gsCenterCX") - Get<double>(form, "gsCenterTX"), -1.5, 1.5);
                Assert.InRange(Get<double>(form, "gsCenterCY") - Get<double>(form, "gsCenterTY"), -1.5, 1.5);
                Assert.NotEqual("", Text(form, "labelErrRaVal"));
                Assert.NotEqual("", Text(form, "labelErrRmsValRA"));

                // Stopping the guide clears the guide stars, the error label and the thumbnail.
                Click(form, "buttonStopGuide");
                Assert.Equal(0, Get<int>(form, "gsNum"));
                Assert.Equal("", Text(form, "labelErrRaVal"));
                Assert.Null(Get<PictureBox>(form, "pictureBoxGuideStar").Image);
            }
        }

        /// <summary>A connected form whose frame loop is stopped, with a star moved by (dx, dy) px.</summary>
        static MainForm Paused(bool mount, double dx, double dy, Action<Settings> setup = null)
        {
            var form = Connected(mount, setup);
            // The second Stop comes after the pump, so the frame loop is stopped whatever ran
            // while events were pumped.
            Get<Timer>(form, "Timer1").Stop();
            Pump(600);
            Get<Timer>(form, "Timer1").Stop();
            // These form fields are written directly, bypassing the stored settings: 2 px/s on
            // both axes, X as RA, one star in use and a target at the origin, so guideMain sees an
            // error of exactly (dx, dy).
            Set(form, "lengthRA", 2d);
            Set(form, "lengthDEC", 2d);
            Set(form, "gsXisRA", true);
            Set(form, "gsNumC", 1);
            Set(form, "gsCenterCX", dx);
            Set(form, "gsCenterCY", dy);
            Set(form, "gsCenterTX", 0d);
            Set(form, "gsCenterTY", 0d);
            return form;
        }

        /// <summary>
        /// Runs one guiding step and returns the RA and DEC pulse lengths, in ms, that guideMain
        /// left in gsColRA and gsColDEC.
        /// </summary>
        static (double, double) Pulses(MainForm form)
        {
            Call(form, "guideMain");
            return (Get<double>(form, "gsColRA"), Get<double>(form, "gsColDEC"));
        }

        [Fact]
        public void PulseLengthsFollowTheErrorAggressivenessAndLimits()
        {
            using (var form = Paused(false, 2, 1))
            {
                // 2 px at 1.93"/px is 3.86"; half of it at 2 px/s of pulse is 500 ms west.
                Assert.Equal((500d, 250d), Pulses(form));
                // The error label shows 2 px * 1.93125"/px rounded to "3.86", and the correction
                // factor stays 1 when DEC is not set up to scale it.
                Assert.Equal("3.86", Text(form, "labelErrRaVal"));
                Assert.Equal("1.00", Text(form, "labelCorRAVal"));
                // An RA error of 0.4 px gives no pulse, and a DEC error of -20 px gives -10000 /
                // 3.8625 ≈ -2589 ms, a correction of 10" and far less than half of 20 px, so the
                // pulse is limited.
                Set(form, "gsCenterCX", 0.4);
                Set(form, "gsCenterCY", -20d);
                var (ra, dec) = Pulses(form);
                Assert.Equal(0d, ra);
                Assert.Equal(-10d * 1000 / (2 * 206 * 3.75 / 400), dec, 6);
                // With no star in use both pulses are zero.
                Set(form, "gsNumC", 0);
                Assert.Equal((0d, 0d), Pulses(form));
                // With an RA length of 0 the step leaves gsColRA as it was, so the 7 written here
                // comes back unchanged.
                Set(form, "lengthRA", 0d);
                Set(form, "gsColRA", 7d);
                Assert.Equal(7d, Pulses(form).Item1);
            }
        }

        [Fact]
        public void DecIsInvertedByHandOrWhenThePierSideDiffers()
        {
            // The mount reports DEC 60 on the West side while the setup records calibration at DEC
            // 0.
            Environment.SetEnvironmentVariable("SIM_MOUNT", "0 60 West");
            using (var form = Paused(true, 2, 1, s => s.DECatCal = 0))
            {
                var (ra, dec) = Pulses(form);
                Assert.Equal(250d, dec);
                // Calibrated at DEC 0, guiding at DEC 60: RA pulses twice as long.
                Assert.Equal(1000d, ra, 6);
                Assert.Equal("2.00", Text(form, "labelCorRAVal"));
                Get<CheckBox>(form, "checkBoxInvDEC").Checked = true;
                // The manual invert box flips only the DEC sign, 250 to -250.
                Assert.Equal(-250d, Pulses(form).Item2);

                // Turning on auto inversion clears the manual box, so the DEC sign depends only on
                // PierSideWhenCal.
                Get<CheckBox>(form, "checkBoxDecPulseAutoInv").Checked = true;
                Assert.False(Get<CheckBox>(form, "checkBoxInvDEC").Checked);
                // A stored side of 0 differs from the current West side (1) and inverts DEC; a
                // stored side of 1 matches and does not; -1 also leaves it as it is.
                Settings.Default.PierSideWhenCal = 0;
                Assert.Equal(-250d, Pulses(form).Item2);
                Settings.Default.PierSideWhenCal = 1;
                Assert.Equal(250d, Pulses(form).Item2);
                Settings.Default.PierSideWhenCal = -1;
                Assert.Equal(250d, Pulses(form).Item2);
            }
        }

        /// <summary>
        /// Replaces the named sample queue with a new queue holding the given values, oldest first.
        /// </summary>
        static void Fill(MainForm form, string queue, params double[] values) =>
            Set(form, queue, new Queue<double>(values));

        [Fact]
        public void GraphHoldsTheSamplesWithZerosAsGapsAndShowsRmsAndMean()
        {
            using (var form = Start())
            {
                Fill(form, "errorRA", 1, 0, -3);
                Fill(form, "errorDEC", 2, 0, 0);
                Fill(form, "guideRA", 0.5, 0, 0);
                Fill(form, "guideDEC", 0, 0, -0.25);
                // showGraph draws all four queues, with zero samples kept at 0 but marked as empty
                // points, which makes them gaps.
                Call(form, "showGraph");
                var graph = Get<Chart>(form, "chartGuideError");
                var ra = graph.Series["ErrorRA"].Points;
                Assert.Equal(new[] { 1d, 0d, -3d }, new[] { ra[0].YValues[0], ra[1].YValues[0], ra[2].YValues[0] });
                Assert.Equal(new[] { false, true, false }, new[] { ra[0].IsEmpty, ra[1].IsEmpty, ra[2].IsEmpty });
                Assert.Equal(-0.25, graph.Series["GuideDEC"].Points[2].YValues[0]);
                var scatter = Get<Chart>(form, "chartScatterPoint").Series["ErrXY"].Points;
                Assert.Equal((1d, 2d, false), (scatter[0].XValue, scatter[0].YValues[0], scatter[0].IsEmpty));
                // Scatter point 2 is empty although its RA sample is -3, because its DEC sample is
                // 0.
                Assert.True(scatter[2].IsEmpty);
                // Zeros are left out of the statistics: RA rms is sqrt((1 + 9) / 2) ≈ 2.24 and its
                // mean is (1 - 3) / 2 = -1; DEC has only the sample 2, so both are 2.
                Assert.Equal("2.24", Text(form, "labelErrRmsValRA"));
                Assert.Equal("-1.00", Text(form, "labelErrSumRA"));
                Assert.Equal("2.00", Text(form, "labelErrRmsValDEC"));
                Assert.Equal("2.00", Text(form, "labelErrSumDEC"));
            }
        }

        [Fact]
        public void AutoAggressivenessStepsWithTheErrorAndBackToTheSetting()
        {
            using (var form = Start(s => s.AutoCal = true))
            {
                // With AutoCal on, showGraph moves this control from the recent RA errors but
                // leaves the stored AggrRA at 50.
                var agr = Get<NumericUpDown>(form, "numericUpDownAgrRA");
                Fill(form, "errorDEC", 0, 0, 0, 0);
                // A steady error of 2 raises the value by one, a small error returns it to the
                // stored 50, and an error that changes sign each sample lowers it to 49.
                Fill(form, "errorRA", 2, 2, 2, 2);
                Call(form, "showGraph");
                Assert.Equal(51, agr.Value);
                Assert.Equal(50, Settings.Default.AggrRA);
                Fill(form, "errorRA", 0.1, 0.1, 0.1, 0.1);
                Call(form, "showGraph");
                Assert.Equal(50, agr.Value);
                Fill(form, "errorRA", 2, -2, 2, -2);
                Call(form, "showGraph");
                Assert.Equal(49, agr.Value);
            }
        }

        [Fact]
        public void GraphScaleSetsTheRangesAndAClickEnlargesTheGraph()
        {
            using (var form = Start())
            {
                // A scale of 3 gives a Y range of ±3 with grid and labels every 1.5; the scatter
                // plot ends 0.1 short of +3 on both axes, and the scale is stored.
                Get<NumericUpDown>(form, "numericUpDownGraphScale").Value = 3;
                var area = Get<Chart>(form, "chartGuideError").ChartAreas[0];
                Assert.Equal((-3d, 3d, 1.5, 1.5), (area.AxisY.Minimum, area.AxisY.Maximum, area.AxisY.MajorGrid.Interval, area.AxisY.LabelStyle.Interval));
                var scatter = Get<Chart>(form, "chartScatterPoint").ChartAreas[0];
                Assert.Equal((-3d, 2.9, -3d, 2.9), (scatter.AxisX.Minimum, scatter.AxisX.Maximum, scatter.AxisY.Minimum, scatter.AxisY.Maximum));
                Assert.Equal(3m, Settings.Default.GraphScale);

                var graph = Get<Chart>(form, "chartGuideError");
                // Each click toggles the chart between heights 73 and 146, and Top moves by the
                // same 73 so the bottom stays at 618.
                Click(form, "chartGuideError");
                Assert.Equal((472, 146), (graph.Top, graph.Height));
                Click(form, "chartGuideError");
                Assert.Equal((545, 73), (graph.Top, graph.Height));
            }
        }

        [Fact]
        public void TitleClickSendsTheFourTestPulsesAndTheFieldEndsWhereItBegan()
        {
            // Pulse guiding through the mount, so each test pulse goes to the simulated mount.
            using (var form = Connected(mount: true, setup: s => s.UsePulseGuide = true))
            {
                Mat before = NextRaw(form);
                var watch = System.Diagnostics.Stopwatch.StartNew();
                Click(form, "labelTitle");
                // Through the mount each 1.5 s pulse is waited for.
                Assert.True(watch.ElapsedMilliseconds >= 6000);
                // A zero norm shows the four pulses cancel, leaving the field where it started.
                Assert.Equal(0d, Cv2.Norm(before, NextRaw(form)));
            }
        }
    }
}
