/*
 * Turns camera exposures into guide-star measurements and guiding displays for the form.
 * cameraExposer fills matOrgImage with an 8-bit, transposed frame that is dark-subtracted when a
 * matching dark exists. seekGuideStar must run before showGuideStar: it finds up to 16 small
 * circles, stores each star's reference centroid in plane 0 of gsInfo and draws the tile bitmap
 * bmpPictureBoxGS, which showGuideStar copies while it re-measures the same circle positions into
 * plane 1. The averaged reference and current centers feed calibration, which learns axis
 * orientation and shift per pulse, while autoGsSearch drives a re-search by state number.
 * showGraph plots the error and pulse buffers, shows RMS and mean, and can step the aggressiveness
 * controls.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using ASCOM.DeviceInterface;
using OpenCvSharp;
using OpenCvSharp.Extensions;

namespace ASCOM.Chooser
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Rebuilds every chart series from the full buffers on each call, so the series first have
        /// to be emptied; otherwise points from earlier calls would pile up.
        /// </summary>
        private void showGraph()
        {
            chartGuideError.Series["ErrorRA"].Points.Clear();
            chartGuideError.Series["ErrorDEC"].Points.Clear();
            chartGuideError.Series["GuideRA"].Points.Clear();
            chartGuideError.Series["GuideDEC"].Points.Clear();
            chartScatterPoint.Series["ErrXY"].Points.Clear();

            double sumSquares = 0d;
            int count = 0;
            sumRA = 0d;
            double meanSquare;
            // The index is kept so the DEC loop below can fill in the Y value of the scatter point
            // that this loop creates at the same position. errorDEC therefore must not hold more
            // entries than errorRA, or the indexer into the scatter points fails.
            foreach (var item in errorRA.Select((v, i) => new { Value = v, Index = i }))
            {
                chartGuideError.Series["ErrorRA"].Points.Add(new DataPoint(0d, item.Value));
                chartScatterPoint.Series["ErrXY"].Points.Add(new DataPoint(item.Value, 0d));
                sumSquares += item.Value * item.Value;
                sumRA += item.Value;
                // A zero error is treated as a missing sample: it is hidden and left out of count.
                // For RA errors {0, 1, -3}: sumSquares 10, count 2, meanSquare 5, RMS about 2.24,
                // and sumRA ends as -2 / 2 = -1, so sumRA holds the mean of the nonzero samples
                // rather than their sum.
                if (item.Value == 0d)
                {
                    chartGuideError.Series["ErrorRA"].Points[item.Index].IsEmpty = true;
                    chartScatterPoint.Series["ErrXY"].Points[item.Index].IsEmpty = true;
                }
                else
                {
                    count++;
                    chartGuideError.Series["ErrorRA"].Points[item.Index].IsEmpty = false;
                    chartScatterPoint.Series["ErrXY"].Points[item.Index].IsEmpty = false;
                }
            }
            if (count == 0)
            {
                meanSquare = 0d;
                sumRA = 0d;
            }
            else
            {
                meanSquare = sumSquares / count;
                sumRA /= count;
            }
            rmsRA = Math.Sqrt(meanSquare);
            labelErrRmsValRA.Text = rmsRA.ToString("0.00");
            labelErrSumRA.Text = sumRA.ToString("0.00");

            sumSquares = 0d;
            count = 0;
            sumDEC = 0d;
            foreach (var item in errorDEC.Select((v, i) => new { Value = v, Index = i }))
            {
                chartGuideError.Series["ErrorDEC"].Points.Add(new DataPoint(0d, item.Value));
                // The RA loop created this point with X set to the RA error, so each scatter point
                // pairs the RA and DEC errors of one sample.
                chartScatterPoint.Series["ErrXY"].Points[item.Index].SetValueY(item.Value);
                sumSquares += item.Value * item.Value;
                sumDEC += item.Value;
                // The scatter point's visibility is decided again here and follows the DEC value.
                // A point with nonzero RA but zero DEC ends hidden, and one with zero RA but
                // nonzero DEC ends visible.
                if (item.Value == 0d)
                {
                    chartGuideError.Series["ErrorDEC"].Points[item.Index].IsEmpty = true;
                    chartScatterPoint.Series["ErrXY"].Points[item.Index].IsEmpty = true;
                }
                else
                {
                    count++;
                    chartGuideError.Series["ErrorDEC"].Points[item.Index].IsEmpty = false;
                    chartScatterPoint.Series["ErrXY"].Points[item.Index].IsEmpty = false;
                }
            }
            if (count == 0)
            {
                meanSquare = 0d;
                sumDEC = 0d;
            }
            else
            {
                meanSquare = sumSquares / count;
                sumDEC /= count;
            }
            rmsDEC = Math.Sqrt(meanSquare);
            labelErrRmsValDEC.Text = rmsDEC.ToString("0.00");
            labelErrSumDEC.Text = sumDEC.ToString("0.00");

            // disableSettingChange stays true for the whole adjustment, including the 100 ms wait
            // below, and is cleared only after it.
            if (checkBoxAutoCal.Checked)
            {
                disableSettingChange = true;
                // Each axis moves at most one step per call. The first rule raises aggressiveness
                // when both the RMS and the size of the mean exceed the upper threshold. The
                // second lowers it when the RMS is high but the mean is below the lower threshold.
                // Otherwise the value drifts one step toward the saved setting: stored 7 and
                // current 5 gives 6. The & operators evaluate every operand, but none has side
                // effects.
                if ((int)numericUpDownAgrRA.Value < maxAutoAggr & rmsRA > (double)numericUpDownAutoCalThMax.Value & Math.Abs(sumRA) > (double)numericUpDownAutoCalThMax.Value)
                {
                    numericUpDownAgrRA.Value += 1;
                }
                else if ((int)numericUpDownAgrRA.Value > minAutoAggr & rmsRA > (double)numericUpDownAutoCalThMax.Value & Math.Abs(sumRA) < (double)numericUpDownAutoCalThMin.Value)
                {
                    numericUpDownAgrRA.Value -= 1;
                }
                else if (numericUpDownAgrRA.Value < Properties.Settings.Default.AggrRA)
                {
                    numericUpDownAgrRA.Value += 1;
                }
                else if (numericUpDownAgrRA.Value > Properties.Settings.Default.AggrRA)
                {
                    numericUpDownAgrRA.Value -= 1;
                }

                if ((int)numericUpDownAgrDEC.Value < maxAutoAggr & rmsDEC > (double)numericUpDownAutoCalThMax.Value & Math.Abs(sumDEC) > (double)numericUpDownAutoCalThMax.Value)
                {
                    numericUpDownAgrDEC.Value += 1;
                }
                else if ((int)numericUpDownAgrDEC.Value > minAutoAggr & rmsDEC > (double)numericUpDownAutoCalThMax.Value & Math.Abs(sumDEC) < (double)numericUpDownAutoCalThMin.Value)
                {
                    numericUpDownAgrDEC.Value -= 1;
                }
                else if (numericUpDownAgrDEC.Value < Properties.Settings.Default.AggrDEC)
                {
                    numericUpDownAgrDEC.Value += 1;
                }
                else if (numericUpDownAgrDEC.Value > Properties.Settings.Default.AggrDEC)
                {
                    numericUpDownAgrDEC.Value -= 1;
                }

                // Keeps both values inside minAutoAggr..maxAutoAggr, whatever the steps above did.
                if (numericUpDownAgrRA.Value > maxAutoAggr)
                {
                    numericUpDownAgrRA.Value = maxAutoAggr;
                }
                if (numericUpDownAgrDEC.Value > maxAutoAggr)
                {
                    numericUpDownAgrDEC.Value = maxAutoAggr;
                }
                if (numericUpDownAgrRA.Value < minAutoAggr)
                {
                    numericUpDownAgrRA.Value = minAutoAggr;
                }
                if (numericUpDownAgrDEC.Value < minAutoAggr)
                {
                    numericUpDownAgrDEC.Value = minAutoAggr;
                }
                util.WaitForMilliseconds(100);
                disableSettingChange = false;
            }

            // The pulse buffers are only plotted; no statistics are taken from them.
            foreach (double value in guideRA)
            {
                chartGuideError.Series["GuideRA"].Points.Add(new DataPoint(0d, value));
            }
            foreach (double value in guideDEC)
            {
                chartGuideError.Series["GuideDEC"].Points.Add(new DataPoint(0d, value));
            }
        }

        private void enjp_Click(object sender, EventArgs e)
        {
            // Runs through DoSomethingWithoutEvents, so the change made at load (inside it) does
            // not save again or show the message.
            WindowsFormExtended.DoSomethingWithoutEvents(enjp, () =>
            {
                // Only the settings object changes here; this handler calls no Save and changes
                // nothing in the running form.
                Properties.Settings.Default.Lang_ja = enjp.Checked;
                MessageBox.Show("この設定は再起動後に適用されます。\nThis setting will be applied at next launch.", Properties.Resources.msg_title);
            });
        }

        private void setGraphScale()
        {
            // The value is the half-range of the axes. With scale 2 the error chart runs from -2
            // to 2 with grid and labels every 1. The scatter axes run from -2 to 1.9 with grid and
            // labels every 2.
            double scale = (double)numericUpDownGraphScale.Value;
            double interval = scale / 2d;
            chartGuideError.ChartAreas[0].AxisY.Minimum = -scale;
            chartGuideError.ChartAreas[0].AxisY.Maximum = scale;
            chartGuideError.ChartAreas[0].AxisY.MajorGrid.Interval = interval;
            chartGuideError.ChartAreas[0].AxisY.LabelStyle.Interval = interval;
            chartScatterPoint.ChartAreas[0].AxisY.Minimum = -scale;
            chartScatterPoint.ChartAreas[0].AxisY.Maximum = scale - 0.1;
            chartScatterPoint.ChartAreas[0].AxisX.Minimum = -scale;
            chartScatterPoint.ChartAreas[0].AxisX.Maximum = scale - 0.1;
            chartScatterPoint.ChartAreas[0].AxisY.MajorGrid.Interval = scale;
            chartScatterPoint.ChartAreas[0].AxisY.LabelStyle.Interval = scale;
            chartScatterPoint.ChartAreas[0].AxisX.MajorGrid.Interval = scale;
            chartScatterPoint.ChartAreas[0].AxisX.LabelStyle.Interval = scale;
        }

        private (string, string, string) decimalToTime(double tt)
        {
            // Hours are truncated toward zero and the fraction gives minutes and seconds. For 5.5
            // the result is "5", "30", "00". For -1.25 it is "-1", "15", "00", and for -0.5 it is
            // "-0", "30", "00".
            int hours = (int)tt;
            // Abs keeps minutes and seconds non-negative for negative input, so the sign is
            // carried by the hour text alone.
            double rest = Math.Abs(tt - hours) * 60d;
            int minutes = (int)rest;
            rest = (rest - minutes) * 60d;
            // Casting a value between -1 and 0 to int gives 0, which prints without a sign, so the
            // minus is added back here.
            string hourText = (tt < 0 && hours == 0 ? "-" : "") + hours.ToString();
            string minuteText = minutes.ToString("00");
            string secondText = rest.ToString("00");
            return (hourText, minuteText, secondText);
        }

        private void cameraExposer()
        {
            // The gain is read from the trackbar before every exposure, so changes take effect on
            // the next frame.
            camera.Gain = (short)trackBarGain.Value;
            // The true argument requests a light frame.
            camera.StartExposure(actExpTime, true);
            bool ready = false;
            // Polls ImageReady every 100 ms. If reading it throws, or connectRequest goes false,
            // the method returns without reading the image, and matOrgImage and matRawImage keep
            // the previous frame.
            while (!ready)
            {
                util.WaitForMilliseconds(100);
                try
                {
                    ready = camera.ImageReady;
                }
                catch
                {
                    return;
                }
                if (!connectRequest)
                {
                    return;
                }
            }
            camera.StopExposure();
            uint[,] imageArray = (uint[,])camera.ImageArray;
            // The Mat built from the camera's 2-D array has CameraXSize rows. The rotate and flip
            // below undo that orientation.
            Mat matImage = Mat.FromPixelData(camera.CameraXSize, camera.CameraYSize, MatType.CV_32SC1, imageArray);
            // Clone copies the pixels into a Mat that owns them, so the wrapper over the managed
            // array can be disposed right away.
            matOrgImage = matImage.Clone();
            matImage.Dispose();
            // ConvertTo saturates, so 32-bit values are clamped into the 0 to 65535 range of
            // 16-bit.
            matOrgImage.ConvertTo(matOrgImage, MatType.CV_16UC1);
            // matRawImage keeps the 16-bit frame before dark subtraction and before the later
            // scaling and reorientation.
            matRawImage = matOrgImage.Clone();
            // Dark subtraction runs only when the dark file exists and the sizes match.
            // Subtracting 16-bit images saturates at 0. If the subtraction throws, labelDark turns
            // black and the frame continues undarkened.
            if (File.Exists(darkFileName) && matRawImage.Width == matDarkImage.Width & matRawImage.Height == matDarkImage.Height)
            {
                try
                {
                    Cv2.Subtract(matOrgImage, matDarkImage, matOrgImage);
                }
                catch
                {
                    labelDark.BackColor = Color.Black;
                }
            }
            // A dtype of 0 selects 8-bit depth, so matOrgImage becomes CV_8UC1 stretched to
            // 0..255. The star code depends on this, because it subtracts 8-bit background images
            // from cutouts of it.
            Cv2.Normalize(matOrgImage, matOrgImage, 0d, 255d, NormTypes.MinMax, 0);
            // Rotating 90° clockwise and then mirroring left to right together make a transpose.
            // The final image has CameraXSize columns and CameraYSize rows.
            Cv2.Rotate(matOrgImage, matOrgImage, RotateFlags.Rotate90Clockwise);
            Cv2.Flip(matOrgImage, matOrgImage, FlipMode.Y);
            if (checkBoxFlipImageV.Checked)
            {
                Cv2.Flip(matOrgImage, matOrgImage, FlipMode.X);
            }
        }

        private void seekGuideStar(ref Mat matInImage)
        {
            // A new search makes all 16 slots usable again and drops any shift offsets carried
            // from before.
            for (int i = 0; i < 16; i++)
            {
                shiftUnUseFlag[i] = false;
            }
            sftOffsetRA = 0d;
            sftOffsetDEC = 0d;
            // Tiles are shown at twice the cutout size in a 4 × 4 grid. Star index 6 lands in
            // column 6 % 4 = 2 and row 6 / 4 = 1.
            int zoomSize = trimSize * 2;
            // The search skips a blankSize margin on every side. Circle centers are therefore in
            // cropped coordinates, and blankSize is added back when they are drawn on the full
            // image: with blankSize 50, a center at (100, 80) is marked at (150, 130).
            Mat matSearch = matOrgImage.Clone(new Rect(blankSize, blankSize, matOrgImage.Width - blankSize * 2, matOrgImage.Height - blankSize * 2));
            Cv2.GaussianBlur(matSearch, matSearch, new OpenCvSharp.Size(5, 5), 2d, 0d, BorderTypes.Default);
            // The dp ratio is the trackbar value over 10 (15 gives 1.5). Centers must be at least
            // 32 px apart, the Canny threshold is 100, the accumulator threshold comes from its
            // trackbar, and maxRadius 3 limits detection to small, star-sized circles.
            circles = Cv2.HoughCircles(matSearch, HoughModes.Gradient, trackBarDp.Value / 10f, 32d, 100d, trackBarAccTh.Value, 0, 3);
            labelNumGuideStar.Text = circles.Length.ToString() + " star(s) found";
            // At most 16 stars are measured, matching the 16 flags, the gsInfo slots used here and
            // the 4 × 4 tile grid.
            if (circles.Length < 16)
            {
                gsNum = circles.Length;
            }
            else
            {
                gsNum = 16;
            }
            // Cutout pixels at or below the display image's mean plus gsLum become 0 in the 8-bit
            // subtraction below. With mean 20 and gsLum 30, a pixel of 80 becomes 30 and one of 40
            // becomes 0.
            int threshold = (int)Cv2.Mean(matInImage).Val0 + gsLum;
            Mat matBackground = new Mat(new OpenCvSharp.Size(trimSize, trimSize), MatType.CV_8UC1, new Scalar(threshold));
            Mat matTrim = new Mat();
            Graphics graphics = Graphics.FromImage(bmpPictureBoxGS);
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, pictureBoxGuideStar.Width, pictureBoxGuideStar.Height);
            graphics.FillRectangle(Brushes.Black, rect);
            gsCenterTX = 0d;
            gsCenterTY = 0d;
            foreach (var item in circles.Select((it, index) => (Circle: it, Index: index)))
            {
                if (item.Index < 16)
                {
                    matInImage.Circle((int)item.Circle.Center.X + blankSize, (int)item.Circle.Center.Y + blankSize, 10, new Scalar(0d, 128d, 0d), 2, LineTypes.Link8, 0);
                    matInImage.PutText((item.Index + 1).ToString(), new OpenCvSharp.Point((int)item.Circle.Center.X + 30, (int)item.Circle.Center.Y + 24), HersheyFonts.HersheySimplex, 0.8, new Scalar(0d, 128d, 0d), 2, LineTypes.Link8, false);
                    matTrim.Dispose();
                    // showGuideStar uses the same rectangle formula, so for a given circle both
                    // methods measure the same pixels and their centroids can be compared
                    // directly.
                    matTrim = matOrgImage.Clone(new Rect((int)item.Circle.Center.X - (blankSize - trimSize), (int)item.Circle.Center.Y - (blankSize - trimSize), trimSize, trimSize));
                    Mat matStar = matTrim.Clone();
                    Cv2.Subtract(matStar, matBackground, matStar);
                    // If every pixel is at or below the threshold, the image stays zero, M00 is 0
                    // and the double divisions below give NaN.
                    Cv2.Normalize(matStar, matStar, 0d, 255d, NormTypes.MinMax, (int)MatType.CV_8UC1);
                    Moments moments = Cv2.Moments(matStar, false);
                    // The centroid is the intensity-weighted mean position inside the cutout. Two
                    // pixels of 100 at (2,3) and (4,3) give M00 200, M10 600 and M01 600, so the
                    // centroid is (3,3). Plane 0 of gsInfo holds these reference positions.
                    gsInfo[0, item.Index, 0] = moments.M10 / moments.M00;
                    gsInfo[0, item.Index, 1] = moments.M01 / moments.M00;
                    gsCenterTX += gsInfo[0, item.Index, 0];
                    gsCenterTY += gsInfo[0, item.Index, 1];
                    // The tile shows the original cutout before background removal, enlarged for
                    // display.
                    Cv2.Resize(matTrim, matTrim, new OpenCvSharp.Size(zoomSize, zoomSize), 0d, 0d, InterpolationFlags.Linear);
                    Bitmap bmpTrim = BitmapConverter.ToBitmap(matTrim);
                    graphics.DrawImage(bmpTrim, item.Index % 4 * zoomSize, item.Index / 4 * zoomSize);
                    bmpTrim.Dispose();
                    graphics.DrawRectangle(Pens.Gray, item.Index % 4 * zoomSize, item.Index / 4 * zoomSize, zoomSize, zoomSize);
                    matStar.Dispose();
                }
                else
                {
                    // Circles beyond the first 16 get a ring in another color and no number, and
                    // are not measured.
                    matInImage.Circle((int)item.Circle.Center.X + blankSize, (int)item.Circle.Center.Y + blankSize, 10, new Scalar(0d, 128d, 128d), 2, LineTypes.Link8, 0);
                }
            }
            if (gsNum > 0)
            {
                // This divides by the number of stars actually measured, since exactly gsNum
                // circles pass the index < 16 test.
                gsCenterTX /= gsNum;
                gsCenterTY /= gsNum;
            }
            else
            {
                gsCenterTX = 0d;
                gsCenterTY = 0d;
            }
            // The picture box shows the search bitmap itself. showGuideStar later draws on copies
            // of it, so it stays unchanged as their background.
            pictureBoxGuideStar.Image = bmpPictureBoxGS;
            graphics.Dispose();
            matSearch.Dispose();
            matTrim.Dispose();
            matBackground.Dispose();
        }

        private void showGuideStar(ref Mat matInImage)
        {
            int zoomSize = trimSize * 2;
            RectangleF rect = new RectangleF(0f, 0f, pictureBoxGuideStar.Width, pictureBoxGuideStar.Height);
            // Each frame starts from a fresh copy of the search tiles, so drawing does not
            // accumulate across frames.
            Bitmap bmp = bmpPictureBoxGS.Clone(rect, bmpPictureBoxGS.PixelFormat);
            int threshold = (int)Cv2.Mean(matInImage).Val0 + gsLum;
            Mat matBackground = new Mat(new OpenCvSharp.Size(trimSize, trimSize), MatType.CV_8UC1, new Scalar(threshold));
            Mat matTint = new Mat(new OpenCvSharp.Size(trimSize, trimSize), MatType.CV_8UC3, new Scalar(255d, 255d, threshold));
            Mat matBlur = new Mat();
            gsCenterCX = 0d;
            gsCenterCY = 0d;
            gsNumC = 0;
            // Only the circle positions found by the last search are used. Stars are not searched
            // for again; their fixed windows are re-measured on the new frame.
            for (int i = 0; i < gsNum; i++)
            {
                matInImage.Circle((int)circles[i].Center.X + blankSize, (int)circles[i].Center.Y + blankSize, 10, new Scalar(0d, 128d, 0d), 2, LineTypes.Link8, 0);
                matInImage.PutText((i + 1).ToString(), new OpenCvSharp.Point((int)circles[i].Center.X + 30, (int)circles[i].Center.Y + 24), HersheyFonts.HersheySimplex, 0.8, new Scalar(0d, 128d, 0d), 2, LineTypes.Link8, false);
                Mat matTrim = matOrgImage.Clone(new Rect((int)circles[i].Center.X - (blankSize - trimSize), (int)circles[i].Center.Y - (blankSize - trimSize), trimSize, trimSize));
                Cv2.GaussianBlur(matTrim, matBlur, new OpenCvSharp.Size(5, 5), 2d, 0d, BorderTypes.Default);
                // The per-cutout check uses 70% of the search threshold, but at least 1. A
                // trackbar value of 5 gives 3, and 1 gives 0, which is raised to 1.
                int accTh = (int)(trackBarAccTh.Value * 0.7);
                if (accTh == 0)
                {
                    accTh = 1;
                }
                // A star counts only if its cutout yields exactly one circle and its slot is not
                // flagged in shiftUnUseFlag. The non-short-circuit & still runs the Hough search
                // on flagged slots.
                if (Cv2.HoughCircles(matBlur, HoughModes.Gradient, trackBarDp.Value / 8f, 3.1, 100d, accTh, 0, 3).Length == 1 & !shiftUnUseFlag[i])
                {
                    Cv2.Subtract(matTrim, matBackground, matTrim);
                    Cv2.Normalize(matTrim, matTrim, 0d, 255d, NormTypes.MinMax, (int)MatType.CV_8UC1);
                    Moments moments = Cv2.Moments(matTrim, false);
                    // Plane 1 of gsInfo holds the current centroids. The current average below
                    // covers only the accepted stars, while the reference average covered every
                    // searched star.
                    gsInfo[1, i, 0] = moments.M10 / moments.M00;
                    gsInfo[1, i, 1] = moments.M01 / moments.M00;
                    gsCenterCX += gsInfo[1, i, 0];
                    gsCenterCY += gsInfo[1, i, 1];
                    gsNumC++;
                    Mat matColor = new Mat(matTrim.Size(), MatType.CV_8UC3);
                    Cv2.CvtColor(matTrim, matColor, ColorConversionCodes.GRAY2BGR);
                    // The tint subtracts 255 from blue and green and the threshold from red,
                    // leaving a red-only star. With threshold 50, a gray of 200 becomes BGR (0, 0,
                    // 150). Black then turns transparent, so the search tile shows through.
                    Cv2.Subtract(matColor, matTint, matColor);
                    Cv2.Resize(matColor, matColor, new OpenCvSharp.Size(zoomSize, zoomSize), 0d, 0d, InterpolationFlags.Linear);
                    Bitmap bmpStar = BitmapConverter.ToBitmap(matColor);
                    bmpStar.MakeTransparent(Color.Black);
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        int posX = i % 4 * zoomSize;
                        int posY = i / 4 * zoomSize;
                        g.DrawImage(bmpStar, posX, posY);
                        g.DrawRectangle(Pens.Gray, posX, posY, zoomSize, zoomSize);
                        g.DrawString((i + 1).ToString(), this.Font, Brushes.DarkGreen, posX + 2, posY);
                    }
                    bmpStar.Dispose();
                    matColor.Dispose();
                }
                else
                {
                    // A rejected star's current position is zeroed. The label color marks whether
                    // it failed detection (dark khaki) or was flagged (light yellow).
                    gsInfo[1, i, 0] = 0d;
                    gsInfo[1, i, 1] = 0d;
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        int posX = i % 4 * zoomSize;
                        int posY = i / 4 * zoomSize;
                        g.DrawRectangle(Pens.Gray, posX, posY, zoomSize, zoomSize);
                        if (!shiftUnUseFlag[i])
                        {
                            g.DrawString((i + 1).ToString(), this.Font, Brushes.DarkKhaki, posX + 2, posY);
                        }
                        else
                        {
                            g.DrawString((i + 1).ToString(), this.Font, Brushes.LightGoldenrodYellow, posX + 2, posY);
                        }
                    }
                }
                matTrim.Dispose();
            }
            if (gsNumC > 0)
            {
                gsCenterCX /= gsNumC;
                gsCenterCY /= gsNumC;
            }
            else
            {
                gsCenterCX = 0d;
                gsCenterCY = 0d;
            }
            // The frame before's copy is released; the search's own bitmap is kept for the copies.
            Image oldImage = pictureBoxGuideStar.Image;
            pictureBoxGuideStar.Image = bmp;
            if (oldImage != bmpPictureBoxGS) oldImage?.Dispose();
            matBackground.Dispose();
            matTint.Dispose();
            matBlur.Dispose();
        }

        private void autoGsSearch()
        {
            // Each call advances at most one step. State 1 starts a search and resets gsNum. State
            // 2 ends the search once gsNum reaches 70% of oldGsNum: with oldGsNum 10 it needs 7
            // stars, and with oldGsNum 0 any count passes. Any other state becomes 0.
            switch (autoGsSearchState)
            {
                case 1:
                    searchGs = true;
                    gsNum = 0;
                    autoGsSearchState = 2;
                    initShifter();
                    return;
                case 2:
                    if (gsNum >= oldGsNum * 0.7)
                    {
                        searchGs = false;
                        autoGsSearchState = 0;
                        return;
                    }
                    break;
                default:
                    autoGsSearchState = 0;
                    break;
            }
        }

        private void calibration()
        {
            // The differences are taken on entry, whatever the state, from the current average
            // center minus the reference center of the last search.
            double diffX = gsCenterCX - gsCenterTX;
            double diffY = gsCenterCY - gsCenterTY;
            switch (calState)
            {
                // Keeps requesting a search until at least one star is found, then stops it and
                // moves to the east pulse.
                case 1:
                    searchGs = true;
                    if (gsNum > 0)
                    {
                        searchGs = false;
                        calState = 2;
                    }
                    break;
                case 2:
                    // The pulse is sent here, but its effect is read only on the next call, in
                    // state 3.
                    sendGuidePulse(GuideDirections.guideEast, Properties.Settings.Default.Pulse4Cal * 1000);
                    calState = 3;
                    break;
                case 3:
                    // The image axis with the larger shift is taken as RA. The signed shift per
                    // unit of Pulse4Cal becomes lengthRA: diffX 12, diffY -2 and Pulse4Cal 2 give
                    // gsXisRA true and lengthRA 6.
                    if (Math.Abs(diffX) > Math.Abs(diffY))
                    {
                        gsXisRA = true;
                    }
                    else
                    {
                        gsXisRA = false;
                    }
                    Properties.Settings.Default.GS_XisRA = gsXisRA;
                    if (gsXisRA)
                    {
                        lengthRA = diffX / Properties.Settings.Default.Pulse4Cal;
                    }
                    else
                    {
                        lengthRA = diffY / Properties.Settings.Default.Pulse4Cal;
                    }
                    Properties.Settings.Default.LengthRA = lengthRA;
                    setUIState();
                    // The reference is not reset between pulses, so the north shift is read on the
                    // other axis while the east shift is still present.
                    sendGuidePulse(GuideDirections.guideNorth, Properties.Settings.Default.Pulse4Cal * 1000);
                    calState = 4;
                    break;
                case 4:
                    if (gsXisRA)
                    {
                        lengthDEC = diffY / Properties.Settings.Default.Pulse4Cal;
                    }
                    else
                    {
                        lengthDEC = diffX / Properties.Settings.Default.Pulse4Cal;
                    }
                    Properties.Settings.Default.LengthDEC = lengthDEC;
                    setUIState();
                    // South and west pulses of the same length reverse the two calibration moves.
                    // gsNum is reset to 0 afterwards.
                    sendGuidePulse(GuideDirections.guideSouth, Properties.Settings.Default.Pulse4Cal * 1000);
                    sendGuidePulse(GuideDirections.guideWest, Properties.Settings.Default.Pulse4Cal * 1000);
                    calState = 0;
                    gsNum = 0;
                    if (telescopeConnected)
                    {
                        // If reading the pier side throws, PierSideWhenCal is stored as -1 and the
                        // declination is not written.
                        try
                        {
                            Properties.Settings.Default.PierSideWhenCal = (int)telescope.SideOfPier;
                            Properties.Settings.Default.DECatCal = telescope.Declination;
                        }
                        catch
                        {
                            Properties.Settings.Default.PierSideWhenCal = -1;
                        }
                    }
                    pictureBoxGuideStar.Image = null;
                    break;
                default:
                    calState = 0;
                    break;
            }
            // The UI is refreshed after every call, whatever the state.
            setUIState();
        }
    }
}
