/*
 * Runs one cycle of autoguiding and the plate solving tied to it, and handles the form events that
 * store guiding settings. timer1_Tick stops the timer, calls cameraExposer, and draws the frame.
 * It then runs star search, guideMain, calibration and automatic star re-search in a fixed order,
 * and restarts the timer. guideMain turns the offset between gsCenterC* and gsCenterT* into signed
 * pulse lengths. It sends these through sendGuidePulse and may set autoGsSearchState so the same
 * tick re-searches. The event handlers mostly copy control values into Settings.Default and call
 * setUIState.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using ASCOM.DriverAccess;
using ASCOM.Utilities;
using OpenCvSharp;
using ASCOM.Chooser.Properties;
using ASCOM.DeviceInterface;
using OpenCvSharp.Extensions;

namespace ASCOM.Chooser
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Converts the pixel gap between gsCenterC* and gsCenterT* into RA/DEC pulse lengths in
        /// milliseconds, records the errors for the graph and sends the pulses. The RA pulse is
        /// sent before the DEC pulse. It reads calibration results (lengthRA, lengthDEC, gsXisRA,
        /// Settings.Default.DECatCal, PierSideWhenCal) and the shifter state (sftLength*,
        /// sftOffset*).
        /// </summary>
        private void guideMain()
        {
            // lengthRA and lengthDEC are divisors when pulse lengths are computed below, so
            // guiding is skipped entirely until both are non-zero.
            if (lengthRA == 0 || lengthDEC == 0)
            {
                return;
            }

            double errorRaPix, errorRaArcsec, errorDecPix, errorDecArcsec;

            // gsXisRA picks which image axis carries RA. When it is false, the image Y difference
            // becomes the RA error and X becomes DEC.
            if (gsXisRA)
            {
                errorRaPix = gsCenterCX - gsCenterTX;
                errorDecPix = gsCenterCY - gsCenterTY;
            }
            else
            {
                errorRaPix = gsCenterCY - gsCenterTY;
                errorDecPix = gsCenterCX - gsCenterTX;
            }

            // RA 軸の誤差補正量計算前の停止秒数を取得
            DateTime ert = DateTime.Now;
            // Only seconds and milliseconds within the current minute are kept, so dt is measured
            // modulo 60 seconds.
            double newGuideTime = ert.Second + ert.Millisecond / 1000d;
            double dt = newGuideTime - oldGuideTime;
            oldGuideTime = newGuideTime;
            // Handles the wrap to the next minute. For example, old 58.5 and new 1.2 give -57.3,
            // plus 60 = 2.7 seconds.
            if (dt < 0) dt += 60;   // 0→59秒表記になったらdt += 60

            // Fit shifter
            if (gsNumC > 0)
            {
                // AggrShifter is divided by 4, so a setting of 4 applies the full drift rate and 2
                // applies half.
                double aggr = Settings.Default.AggrShifter / 4d;

                // The offsets move by drift rate times elapsed time times aggressiveness. With
                // sftLengthRA 0.5, dt 2 and aggr 0.5, sftOffsetRA drops by 0.5 pixel this tick.
                // The offsets only move while gsNumC is positive.
                sftOffsetRA -= sftLengthRA * dt * aggr;    // 補正ドット数は移動方向がガイダンス星と逆方向
                sftOffsetDEC -= sftLengthDEC * dt * aggr;
            }

            // sft許容誤差を超えたら測り直し

            double offsetTolerance = trimSize * 0.6 / 2;
            // The tolerance is 30% of trimSize; with trimSize 100 it is 30 pixels on either axis.
            // Setting autoGsSearchState makes timer1_Tick call autoGsSearch later in the same
            // tick, and oldGsNum keeps the current star number.
            if (Math.Abs(sftOffsetRA) > offsetTolerance || Math.Abs(sftOffsetDEC) > offsetTolerance)
            {
                autoGsSearchState = 1;
                oldGsNum = gsNum;
            }

            // The offsets are shown after scaling by gsFOVpp, the same factor used to turn pixel
            // errors into arcseconds below.
            labelOffsetValRA.Text = (sftOffsetRA * gsFOVpp).ToString("0.00");
            labelOffsetValDEC.Text = (sftOffsetDEC * gsFOVpp).ToString("0.00");

            // Offset補正
            if (gsNumC == 0)
            {
                // With gsNumC at zero both errors become 0. The graph still receives zero points,
                // and neither Math.Sign test at the end sends a pulse.
                errorRaPix = 0;
                errorDecPix = 0;
            }
            else
            {
                // Subtracting the accumulated shifter offset moves the effective target, so the
                // star is steered along the shifter path rather than held at the original
                // position.
                errorRaPix -= sftOffsetRA;
                errorDecPix -= sftOffsetDEC;
            }
            // ピクセル誤差を角度誤差に変換
            // 適用

            // Invert manual/auto setting
            if (checkBoxDecPulseAutoInv.Checked)
            {
                // In automatic mode DEC is inverted only when a pier side was recorded at
                // calibration and it differs from the mount's current SideOfPier. In manual mode,
                // checkBoxInvDEC decides alone.
                if (Settings.Default.PierSideWhenCal == (int)ASCOM.DeviceInterface.PierSide.pierUnknown || Settings.Default.PierSideWhenCal == (int)telescope.SideOfPier)
                {
                    // Cal時の振り向きと現在が一致の場合、あるいはmountなしの場合は反転させない
                }
                else
                {
                    errorDecPix = -errorDecPix;
                }
            }
            else
            {
                if (checkBoxInvDEC.Checked)
                {
                    errorDecPix = -errorDecPix;
                }
            }
            // The sign flips above are applied to the pixel error, so the graph values enqueued
            // below already carry them.
            errorRaArcsec = errorRaPix * gsFOVpp;
            errorDecArcsec = errorDecPix * gsFOVpp;

            labelErrRaVal.Text = errorRaArcsec.ToString("0.00");
            labelErrDecVal.Text = errorDecArcsec.ToString("0.00");

            double corCos = 1;
            if (telescopeConnected)
            {
                // corCos is cos(calibration DEC) divided by cos(current DEC). Calibrating at 0°
                // and guiding at 60° gives 1/0.5 = 2, doubling RA pulses. Without a mount it stays
                // 1.
                corCos = Math.Cos(Settings.Default.DECatCal * Math.PI / 180);
                corCos = corCos / Math.Cos(telescope.Declination * Math.PI / 180);
            }
            labelCorRAVal.Text = corCos.ToString("0.00");

            // The controls hold percentages, so 80 becomes 0.8.
            double aggrRACal = (double)numericUpDownAgrRA.Value / 100;
            double aggrDECCal = (double)numericUpDownAgrDEC.Value / 100;

            errorRaArcsec *= aggrRACal;
            errorDecArcsec *= aggrDECCal;      // 以降で計算する値はすべて予測値。但し最小パルス長よりも短くなるパルス長の軸は0にする。

            double minPulseLength = (double)Settings.Default.MinPulseLength;    //最小パルス(ms):赤道儀限界値

            // Magnitudes below MinPulseLength are zeroed, so that axis gets no pulse. The zeroed
            // value is also what is queued in guideRA/guideDEC.
            if (Math.Abs(errorRaArcsec) < minPulseLength)
            {
                errorRaArcsec = 0;
            }

            if (Math.Abs(errorDecArcsec) < minPulseLength)
            {
                errorDecArcsec = 0;
            }

            double maxPulseLength = (double)Settings.Default.MaxPulseLength;    //最大パルス(ms)

            // Large corrections are clipped to MaxPulseLength with the sign kept. With a limit of
            // 500, -800 becomes -500.
            if (Math.Abs(errorRaArcsec) > maxPulseLength)
            {
                errorRaArcsec = Math.Sign(errorRaArcsec) * maxPulseLength;
            }

            if (Math.Abs(errorDecArcsec) > maxPulseLength)
            {
                errorDecArcsec = Math.Sign(errorDecArcsec) * maxPulseLength;
            }


            // 補正量を赤道座標系に変換。RA軸: 天体の移動速度によって変わるので緯度で補正を掛けて求める。dec軸：長さの違いだけで求められる。

            gsColRA = corCos * errorRaArcsec * 1000 / (lengthRA * gsFOVpp);
            // Pulse length in milliseconds is the error divided by (lengthX * gsFOVpp), times
            // 1000. For example, 2 after scaling, lengthRA 4 and gsFOVpp 2 give 2*1000/8 = 250 ms,
            // then times corCos for RA. DEC gets no declination factor.
            gsColDEC = errorDecArcsec * 1000 / (lengthDEC * gsFOVpp);

            // errorRA/errorDEC hold the pixel error scaled by gsFOVpp before aggressiveness and
            // clipping. guideRA/guideDEC hold the values after them.
            errorRA.Enqueue(errorRaPix * gsFOVpp);
            errorDEC.Enqueue(errorDecPix * gsFOVpp);

            guideRA.Enqueue(errorRaArcsec);
            guideDEC.Enqueue(errorDecArcsec);

            // All four queues are enqueued together above, so trimming them in one loop keyed on
            // errorRA keeps them the same length and aligned point for point.
            while (errorRA.Count > maxQueue)
            {
                errorRA.Dequeue();
                errorDEC.Dequeue();
                guideRA.Dequeue();
                guideDEC.Dequeue();
            }

            showGraph();

            // パルスガイド部分

            if (Math.Sign(gsColRA) > 0)
            {
                // Positive RA goes West and negative goes East; exactly zero sends nothing. The
                // cast truncates toward zero, so a value such as 0.9 is sent as a 0 ms pulse.
                sendGuidePulse(GuideDirections.guideWest, (int)Math.Abs(gsColRA));
            }
            else if (Math.Sign(gsColRA) < 0)
            {
                sendGuidePulse(GuideDirections.guideEast, (int)Math.Abs(gsColRA));
            }

            // Positive DEC goes South and negative goes North, with the same truncation as RA.
            if (Math.Sign(gsColDEC) > 0)
            {
                sendGuidePulse(GuideDirections.guideSouth, (int)Math.Abs(gsColDEC));
            }
            else if (Math.Sign(gsColDEC) < 0)
            {
                sendGuidePulse(GuideDirections.guideNorth, (int)Math.Abs(gsColDEC));
            }

        }

        //XP2対応パルスガイド
        private void sendGuidePulse(GuideDirections dir, int duration)
        {
            // The mount is used only when it is connected, the checkbox is set and canPulseGuide
            // is true; otherwise the camera's PulseGuide is called. After a mount pulse, the wait
            // of the same duration keeps the following pulse from overlapping it.
            if (telescopeConnected && checkBoxUsePulseGuide.Checked && canPulseGuide)
            {
                telescope.PulseGuide(dir, duration);
                util.WaitForMilliseconds(duration);
            }
            else
            {
                camera.PulseGuide(dir, duration);
            }
        }

        /// <summary>
        /// The timer is stopped on entry and started again only at the end. A tick that takes
        /// longer than the interval, such as one that runs plateSolve, cannot re-enter, and no new
        /// frame is taken until it returns.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Timer1.Stop();

            // The rest of the tick reads matOrgImage, so this call comes before any processing.
            cameraExposer();

            // This branch is the disconnect path. It disconnects the camera and mount, clears the
            // picture, and returns with the timer stopped, which ends the acquisition loop.
            if (!connectRequest)
            {
                connectRequest = false;
                camera.Connected = false;
                toolStripStatusLabelCamInfo.Text = Resources.msg_cameraInfo;
                if (telescopeConnected)
                {
                    telescope.Connected = false;
                    toolStripStatusLabelMountInfo.Text = Resources.msg_mountInfo;
                }
                Timer1.Stop();
                pictureBox1.Image = null;
                setUIState();
                return;
            }

            // Converting the grayscale frame to BGR lets the search and display routines draw
            // colored marks on it.
            Mat matColorImage = new Mat(matOrgImage.Size(), MatType.CV_8UC3);
            Cv2.CvtColor(matOrgImage, matColorImage, ColorConversionCodes.GRAY2BGR, 0);

            // A search and guiding never run in the same tick. guideMain runs only when a guide
            // star is selected and calibration is idle (calState 0). calibration and autoGsSearch
            // come after it, so an autoGsSearchState set in guideMain is acted on in this tick.
            if (searchGs) seekGuideStar(ref matColorImage);
            if (!searchGs && gsNum > 0)
            {
                showGuideStar(ref matColorImage);
                if (calState == 0) guideMain();
            }
            if (calState > 0) calibration();
            if (autoGsSearchState > 0) autoGsSearch();

            Mat matshowImage = new Mat();
            // The display height keeps the frame's aspect ratio. A 1280x960 frame in a 640-wide
            // box gives 640x480.
            int w = pictureBox1.Width, h = w * matColorImage.Height / matColorImage.Width;
            // resize image to fit window size
            if (zoomOrgImage)
            {
                // Zoom mode crops a box-sized window around the image center at 1:1 pixels instead
                // of scaling the whole frame.
                matshowImage = matOrgImage.Clone(new Rect(matColorImage.Width / 2 - w / 2, matColorImage.Height / 2 - pictureBox1.Height / 2, w, pictureBox1.Height));
            }
            else
            {
                OpenCvSharp.Size newSize = new OpenCvSharp.Size(w, h);
                Cv2.Resize(matColorImage, matshowImage, newSize, 0, 0, InterpolationFlags.Linear);
            }


            // 画像の大きい/小さいに応じて示される十字線の長さを変える
            int crossLine;
            // The crosshair half-length is doubled when zoomed.
            if (zoomOrgImage) crossLine = 160; else crossLine = 80;
            w = matshowImage.Width / 2; h = matshowImage.Height / 2;
            //図面中央に横線
            Cv2.Line(matshowImage, w - crossLine, h, w + crossLine, h, new Scalar(80, 80, 80), 1, LineTypes.Link8, 0);
            //図面中央に縦線
            Cv2.Line(matshowImage, w, h - crossLine, w, h + crossLine, new Scalar(80, 80, 80), 1, LineTypes.Link8, 0);

            // The new bitmap is assigned before the old one is disposed, so the picture box never
            // holds a disposed image.
            Bitmap drawBitmap = matshowImage.ToBitmap();
            Image oldBitmap = pictureBox1.Image;
            pictureBox1.Image = drawBitmap;
            oldBitmap?.Dispose();

            // These Mats hold native memory, so they are released every tick. The bitmap stays
            // alive in the picture box until the next tick's takes its place.
            matshowImage.Dispose();
            matColorImage.Dispose();

            // The mount position labels are refreshed only while the plate-solve panel is shown.
            // decimalToTime splits each value into three parts for display.
            if (telescopeConnected && panelPlateSolve.Visible)
            {
                var hms = decimalToTime(telescope.RightAscension);
                labelCurrentRAVal.Text = hms.Item1 + ":" + hms.Item2 + ":" + hms.Item3;
                hms = decimalToTime(telescope.Declination);
                labelCurrentDECVal.Text = hms.Item1 + "˚" + hms.Item2 + "'" + hms.Item3 + "\"";
            }
            // plateSolve is run inside this tick after solving is set by
            // buttonRunPlateSolve_Click, and blocks until the solver finishes, times out or is
            // cancelled.
            if (solving) plateSolve();

            Timer1.Start();

        }

        private void buttonChooseCamera_Click(object sender, EventArgs e)
        {
            // Camera.Choose opens the ASCOM chooser preselected with the stored driver id, and its
            // result replaces that id.
            Settings.Default.CameraDriverId = Camera.Choose(Settings.Default.CameraDriverId);
            labelCameraDriverId.Text = Settings.Default.CameraDriverId;
            setUIState();
        }

        private void buttonChooseMount_Click(object sender, EventArgs e)
        {
            // Same flow as the camera chooser, for the telescope driver id.
            Settings.Default.TelescopeDriverId = Telescope.Choose(Settings.Default.TelescopeDriverId);
            labelTelescopeDriverId.Text = Settings.Default.TelescopeDriverId;
            setUIState();
        }

        /// <summary>
        /// Saves the current frame rotated 180° to a temp JPEG and starts the external solver
        /// chosen in comboBoxSolverName. It polls once a second for the solution file and parses
        /// it. If the mount is connected and a full result was read, it syncs the mount and may
        /// slew back to the previous target. The guide camera image (matOrgImage) or the main
        /// camera image (fitsRawImage) is used depending on radioButtonGuideScope.
        /// </summary>
        private void plateSolve()
        {
            string tmpPath = Path.GetTempPath();
            string filePath = tmpPath + "DEF-GuiderToSolver.jpg";
            bool solverStarted;
            bool resultLinstened;
            double ra = 0;
            double dec = 0;
            double tol = 0;
            string solutionFile = tmpPath + "DEF-GuiderFromSolver.ini";
            string cmd;
            string arg;
            // cnt starts at 2 because the first status line appears after the one-second start
            // wait plus one poll wait.
            int cnt = 2;
            int focalLength;
            double pixelSize;
            double fov;

            // Old files are removed first so a leftover image or solution from an earlier run
            // cannot be read as this run's result.
            if (File.Exists(filePath)) File.Delete(filePath);
            if (radioButtonGuideScope.Checked)
            {
                // Plate solve for guide scope

                focalLength = Settings.Default.GS_FocalLength;  //   mm
                pixelSize = camera.PixelSizeX;                  //   um;

                using (Mat matsolveImage = new Mat())
                {
                    // 180度回転してsolverに渡す
                    Cv2.Rotate(matOrgImage, matsolveImage, RotateFlags.Rotate180);
                    matsolveImage.SaveImage(filePath);
                }
                // Field of view in degrees is image height times gsFOVpp divided by 3600. For
                // example, 960 rows at 2 give 0.533°, which is passed to ASTAP as -fov.
                fov = matOrgImage.Height * gsFOVpp * (1.0 / 3600);
            }
            else
            {
                // Plate solve for main camera
                focalLength = Settings.Default.MC_FocalLength;  //   mm
                pixelSize = Settings.Default.MC_PixelSize;      //   um;

                using (Mat matsolveImage = new Mat())
                {
                    // 180度回転してsolverに渡す
                    Cv2.Rotate(fitsRawImage, matsolveImage, RotateFlags.Rotate180);
                    matsolveImage.SaveImage(filePath);
                }
                fov = fitsRawImage.Height * mcFOVpp * (1.0 / 3600);
            }

            // Without a mount, RA, DEC and the tolerance stay 0 in the solver arguments.
            if (telescopeConnected)
            {
                ra = telescope.RightAscension;
                dec = telescope.Declination;
                tol = 15;
            }
            if (File.Exists(solutionFile)) File.Delete(solutionFile);

            if (comboBoxSolverName.SelectedIndex == 0)
            {
                // ASPS
                cmd = Settings.Default.aspsFolder + "\\PlateSolver.exe";
                // Index 0 selects ASPS, and any other index selects ASTAP. "R" keeps full
                // round-trip precision for the hint coordinates.
                arg = "/solvefile \"" + filePath + "\" \"" + solutionFile + "\" " + focalLength.ToString("F") + " " + pixelSize.ToString("F") + " " + ra.ToString("R") + " " + dec.ToString("R") + " " + tol.ToString("F");
            }
            else
            {
                // ASTAP
                cmd = Settings.Default.astapFolder + "\\astap.exe";
                // ASTAP takes south pole distance instead of declination, so dec + 90 is passed.
                // For example, DEC 30 becomes 120.
                arg = "-f \"" + filePath + "\" -ra " + ra.ToString("R") + " -spd " + (dec + 90).ToString("R") + " -fov " + fov.ToString("F") + " -o \"" + solutionFile + "\"";
            }

            labelASPSResult.Text = "";

            try
            {
                // Only the process handle is disposed; the solver keeps running, and completion is
                // detected through the solution file, not the process.
                Process.Start(cmd, arg)?.Dispose();
                util.WaitForMilliseconds(1000);    // ソルバー起動待ち
                solverStarted = true;
            }
            catch (Exception ex)
            {
                labelASPSResult.Text = "Exception: " + ex.Message;
                solverStarted = false;
            }

            resultLinstened = false;

            double foundRA = 0, foundDEC = 0;
            // Each pass waits one second. The loop ends when isFileLocked reports the solution
            // file as not locked, when cnt passes 300 (about five minutes), or when cancelSolving
            // is set.
            while (solverStarted)
            {
                util.WaitForMilliseconds(1000);
                labelASPSResult.Text = "Duration " + cnt.ToString() + " seconds";
                if (!isFileLocked(solutionFile))
                {
                    // Solver has written solution file
                    StreamReader sr = null;
                    try
                    {
                        sr = new StreamReader(solutionFile);
                        if (comboBoxSolverName.SelectedIndex == 0)
                        {
                            // ASPS sr
                            string rline = sr.ReadLine();
                            // An ASPS file starting with "OK" gives RA in degrees, converted to
                            // hours by the factor 1/15, then DEC. After three skipped lines come
                            // image rotation and focal length. Otherwise the first two lines are
                            // shown as the message.
                            if (rline == "OK")
                            {
                                rline = sr.ReadLine();
                                foundRA = double.Parse(rline) * 0.066666667;  // foundRAが度で入っているので、時の数値に変換
                                var hms = decimalToTime(foundRA);
                                labelASPSResult.Text = labelASPSResult.Text + "\nRA  = " + hms.Item1 + ":" + hms.Item2 + ":" + hms.Item3;
                                rline = sr.ReadLine();
                                foundDEC = double.Parse(rline);
                                hms = decimalToTime(foundDEC);
                                labelASPSResult.Text = labelASPSResult.Text + "\nDEC = " + hms.Item1 + "˚" + hms.Item2 + "'" + hms.Item3 + "\"";
                                rline = sr.ReadLine();
                                rline = sr.ReadLine();
                                rline = sr.ReadLine();
                                rline = sr.ReadLine();
                                labelASPSResult.Text = labelASPSResult.Text + "\nImage rotation = " + rline + "˚";
                                rline = sr.ReadLine();
                                labelASPSResult.Text = labelASPSResult.Text + "\nFocal length   = " + rline + "mm";
                                // resultLinstened stays false on any exception thrown before this
                                // point, so the mount sync below runs only after a complete parse.
                                resultLinstened = true;         // すべてのデータが取れた場合のみセットする。不正データの場合はfalseのまま。
                            }
                            else
                            {
                                labelASPSResult.Text = rline;
                                rline = sr.ReadLine();
                                labelASPSResult.Text = labelASPSResult.Text + "\n" + rline;
                            }
                        }
                        else
                        {
                            // ASTAP sr
                            string rline = sr.ReadLine();
                            // For ASTAP, a first line "PLTSOLVD=T" means solved. The fourth and
                            // fifth lines each carry a value in the 24 characters starting at
                            // index 7. TryParse uses the invariant culture and leaves 0 when a
                            // value does not parse.
                            if (rline == "PLTSOLVD=T")
                            {
                                rline = sr.ReadLine();
                                rline = sr.ReadLine();
                                rline = sr.ReadLine();
                                rline = rline.Substring(7, 24);
                                NumberStyles ns = NumberStyles.Float;
                                IFormatProvider formatProvider = CultureInfo.InvariantCulture;
                                double.TryParse(rline, ns, formatProvider, out foundRA);
                                foundRA = foundRA * 0.066666667;  // foundRAが度で入っているので、時の数値に変換
                                var hms = decimalToTime(foundRA);
                                labelASPSResult.Text = labelASPSResult.Text + "\nRA  = " + hms.Item1 + ":" + hms.Item2 + ":" + hms.Item3;
                                rline = sr.ReadLine();
                                rline = rline.Substring(7, 24);
                                double.TryParse(rline, ns, formatProvider, out foundDEC);
                                hms = decimalToTime(foundDEC);
                                labelASPSResult.Text = labelASPSResult.Text + "\nDEC = " + hms.Item1 + "˚" + hms.Item2 + "'" + hms.Item3 + "\"";
                                resultLinstened = true;         // すべてのデータが取れた場合のみセットする。不正データの場合はfalseのまま。
                            }
                            else
                            {
                                // On failure the fourth line is shown, or "Error" if the file has
                                // fewer lines.
                                rline = sr.ReadLine();
                                rline = sr.ReadLine();
                                rline = sr.ReadLine();
                                if (rline == null) rline = "Error";
                                labelASPSResult.Text = labelASPSResult.Text + "\n" + rline;
                            }
                        }
                        sr.Close();
                    }
                    catch (Exception ex)
                    {
                        sr?.Close();
                        labelASPSResult.Text = "Exception: " + ex.Message;
                    }
                    // Reaching here means the file was read (successfully or not), so polling
                    // stops whatever the parse outcome.
                    solverStarted = false;
                }
                cnt++;
                if (cnt > 300)
                {
                    solverStarted = false;
                    labelASPSResult.Text = "Solving timeout";
                }
                if (cancelSolving)
                {
                    solverStarted = false;
                    labelASPSResult.Text = "Solving canceled";

                }
            }
            // Plate Solver ended
            File.Delete(filePath);
            // Clearing solving here keeps the next timer tick from starting another solve. The
            // request flags are reset before the mount is touched.
            solving = false;
            cancelSolving = false;
            setUIState();

            // Sync Mount position
            if (telescopeConnected && resultLinstened)
            {
                string message = labelASPSResult.Text;
                if (telescope.CanSync)
                {
                    double curRA = 0;
                    double curDEC = 0;
                    bool haveTargetPos;
                    try
                    {
                        // The mount's current target is read before syncing so it can be restored
                        // afterwards. If reading it throws, the target is set from the current
                        // position. If that also fails, haveTargetPos stays false and no slew is
                        // attempted.
                        curRA = telescope.TargetRightAscension;
                        curDEC = telescope.TargetDeclination;
                        haveTargetPos = true;
                    }
                    catch
                    {
                        try
                        {
                            telescope.TargetRightAscension = telescope.RightAscension;
                            telescope.TargetDeclination = telescope.Declination;
                            curRA = telescope.TargetRightAscension;
                            curDEC = telescope.TargetDeclination;
                            haveTargetPos = true;
                        }
                        catch
                        {
                            message = message + "\nTarget not set";
                            haveTargetPos = false;
                        }
                    }

                    // The mount is told that its current pointing is the solved position.
                    telescope.SyncToCoordinates(foundRA, foundDEC);

                    // A slew back to the saved target happens only if both solved coordinates are
                    // within tol of it, the mount can slew, and checkBoxSync is set.
                    bool nearTarget = (Math.Abs(foundRA - curRA) < tol) && (Math.Abs(foundDEC - curDEC) < tol);
                    if (telescope.CanSlew && checkBoxSync.Checked && nearTarget && haveTargetPos)
                    {
                        try
                        {
                            telescope.TargetRightAscension = curRA;
                            telescope.TargetDeclination = curDEC;
                            telescope.SlewToTarget();
                            message = message + "\nSlew completed";
                        }
                        catch
                        {
                            message = message + "\nError in slew";
                        }
                    }
                    else
                    {
                        message = message + "\nSlew not performed";
                    }
                }
                else
                {
                    message = message + "\nSync not supported";
                }
                labelASPSResult.Text = message;
            }
        }

        private void buttonRunPlateSolve_Click(object sender, EventArgs e)
        {
            // The button toggles between starting and cancelling. It starts by setting solving for
            // the next timer tick to act on, and cancels by setting cancelSolving, which the
            // polling loop in plateSolve checks each second.
            if (solving)
            {
                // cancel plate solving if already running
                cancelSolving = true;
            }
            else
            {
                if (isConnected)
                {
                    solving = true;
                    setUIState();
                }
                else
                {
                    labelASPSResult.Text = Resources.msg_noCamera;
                }
            }
            setUIState();
        }

        #region UI change during real time image acquisition
        private void trackBarGain_Scroll(object sender, EventArgs e)
        {
            Settings.Default.GainValue = trackBarGain.Value;
            setUIState();
        }

        private void trackBarExpTime_Scroll(object sender, EventArgs e)
        {
            Settings.Default.ExpTime = trackBarExpTime.Value;
            setUIState();
        }
        #endregion

        private void buttonCalibration_Click(object sender, EventArgs e)
        {
            // calState 1 makes each following tick call calibration and suspends guideMain until
            // calState returns to 0.
            calState = 1;
            buttonCalibration.Enabled = false;
            setUIState();
        }

        private void buttonPlateSolve_Click(object sender, EventArgs e)
        {
            panelPlateSolve.Visible = !panelPlateSolve.Visible;
            panelPlateSolve.BringToFront();
            setUIState();
        }

        private void labelPlateSolveTitle_Click(object sender, EventArgs e)
        {
            panelPlateSolve.Visible = !panelPlateSolve.Visible;
            setUIState();
        }

        private void checkBoxSync_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.SyncMount = checkBoxSync.Checked;
        }

        private void trackBarAccTh_Scroll(object sender, EventArgs e)
        {
            Settings.Default.AccTh = trackBarAccTh.Value;
            setUIState();
        }

        private void trackBarDp_Scroll(object sender, EventArgs e)
        {
            Settings.Default.dp = trackBarDp.Value;
            setUIState();
        }

        private void checkBoxUsePulseGuide_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.UsePulseGuide = checkBoxUsePulseGuide.Checked;
            setUIState();
        }

        private void checkBoxDecPulseAutoInv_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.DecPulseAutoInv = checkBoxDecPulseAutoInv.Checked;
            setUIState();
        }

        private void checkBoxFlipImageV_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.FlipImageV = checkBoxFlipImageV.Checked;
            setUIState();
        }

        private void buttonStopGuide_Click(object sender, EventArgs e)
        {
            initGuide();
            setUIState();
        }

        private void numericUpDownAgrRA_ValueChanged(object sender, EventArgs e)
        {
            // While disableSettingChange is set, value changes are not written back to Settings.
            if (!this.disableSettingChange)
            {
                Settings.Default.AggrRA = numericUpDownAgrRA.Value;
                setUIState();
            }
        }

        private void numericUpDownAgrDEC_ValueChanged(object sender, EventArgs e)
        {
            if (!this.disableSettingChange)
            {
                Settings.Default.AggrDEC = numericUpDownAgrDEC.Value;
                setUIState();
            }
        }

        private void numericUpDownMinPulseLength_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.MinPulseLength = numericUpDownMinPulseLength.Value;
            setUIState();
        }

        private void numericUpDownMaxPulseLength_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.MaxPulseLength = numericUpDownMaxPulseLength.Value;
            setUIState();
        }

        private void textBoxForcalLenghth_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // A non-numeric entry stores 0 and flags the box through errorProviderNumCheck
                // instead of throwing. The next three text handlers follow the same pattern.
                Settings.Default.GS_FocalLength = Convert.ToInt32(textBoxForcalLenghth.Text);
                errorProviderNumCheck.SetError(textBoxForcalLenghth, "");
            }
            catch
            {
                Settings.Default.GS_FocalLength = 0;
                errorProviderNumCheck.SetError(textBoxForcalLenghth, Resources.msg_errorNotNumeric);
            }
            setUIState();
        }

        private void textBoxCalTimeVal_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Unlike the other text handlers, this one does not call setUIState.
                Settings.Default.Pulse4Cal = Convert.ToInt32(textBoxCalTimeVal.Text);
                errorProviderNumCheck.SetError(textBoxCalTimeVal, "");
            }
            catch
            {
                Settings.Default.Pulse4Cal = 0;
                errorProviderNumCheck.SetError(textBoxCalTimeVal, Resources.msg_errorNotNumeric);
            }
        }

        private void textBoxMCFocalLenVal_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Settings.Default.MC_FocalLength = Convert.ToInt32(textBoxMCFocalLenVal.Text);
                errorProviderNumCheck.SetError(textBoxMCFocalLenVal, "");
            }
            catch
            {
                Settings.Default.MC_FocalLength = 0;
                errorProviderNumCheck.SetError(textBoxMCFocalLenVal, Resources.msg_errorNotNumeric);
            }
            setUIState();
        }

        private void textBoxMCPixSizeVal_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Settings.Default.MC_PixelSize = Convert.ToDouble(textBoxMCPixSizeVal.Text);
                errorProviderNumCheck.SetError(textBoxMCPixSizeVal, "");
            }
            catch
            {
                Settings.Default.MC_PixelSize = 0;
                errorProviderNumCheck.SetError(textBoxMCPixSizeVal, Resources.msg_errorNotNumeric);
            }
            setUIState();
        }

        /// <summary>
        /// Fills the other three guide-camera direction labels from the left label: left N gives
        /// right S, top W, bottom E. An unrecognized left value resets everything to E on the left.
        /// GC_Top then swaps top and bottom, and sftDelta runs after the directions change.
        /// </summary>
        private void showCamNEWS()        // GC関連（オフセット補正）
        {
            switch (buttonGCLeft.Text)
            {
                case "N":
                    labelGCright.Text = "S";
                    buttonGCtop.Text = "W";
                    labelGCdown.Text = "E";
                    break;
                case "E":
                    labelGCright.Text = "W";
                    buttonGCtop.Text = "N";
                    labelGCdown.Text = "S";
                    break;
                case "S":
                    labelGCright.Text = "N";
                    buttonGCtop.Text = "E";
                    labelGCdown.Text = "W";
                    break;
                case "W":
                    labelGCright.Text = "E";
                    buttonGCtop.Text = "S";
                    labelGCdown.Text = "N";
                    break;
                default:
                    buttonGCLeft.Text = "E";
                    labelGCright.Text = "W";
                    buttonGCtop.Text = "N";
                    labelGCdown.Text = "S";
                    break;
            }
            if (Settings.Default.GC_Top)    // 天地逆転なら上下の方位を入れ替える
            {
                string tmp = buttonGCtop.Text;
                buttonGCtop.Text = labelGCdown.Text;
                labelGCdown.Text = tmp;
            }
            sftDelta();
        }

        private void buttonGCLeft_Click(object sender, EventArgs e)
        {
            // Each click advances the left direction N to E to S to W to N and stores it in
            // GC_Left; unknown text restarts at E.
            switch (buttonGCLeft.Text)
            {
                case "N":
                    buttonGCLeft.Text = "E";
                    Settings.Default.GC_Left = "E";
                    break;
                case "E":
                    buttonGCLeft.Text = "S";
                    Settings.Default.GC_Left = "S";
                    break;
                case "S":
                    buttonGCLeft.Text = "W";
                    Settings.Default.GC_Left = "W";
                    break;
                case "W":
                    buttonGCLeft.Text = "N";
                    Settings.Default.GC_Left = "N";
                    break;
                default:
                    buttonGCLeft.Text = "E";
                    Settings.Default.GC_Left = "E";
                    break;
            }
            showCamNEWS();
        }

        /// <summary>
        /// Each click flips GC_Top, which makes showCamNEWS swap the top and bottom labels.
        /// </summary>
        private void buttonGCtop_Click(object sender, EventArgs e)     // 天地逆転
        {
            Settings.Default.GC_Top = !Settings.Default.GC_Top;
            showCamNEWS();
        }

        /// <summary>
        /// Same mapping as showCamNEWS for the main camera, and also sets fitsXisRA. It is true
        /// when the left side is E or W (including the default), false for N or S.
        /// </summary>
        private void showMC_NEWS()        // MC関連（mount reading）
        {
            switch (buttonMCLeft.Text)
            {
                case "N":
                    labelMCright.Text = "S";
                    buttonMCtop.Text = "W";
                    labelMCdown.Text = "E";
                    fitsXisRA = false;
                    break;
                case "E":
                    labelMCright.Text = "W";
                    buttonMCtop.Text = "N";
                    labelMCdown.Text = "S";
                    fitsXisRA = true;
                    break;
                case "S":
                    labelMCright.Text = "N";
                    buttonMCtop.Text = "E";
                    labelMCdown.Text = "W";
                    fitsXisRA = false;
                    break;
                case "W":
                    labelMCright.Text = "E";
                    buttonMCtop.Text = "S";
                    labelMCdown.Text = "N";
                    fitsXisRA = true;
                    break;
                default:
                    buttonMCLeft.Text = "E";
                    labelMCright.Text = "W";
                    buttonMCtop.Text = "N";
                    labelMCdown.Text = "S";
                    fitsXisRA = true;
                    break;
            }
            if (Settings.Default.MC_Top)    // 天地逆転なら上下の方位を入れ替える
            {
                string tmp = buttonMCtop.Text;
                buttonMCtop.Text = labelMCdown.Text;
                labelMCdown.Text = tmp;
            }

            sftDelta();

        }

        /// <summary>
        /// Cycles MC_Left through N, E, S, W exactly like buttonGCLeft_Click.
        /// </summary>
        private void buttonMCLeft_Click(object sender, EventArgs e)
        {
            switch (buttonMCLeft.Text)
            {
                case "N":
                    buttonMCLeft.Text = "E";
                    Settings.Default.MC_Left = "E";
                    break;
                case "E":
                    buttonMCLeft.Text = "S";
                    Settings.Default.MC_Left = "S";
                    break;
                case "S":
                    buttonMCLeft.Text = "W";
                    Settings.Default.MC_Left = "W";
                    break;
                case "W":
                    buttonMCLeft.Text = "N";
                    Settings.Default.MC_Left = "N";
                    break;
                default:
                    buttonMCLeft.Text = "E";
                    Settings.Default.MC_Left = "E";
                    break;
            }

            showMC_NEWS();
        }

        /// <summary>
        /// Flips MC_Top, which makes showMC_NEWS swap the top and bottom labels.
        /// </summary>
        private void buttonMCtop_Click(object sender, EventArgs e)     // 天地逆転
        {
            Settings.Default.MC_Top = !Settings.Default.MC_Top;
            showMC_NEWS();
        }

        private void numericUpDownShifterAgr_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.AggrShifter = (int)numericUpDownShifterAgr.Value;
            setUIState();
        }

        private void chartGuideError_Click(object sender, EventArgs e)
        {
            // The chart toggles between normal size at graphPosY and double height extended
            // upward. The current Y position tells which state it is in.
            if (chartGuideError.Location.Y == graphPosY)
            {
                chartGuideError.Top = graphPosY - graphHight;
                chartGuideError.Height = graphHight * 2;
            }
            else
            {
                chartGuideError.Top = graphPosY;
                chartGuideError.Height = graphHight;
            }
        }

        private void numericUpDownGraphScale_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.GraphScale = numericUpDownGraphScale.Value;
            setGraphScale();
        }

        private void labelExpForm_Click(object sender, EventArgs e)
        {
            // The form toggles between defFormWidth and expFormWidth. The arrow text and
            // expFormSize record which width is in use.
            if (this.Width < expFormWidth)
            {
                this.Width = expFormWidth;
                labelExpForm.Text = "<";
                Settings.Default.expFormSize = true;
            }
            else
            {
                this.Width = defFormWidth;
                labelExpForm.Text = ">";
                Settings.Default.expFormSize = false;
            }
        }
    }
    
}
