/*
 * Watches a folder for new FITS frames, stretches each into an 8-bit OpenCV image, and follows up
 * to four stars near the image corners to measure how far the field drifts between frames and how
 * elongated those stars are. The watcher handler drives a state machine held in shiftState.
 * seekShiftGS picks reference stars and their tile-local centroids. getFitsDelta re-measures the
 * same tiles on that frame and on later ones, averages the centroid change, passes it to sftDelta
 * for the RA/DEC split and rate, and may step the focuser through moveFocuser. shiftInfo keeps
 * reference data in its first plane and current data in its second, and bmpFitsGS keeps the
 * reference tiles that each measurement draws over.
 */
using ASCOM.DeviceInterface;
using ASCOM.DriverAccess;
using ASCOM.Utilities;
using Microsoft.Win32;
using nom.tam.fits;
using OpenCvSharp;
using OpenCvSharp.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace ASCOM.Chooser
{
    public partial class MainForm : Form
    {
        // ------ filesystem watcher event ------

        private void fileSystemWatcher1_Changed(System.Object sender, System.IO.FileSystemEventArgs e)
        {

            // Only Changed events are handled. Events for the file already loaded are ignored, so
            // only a file with a different name starts a new measurement.
            if (e.ChangeType == WatcherChangeTypes.Changed)
            {
                if (e.Name == loadedFile)
                {
                    return;
                }

                // A file that cannot yet be opened exclusively is skipped without retry, so it is
                // picked up only if a later Changed event arrives for it.
                if (isFileLocked(e.FullPath))
                {
                    return;
                }

                // The match is by case-insensitive substring, so any name containing ".fit"
                // passes, and that already covers ".fits".
                if ((e.Name.ToLower().Contains(".fts")) | (e.Name.ToLower().Contains(".fits")) | (e.Name.ToLower().Contains(".fit")))
                {
                    // read FITS file
                    nom.tam.fits.Fits fitsFile;
                    try
                    {
                        fitsFile = new nom.tam.fits.Fits(e.FullPath);
                    }
                    catch
                    {
                        // On a read failure the preview is replaced with an error message.
                        // loadedFile and the frame times stay as they were, so the next good
                        // frame's time delta spans back to the last good frame.
                        Bitmap bm = new Bitmap(pictureBoxFITS.Width, pictureBoxFITS.Height);
                        pictureBoxFITS.Image = bm;
                        Graphics g = Graphics.FromImage(bm);
                        g.DrawString("FITS file reading error", this.Font, Brushes.OrangeRed, 5, 50);
                        g.Dispose();

                        return;
                    }

                    loadedFile = e.Name;
                    labelFitsFileName.Text = loadedFile;

                    // The time is taken as minute*60 + second within the hour. For example
                    // 10:59:50 gives 3590 and 11:00:05 gives 5, so the raw delta is -3585 and
                    // adding the hour's 3600 gives 15.
                    oldFitsTime = newFitsTime;
                    DateTime dt = DateTime.Now;
                    newFitsTime = (dt.Minute * 60) + dt.Second;
                    fitsTimeDelta = newFitsTime - oldFitsTime;
                    if (fitsTimeDelta < 0)
                    {
                        fitsTimeDelta += 3600;
                    }

                    // The primary HDU's kernel is taken as an array of rows, and each row is cast
                    // to Int16[], so this path reads only 16-bit integer data.
                    BasicHDU[] imageHDU = fitsFile.Read();
                    Array[] fitsArray = (Array[])imageHDU[0].Kernel;
                    List<List<Int16>> fitsMatrix = new List<List<Int16>>();

                    // convert fits bytes array to matrix
                    for (int i = 0; i < imageHDU[0].Axes[0]; i++)
                    {
                        List<Int16> rowPix = new List<Int16>((Int16[])fitsArray[i]);
                        fitsMatrix.Add(rowPix);
                    }

                    // convert fits matrix to Mat (OpenCV type)
                    Int16[,] fitsArrayMatrix = new Int16[fitsMatrix[0].Count, fitsMatrix.Count];
                    // The copy is transposed: element [x, y] takes row y, column x, so the array's
                    // first dimension is the row length.
                    for (int y = 0; y < fitsMatrix.Count; y++)
                    {
                        for (int x = 0; x < fitsMatrix[y].Count; x++)
                        {
                            fitsArrayMatrix[x, y] = fitsMatrix[y][x];
                        }
                    }

                    // The transposed array is wrapped as a 16-bit signed Mat with Axes[1] rows and
                    // Axes[0] columns, which matches its dimensions.
                    Mat fitsArrayImage = Mat.FromPixelData(imageHDU[0].Axes[1], imageHDU[0].Axes[0], MatType.CV_16S, fitsArrayMatrix);

                    // The clone is a working copy separate from the wrapper, so the wrapper can be
                    // disposed right away.
                    fitsImage = fitsArrayImage.Clone(); // rotation needs

                    fitsArrayImage.Dispose();

                    // Min-max stretch into 8 bits. For a raw range of -200 to 1800, -200 maps to
                    // 0, 1800 to 255, and 800 to about 128.
                    Cv2.Normalize(fitsImage, fitsImage, 0, 255, NormTypes.MinMax, (int)MatType.CV_8UC1, null);
                    // The frame is rotated first and then flipped about the X axis only while the
                    // flip checkbox is clear, so a checked box leaves it unflipped.
                    Cv2.Rotate(fitsImage, fitsImage, RotateFlags.Rotate90Counterclockwise);
                    if (!checkBoxFlipImageFITS.Checked)
                    {
                        Cv2.Flip(fitsImage, fitsImage, FlipMode.X);
                    }

                    // fitsRawImage keeps the stretched frame before the background suppression
                    // below, which rewrites fitsImage.
                    fitsRawImage = fitsImage.Clone();

                    fitsFile.Close();

                    Mat subMat = new Mat();
                    // The level subtracted is the frame mean plus gsLum. 8-bit subtraction
                    // saturates at 0, so every pixel at or below that level becomes black.
                    int meanV = (int)Cv2.Mean(fitsImage).Val0;
                    int subValue = meanV + gsLum;
                    Mat subImg = new Mat(new OpenCvSharp.Size(fitsImage.Width, fitsImage.Height), MatType.CV_8UC1, new Scalar(subValue));

                    Cv2.Subtract(fitsImage, subImg, subMat);

                    // subValue - gsLum equals the mean, so the gamma is 16 - mean with a floor of
                    // 1. A mean of 10 gives 6, and any mean of 15 or more gives 1, which makes the
                    // lookup table an identity.
                    double ganmaVal = (-1 * (subValue - gsLum)) + 16;
                    if (ganmaVal < 1)
                        ganmaVal = 1;

                    // The stretched result goes back into fitsImage, the image that star detection
                    // and measurement use.
                    ganma(subMat, fitsImage, ganmaVal);

                    subImg.Dispose();
                    subMat.Dispose();

                    // ------ seek guide stars ------

                    switch (shiftState)
                    {
                        // With no references yet, seek first. getFitsDelta then returns at once if
                        // the seek found nothing and left shiftState at 0.
                        case 0: // default state
                            seekShiftGS();
                            getFitsDelta();
                            break;

                        case 1: // guide stars detected

                            getFitsDelta();
                            // If the measurement left shiftState at 0, new references are sought
                            // on this same frame rather than waiting for the next one.
                            if (shiftState == 0)
                            {
                                seekShiftGS();
                            }
                            break;

                        // Any other state value is reset to 0 and nothing is measured on this
                        // frame; the next frame starts with a seek.
                        default: // initialize state
                            shiftState = 0;
                            break;
                    }

                    // ------ draw FITS image ------
                    showFITS();

                    setUIState();
                }
            }
        }

        /// <summary>
        /// Returns true when the exclusive read/write open fails for any reason, including a
        /// missing file or denied access. A successful open is closed immediately, so the check
        /// itself does not hold the file.
        /// </summary>
        private bool isFileLocked(string path)
        {
            FileStream stream = null;
            try
            {
                stream = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch
            {
                return true;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }
            return false;
        }

        // ------ choose ASPS folder ------

        private void buttonASPSFolder_Click(object sender, System.EventArgs e)
        {
            // The dialog starts at C: and does not offer to create new folders.
            FolderBrowserDialog fd = new FolderBrowserDialog()
            {
                Description = Properties.Resources.msg_SelectFolderASPS,
                SelectedPath = @"C:",
                ShowNewFolderButton = false
            };
            if (fd.ShowDialog() == DialogResult.OK)
            {
                labelASPSFolderName.Text = fd.SelectedPath;
                // Index 1 stores astapFolder. Index 0 and any other index, including -1 with
                // nothing selected, store aspsFolder; comboBoxSolverName_SelectedIndexChanged uses
                // the same mapping.
                if (comboBoxSolverName.SelectedIndex == 0)
                {
                    Properties.Settings.Default.aspsFolder = fd.SelectedPath;
                }
                else if (comboBoxSolverName.SelectedIndex == 1)
                {
                    Properties.Settings.Default.astapFolder = fd.SelectedPath;
                }
                else
                {
                    Properties.Settings.Default.aspsFolder = fd.SelectedPath;
                }
            }
        }


        // ------ measure shift --------
        private void seekShiftGS()
        {
            // Searches four corner windows for one star each. For every star found it stores the
            // circle centre in image coordinates and the tile-local centroid, draws the tile into
            // bmpFitsGS, and averages the centroids as the reference point.
            int trimSize = fitsTrimSize;
            int halfTrimSize = trimSize / 2;
            int zoomSize = fitsTrimSize * 2;
            int startX, startY;

            // Each search window is 20% of the frame width and height.
            int edgeMaxX = (int)(fitsImage.Width * 0.2);
            int edgeMaxY = (int)(fitsImage.Height * 0.2);
            int totalDetected = 0;

            sftCenterTX   = 0; // center x position of target
            sftCenterTY   = 0; // center y position of target

            Graphics g = Graphics.FromImage(bmpFitsGS);

            Rectangle r = new Rectangle(0, 0, pictureBoxFitsGS.Width, pictureBoxFitsGS.Height);
            g.FillRectangle(Brushes.Black, r);

            // Every window keeps trimSize pixels from the frame edge, so a trimSize tile centred
            // on any detection stays inside the image. With width 1000 and trimSize 32, the right
            // window spans x 768 to 967, and a star at 967 gives a tile from 951 to 982.
            for (int i = 0; i < 4; i++)
            {
                switch (i) {
                    case 0: // top-left
                        startX = trimSize;
                        startY = trimSize;
                        break;
                    case 1: // top-right
                        startX = fitsImage.Width - edgeMaxX - trimSize;
                        startY = trimSize;
                        break;
                    case 2: // bottom-left
                        startX = trimSize;
                        startY = fitsImage.Height - edgeMaxY - trimSize;
                        break;
                    case 3: // bottom right
                        startX = fitsImage.Width - edgeMaxX - trimSize;
                        startY = fitsImage.Height - edgeMaxY - trimSize;
                        break;
                    default:
                        startX = 0;
                        startY = 0;
                        break;
                }

                Mat tmpMat = fitsImage.Clone(new OpenCvSharp.Rect(startX, startY, edgeMaxX, edgeMaxY));

                // Hough settings: dp 1.2, minimum centre distance 32, Canny upper threshold 100,
                // accumulator threshold 8, and radius 2 to 4 pixels. Only the first circle
                // returned is used.
                fitsCircles = Cv2.HoughCircles(tmpMat, HoughModes.Gradient, 1.2, 32, 100, 8, 2, 4);

                if (fitsCircles.Length > 0)
                {
                    // Window-relative centres become full-image coordinates by adding the window
                    // origin.
                    shiftInfo[0, i, 0] = startX + fitsCircles[0].Center.X;
                    shiftInfo[0, i, 1] = startY + fitsCircles[0].Center.Y;

                    Mat trimmedImage = fitsImage.Clone(new OpenCvSharp.Rect((int)(shiftInfo[0, i, 0] - halfTrimSize), (int)(shiftInfo[0, i, 1] - halfTrimSize), trimSize, trimSize));
                    var moments = Cv2.Moments(trimmedImage);
                    // The moment centroid is relative to the tile, not the image. getFitsDelta
                    // crops the same tile, so the two centroids can be compared directly.
                    shiftInfo[0, i, 2] = moments.M10 / moments.M00;
                    shiftInfo[0, i, 3] = moments.M01 / moments.M00;

                    sftCenterTX += shiftInfo[0, i, 2];
                    sftCenterTY += shiftInfo[0, i, 3];

                    // Each tile is enlarged to zoomSize, twice trimSize, and placed in a 2×2 grid:
                    // slot 0 at (0,0), 1 at (zoom,0), 2 at (0,zoom), and 3 at (zoom,zoom).
                    Cv2.Resize(trimmedImage, trimmedImage, new OpenCvSharp.Size(zoomSize, zoomSize), 0, 0, InterpolationFlags.Linear);
                    Bitmap trmBmp = BitmapConverter.ToBitmap(trimmedImage);

                    int sx = ((i % 2) * zoomSize);
                    int sy = ((i / 2) * zoomSize);

                    g.DrawImage(trmBmp, sx, sy);
                    g.DrawRectangle(Pens.Gray, sx, sy, zoomSize, zoomSize);
                    trmBmp.Dispose();

                    totalDetected++;

                    trimmedImage.Dispose();
                }
                else
                {
                    // A zero x centre marks the slot empty, and getFitsDelta skips such slots.
                    shiftInfo[0, i, 0] = 0;
                    shiftInfo[0, i, 1] = 0;
                    shiftInfo[0, i, 2] = 0;
                    shiftInfo[0, i, 3] = 0;
                }
                tmpMat.Dispose();
            }

            // bmpFitsGS stays as the reference background. getFitsDelta draws on copies of it,
            // never on it directly.
            pictureBoxFitsGS.Image = bmpFitsGS;
            g.Dispose();

            // The reference point averages the found slots only. Tile-local x values of 15.0 and
            // 17.0 give 16.0.
            if (totalDetected > 0)
            {
                sftCenterTX /= totalDetected;
                sftCenterTY /= totalDetected;

                shiftState = 1; // guide stars detected
            }
            else
            {
                initShifter();
            }
        }

        private void buttonSettingsShift_Click(object sender, EventArgs e)
        {
            // Toggles the panel and brings it to the front so it covers other panels.
            // labelSettingsDEFS_Click toggles without reordering.
            panelShifter.Visible = !panelShifter.Visible;
            panelShifter.BringToFront();
            setUIState();
        }

        private void labelSettingsDEFS_Click(object sender, EventArgs e)
        {
            panelShifter.Visible = !panelShifter.Visible;
            setUIState();
        }
        private void numericUpDownAutoCalThMin_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.MinShiftTh = numericUpDownAutoCalThMin.Value;
        }

        private void numericUpDownAutoCalThMax_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.MaxShiftTh = numericUpDownAutoCalThMax.Value;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Each click flips zoomOrgImage between its two values.
            zoomOrgImage = !zoomOrgImage;
        }

        // ------ take dark frame button ------

        private void buttonGetDark_Click(object sender, EventArgs e)
        {
            // When connected, the current raw frame replaces the dark file and a copy is kept in
            // matDarkImage. The label turns blue when the write succeeds and black when it fails.
            // When not connected, the file is removed and the label turns black.
            if (isConnected)
            {
                if (File.Exists(darkFileName))
                {
                    // The old file is deleted before writing, so a failed write leaves no older
                    // dark file behind.
                    File.Delete(darkFileName);
                }

                try
                {
                    matRawImage.ImWrite(darkFileName);
                    matDarkImage = matRawImage.Clone();
                
                    labelDark.BackColor = Color.DeepSkyBlue;
                }
                catch
                {
                    labelDark.BackColor = Color.Black;
                }
            }
            else
            {
                if (File.Exists(darkFileName))
                {
                    File.Delete(darkFileName);
                }

                labelDark.BackColor = Color.Black;
            }

        }

        // ------ focus button clicked ------

        private void checkBoxFocusButton_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.SwapFocusDir = checkBoxFocusButton.Checked;
        }

        private void numericUpDownAstigTh_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.AstigTh = numericUpDownAstigTh.Value;

            setUIState();
        }

        // ------ guide scope radio clicked ------

        private void radioButtonGuideScope_CheckedChanged(object sender, EventArgs e)
        {
            setUIState();
        }

        // ------ imaging camera scope radio clicked ------

        private void radioButtonImagingCamera_CheckedChanged(object sender, EventArgs e)
        {
            setUIState();
        }

        // ------ clicked FITS guide star ------
        private void pictureBoxGuideStar_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicks act only when no search is running, at least one guide star exists, and
            // calState is 0.
            if ((!searchGs) & (gsNum > 0) & (calState == 0))
            {
                int zoomSize = trimSize * 2;

                // The tile index comes from a grid four tiles wide. With zoomSize 64, a click at
                // (130, 70) gives column 2 and row 1, so index 2 + 4 = 6. The size comes from the
                // trimSize field.
                int shiftIndex = (e.X / zoomSize) + ((e.Y / zoomSize) * 4);

                // Each click flips the chosen slot's exclusion flag.
                shiftUnUseFlag[shiftIndex] = !shiftUnUseFlag[shiftIndex];
            }
        }

        // ------ test connection ------
        private void labelTitle_Click(object sender, EventArgs e)
        {
            // Polls ImageReady every 100 ms. No pulse is sent if reading it throws or if
            // connectRequest is cleared while waiting.
            if (isConnected)
            {
                bool isReady = false;
                while (!isReady)
                {
                    util.WaitForMilliseconds(100);
                    try
                    {
                        isReady = camera.ImageReady;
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

                // Four 1500 ms pulses, west then east and south then north, so each axis is pushed
                // one way and then the other.
                sendGuidePulse(GuideDirections.guideWest, 1500);
                sendGuidePulse(GuideDirections.guideEast, 1500);
                sendGuidePulse(GuideDirections.guideSouth, 1500);
                sendGuidePulse(GuideDirections.guideNorth, 1500);
            }
        }

        private void comboBoxSolverName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The stored index selects which folder setting the label shows.
            Properties.Settings.Default.solverIndex = comboBoxSolverName.SelectedIndex;
            if (comboBoxSolverName.SelectedIndex == 0)
            {
                labelASPSFolderName.Text = Properties.Settings.Default.aspsFolder;
            }
            else if (comboBoxSolverName.SelectedIndex == 1)
            {
                labelASPSFolderName.Text = Properties.Settings.Default.astapFolder;
            }
            else
            {
                labelASPSFolderName.Text = Properties.Settings.Default.aspsFolder;
            }
        }

        /// <summary>
        /// Re-measures each reference slot on the current fitsImage. It sums elongation into
        /// astigValue, averages the current centroids, and then either computes the shift or resets
        /// the shifter when no star is found.
        /// </summary>
        private void getFitsDelta()
        {
            // State 0 means no references exist, so there is nothing to compare against.
            if (shiftState == 0) // default state
            {
                return;
            }

            int trimSize = fitsTrimSize;
            int halfTrimSize = trimSize / 2;
            int zoomSize = fitsTrimSize * 2;
            int x, y;

            int totalDetected = 0;
            int starDetected = 0;

            double astigValue = 0;
            sftCenterCX = 0; // center x position of guide star that is measured now
            sftCenterCY = 0; // center y position of guide star that is measured now

            // starExists marks the corners whose star passed the elongation test below.
            bool[] starExists = new bool[4];
            bool cornerExists = false;

            // Drawing goes onto a copy, so bmpFitsGS keeps only the reference tiles from frame to
            // frame.
            Bitmap guideTargetImage = (Bitmap)bmpFitsGS.Clone();

            Graphics g = Graphics.FromImage(guideTargetImage);

            // Tint (255,255,0) in BGR order. Subtracting it from a gray-to-BGR tile zeroes blue
            // and green, which leaves the tile red.
            Mat tint = new Mat(new OpenCvSharp.Size(trimSize, trimSize), MatType.CV_8UC3, new Scalar(255, 255, 0));

            for (int i = 0; i < 4; i++)
            {
                if (shiftInfo[0, i, 0] != 0)
                {
                    {
                        // The tile sits at the reference circle centre and does not follow the
                        // star. The centroid's movement inside the tile is the drift, and a drift
                        // past half a tile takes the star out of it.
                        x = (int)(shiftInfo[0, i, 0]) - halfTrimSize;
                        y = (int)(shiftInfo[0, i, 1]) - halfTrimSize;

                        Mat tmpMat = fitsImage.Clone(new OpenCvSharp.Rect(x, y, trimSize, trimSize));

                        // The accumulator threshold here is looser (4) and the radius range is 2
                        // to 6 pixels. A slot counts only with exactly one circle; zero or several
                        // clear it.
                        fitsCircles = Cv2.HoughCircles(tmpMat, HoughModes.Gradient, 1.2, 32, 100, 4, 2, 6);

                        if (fitsCircles.Length == 1)
                        {
                            // The tile-local centroid goes into the current-frame plane of
                            // shiftInfo.
                            var moments = Cv2.Moments(tmpMat, false);
                            shiftInfo[1, i, 2] = moments.M10 / moments.M00;
                            shiftInfo[1, i, 3] = moments.M01 / moments.M00;

                            sftCenterCX += shiftInfo[1, i, 2];
                            sftCenterCY += shiftInfo[1, i, 3];
                            totalDetected++;

                            // ------ detect airy disk pattern ------

                            Mat grayImage = tmpMat.Clone();

                            // With the Otsu flag, OpenCV computes the threshold itself and the 100
                            // is not used; the result is a binary mask of the star.
                            Cv2.Threshold(grayImage, grayImage, 100, 255, ThresholdTypes.Otsu);
                            Cv2.FindContours(grayImage, out OpenCvSharp.Point[][] contours, out _, RetrievalModes.External, ContourApproximationModes.ApproxSimple);
                            // The minimum-area box fits the first contour returned.
                            var rotatedRect = Cv2.MinAreaRect(contours[0]);
                            // This OpenCV gives the angle in [-90, 0); the same box with its sides
                            // swapped has it in [0, 90), the range the test below is written for.
                            if (rotatedRect.Angle < 0) rotatedRect = new RotatedRect(rotatedRect.Center, new Size2f(rotatedRect.Size.Height, rotatedRect.Size.Width), rotatedRect.Angle + 90);
                            Mat displayMat = new Mat(tmpMat.Size(), MatType.CV_8UC3);
                            Cv2.CvtColor(tmpMat, displayMat, ColorConversionCodes.GRAY2BGR);
                            Cv2.Subtract(displayMat, tint, displayMat);

                            // The red outline is the ellipse inscribed in the fitted box.
                            Cv2.Ellipse(displayMat, rotatedRect, new Scalar(0, 0, 255), 1, LineTypes.Link8);

                            Cv2.Resize(displayMat, displayMat, new OpenCvSharp.Size(zoomSize, zoomSize), 0, 0, InterpolationFlags.Linear);

                            Bitmap bm = BitmapConverter.ToBitmap(displayMat);
                            // Black is made transparent, so the reference tile shows through
                            // wherever the new tile is black.
                            bm.MakeTransparent(Color.Black);
                            g.DrawImage(bm, (i % 2) * zoomSize, (i / 2) * zoomSize);
                            g.DrawRectangle(Pens.Gray, (i % 2) * zoomSize, (i / 2) * zoomSize, zoomSize, zoomSize);

                            bm.Dispose();
                            grayImage.Dispose();
                            displayMat.Dispose();

                            double angleValue = rotatedRect.Angle;

                            double angle = angleValue;
                            double width = rotatedRect.Size.Width;
                            double height = rotatedRect.Size.Height;

                            // The top-right and bottom-left slots have their angle negated, so
                            // stars on one diagonal carry the opposite sign to stars on the other.
                            if ((i == 1) | (i == 2))
                            {
                                angle = -angle;
                            }

                            // roundRate is 1 minus the short side over the long side, and it is 0
                            // for a circle. A width of 10 and height of 6 give 0.4. When the width
                            // is the short side, the ratio is inverted and the signed angle flips
                            // again.
                            double roundRate = 1 - (height / width);
                            if (width < height)
                            {
                                angle = -angle;
                                roundRate = 1 - (width / height);
                            }

                            string disptxt;

                            // A star counts only when roundRate is below 0.66 (short side over
                            // 0.34 of the long) and the unsigned box angle is strictly between 22
                            // and 73 degrees, so the box lies roughly diagonal.
                            if ((roundRate < 0.66) & (angleValue > 22) & (angleValue < 73))
                            {
                                double radValue;
                                double ofs = 0;

                                // The sign of the signed angle decides whether this star's
                                // elongation is added or subtracted.
                                if (angle > 0d)
                                {
                                    astigValue += roundRate;
                                    radValue = roundRate;
                                }
                                else
                                {
                                    astigValue -= roundRate;
                                    radValue = -roundRate;
                                }

                                switch(i)
                                {
                                    case 0: // top left
                                        ofs = Properties.Settings.Default.AstigOfsUL;
                                        break;
                                    case 1: // top right
                                        ofs = Properties.Settings.Default.AstigOfsUR;
                                        break;
                                    case 2: // bottom left
                                        ofs = Properties.Settings.Default.AstigOfsLL;
                                        break;
                                    default: // bottom right
                                        ofs = Properties.Settings.Default.AstigOfsLR;
                                        break;
                                }

                                // The corner's offset is subtracted once per qualifying star. Two
                                // stars at +0.4 with offsets of 0.1 each sum to 0.6, and the
                                // average below gives 0.3.
                                astigValue -= ofs;

                                // The label shows the signed angle to whole degrees and the signed
                                // elongation to one decimal place.
                                disptxt = angle.ToString("0") + "˚," + radValue.ToString("0.0");
                                starDetected++;
                                starExists[i] = true;
                            }
                            else
                            {
                                disptxt = angle.ToString("0") + "˚";
                            }

                            switch (i)
                            {
                                case 0:
                                    labelFitsGsTL.Text = disptxt;
                                    break;
                                case 1:
                                    labelFitsGsTR.Text = disptxt;
                                    break;
                                case 2:
                                    labelFitsGsBL.Text = disptxt;
                                    break;
                                case 3:
                                    labelFitsGsBR.Text = disptxt;
                                    break;
                                default: 
                                    break;
                            }

                        }
                        else
                        {
                            // A slot without exactly one circle gets zero current values and an
                            // empty label.
                            shiftInfo[1, i, 2] = 0;
                            shiftInfo[1, i, 3] = 0;

                            switch (i)
                            {
                                case 0:
                                    labelFitsGsTL.Text = "";
                                    break;
                                case 1:
                                    labelFitsGsTR.Text = "";
                                    break;
                                case 2:
                                    labelFitsGsBL.Text = "";
                                    break;
                                default:
                                    labelFitsGsBR.Text = "";
                                    break;
                            }
                        }

                        tmpMat.Dispose();
                    }
                }
            }
            tint.Dispose();

            // The average covers only stars that passed the elongation test. With none, astigValue
            // stays 0.
            if (starDetected > 0)
            {
                astigValue /= starDetected;
            }
            g.Dispose();
            // The frame before's copy is released; the reference tiles' own bitmap is kept.
            Image oldImage = pictureBoxFitsGS.Image;
            pictureBoxFitsGS.Image = guideTargetImage;
            if (oldImage != bmpFitsGS) oldImage?.Dispose();

            if (totalDetected > 0)
            {

                // The current point averages the slots found on this frame, which can be fewer
                // than those found by seekShiftGS.
                sftCenterCX /= totalDetected;
                sftCenterCY /= totalDetected;

                sftDelta(); // calc shift distance

                // The labels show the pixel shift times mcFOVpp, to two decimal places.
                labelDeltaValRA.Text  = (sftDeltaRA * mcFOVpp).ToString("0.00");
                labelDeltaValDEC.Text = (sftDeltaDEC * mcFOVpp).ToString("0.00");

                // Elongation data counts only when two qualifying stars share a side (top, left,
                // right or bottom). The diagonal pairs 0–3 and 1–2 alone do not qualify.
                if ((starExists[0] & starExists[1]) |
                    (starExists[0] & starExists[2]) |
                    (starExists[1] & starExists[3]) |
                    (starExists[2] & starExists[3]))
                {
                    cornerExists = true;
                }

                labelShift.Text = "Astig:" + astigValue.ToString("0.00");

                // The focuser moves only when it is connected, the threshold is non-zero,
                // |astigValue| exceeds it, and cornerExists holds. With a threshold of 0.2 and
                // astigValue 0.3, it steps plus, or minus when the checkbox is set.
                if ((isFocuserConnected) && (Math.Abs(astigValue) > (double)numericUpDownAstigTh.Value) && (numericUpDownAstigTh.Value != 0) && (cornerExists))
                {
                    if (astigValue > 0)
                    {
                        if (!checkBoxFocusButton.Checked)
                        {
                            moveFocuser(true);
                        }
                        else
                        {
                            moveFocuser(false);
                        }
                    }
                    else
                    {
                        if (!checkBoxFocusButton.Checked)
                        {
                            moveFocuser(false);
                        }
                        else
                        {
                            moveFocuser(true);
                        }
                    }
                }
            }
            else
            {
                // With no star found, the centres and rates are zeroed and the labels show "-"
                // before restartShifter runs.
                sftCenterCX = 0;
                sftCenterCY = 0;

                sftLengthRA = 0;
                sftLengthDEC = 0;

                labelDeltaValRA.Text = "-";
                labelDeltaValDEC.Text = "-";

                restartShifter();
            }
        }

        private void buttonChooseFocuser_Click(object sender, EventArgs e)
        {
            // Opens the ASCOM chooser with the current id preselected. An empty result disconnects
            // a connected focuser.
            Properties.Settings.Default.FocuserDriverId = Focuser.Choose(Properties.Settings.Default.FocuserDriverId);

            // if no focuser selected, disconnect focuser
            if ((isFocuserConnected) && (string.IsNullOrEmpty(Properties.Settings.Default.FocuserDriverId)))
            {
                focuser.Connected = false;
                isFocuserConnected = false;
            }

            labelFocuserDriverId.Text = Properties.Settings.Default.FocuserDriverId;
            setUIState();
        }

        private void buttonConnectFocuser_Click(object sender, EventArgs e)
        {
            // A click toggles the connection. On connect, the focuser is created with Connected
            // set inside the try, and any failure shows an error message.
            if (isFocuserConnected)
            {
                focuser.Connected = false;
                isFocuserConnected = false;
            }
            else
            {
                try
                {
                    focuser = new Focuser(Properties.Settings.Default.FocuserDriverId) { Connected = true };
                    isFocuserConnected = true;
                }
                catch
                {
                    isFocuserConnected = false;
                    _ = MessageBox.Show(Properties.Resources.msg_connectError + Properties.Resources.msg_focuser, Properties.Resources.msg_title);
                }
            }

            if (isFocuserConnected)
            {
                try
                {
                    // If Position cannot be read, haveFocusPosition is false and moveFocuser works
                    // from the tracked focuserPosition instead.
                    labelFocuserPosition.Text = focuser.Position.ToString();
                    haveFocusPosition = true;
                }
                catch
                {
                    haveFocusPosition = false;
                }
            }

            setUIState();
        }

        private void textBoxFocuserStep_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Non-numeric text, including an empty box, stores a step of 0 and shows an error
                // beside the box.
                Properties.Settings.Default.FocuserStep = Convert.ToInt32(textBoxFocuserStep.Text);
                errorProviderNumCheck.SetError(textBoxFocuserStep, "");
            }
            catch
            {
                Properties.Settings.Default.FocuserStep = 0;
                errorProviderNumCheck.SetError(textBoxFocuserStep, Properties.Resources.msg_errorNotNumeric);
            }
            setUIState();
        }

        private void buttonFocusPlus_Click(object sender, EventArgs e)
        {
            if (isFocuserConnected)
            {
                moveFocuser(true);
            }
        }

        private void textBoxOffsetUL_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Properties.Settings.Default.AstigOfsUL = Convert.ToDouble(textBoxOffsetUL.Text);
                errorProviderNumCheck.SetError(textBoxOffsetUL, "");
            }
            catch
            {
                Properties.Settings.Default.AstigOfsUL = 0;
                errorProviderNumCheck.SetError(textBoxOffsetUL, Properties.Resources.msg_errorNotNumeric);
            }
        }

        private void textBoxOffsetUR_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same rule for the top-right offset.
                Properties.Settings.Default.AstigOfsUR = Convert.ToDouble(textBoxOffsetUR.Text);
                errorProviderNumCheck.SetError(textBoxOffsetUR, "");
            }
            catch
            {
                Properties.Settings.Default.AstigOfsUR = 0;
                errorProviderNumCheck.SetError(textBoxOffsetUR, Properties.Resources.msg_errorNotNumeric);
            }
        }

        private void textBoxOffsetLL_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same rule for the bottom-left offset.
                Properties.Settings.Default.AstigOfsLL = Convert.ToDouble(textBoxOffsetLL.Text);
                errorProviderNumCheck.SetError(textBoxOffsetLL, "");
            }
            catch
            {
                Properties.Settings.Default.AstigOfsLL = 0;
                errorProviderNumCheck.SetError(textBoxOffsetLL, Properties.Resources.msg_errorNotNumeric);
            }
        }

        private void textBoxOffsetLR_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same rule for the bottom-right offset.
                Properties.Settings.Default.AstigOfsLR = Convert.ToDouble(textBoxOffsetLR.Text);
                errorProviderNumCheck.SetError(textBoxOffsetLR, "");
            }
            catch
            {
                Properties.Settings.Default.AstigOfsLR = 0;
                errorProviderNumCheck.SetError(textBoxOffsetLR, Properties.Resources.msg_errorNotNumeric);
            }
        }

        private void buttonFocusMinus_Click(object sender, EventArgs e)
        {
            if (isFocuserConnected)
            {
                moveFocuser(false);
            }
        }

        private void moveFocuser(bool plus)
        {
            int cp, tp;
            // An absolute focuser gets a target position. From position 5000 with a step of 100, a
            // plus move calls Move(5100), and the target is also kept in focuserPosition.
            if (focuser.Absolute)
            {
                if (haveFocusPosition)
                {
                    cp = focuser.Position;
                }
                else
                {
                    // Without a readable position, the last tracked target is the base.
                    cp = focuserPosition;
                }
                if (plus)
                {
                    // The step is the one the text box stored: 0 while its text is not numeric.
                    tp = cp + Properties.Settings.Default.FocuserStep;
                }
                else
                {
                    tp = cp - Properties.Settings.Default.FocuserStep;
                }
                focuserPosition = tp;
            }
            else
            {
                // A relative focuser gets the signed step itself. A minus move with step 100 calls
                // Move(-100), and the tracked position changes by the same amount.
                tp = Properties.Settings.Default.FocuserStep;
                if (!plus)
                {
                    tp = -tp;
                }
                focuserPosition += tp;
            }
            focuser.Move(tp);

            {
                // Blocks until IsMoving turns false, polling every 100 ms, so a call from
                // getFitsDelta returns only after the move ends.
                do
                {
                    util.WaitForMilliseconds(100);
                } while (focuser.IsMoving);
            }

            setUIState();
        }

        // ------ calc shift distance in FITS image scale ------
        private void sftDelta()
        {
            // The shift is the averaged current tile-local centroid minus the averaged reference
            // centroid, in FITS pixels.
            double deltaX = sftCenterCX - sftCenterTX;
            double deltaY = sftCenterCY - sftCenterTY;

            // gsXisRA and fitsXisRA decide which image axis feeds RA and which feeds DEC. The sign
            // comes from comparing the orientation button labels: equal labels keep the sign and
            // different labels negate it.
            if (gsXisRA)
            {
                if (fitsXisRA)
                {
                    if (buttonGCLeft.Text == buttonMCLeft.Text)
                    {
                        sftDeltaRA = deltaX;
                    }
                    else
                    {
                        sftDeltaRA = -deltaX;
                    }
                    if (buttonGCtop.Text == buttonMCtop.Text)
                    {
                        sftDeltaDEC = deltaY;
                    }
                    else
                    {
                        sftDeltaDEC = -deltaY;
                    }

                }
                else
                {
                    if (buttonGCLeft.Text == buttonMCtop.Text)
                    {
                        sftDeltaRA = deltaY;
                    }
                    else
                    {
                        sftDeltaRA = -deltaY;
                    }
                    if (buttonGCtop.Text == buttonMCLeft.Text)
                    {
                        sftDeltaDEC = deltaX;
                    }
                    else
                    {
                        sftDeltaDEC = -deltaX;
                    }
                }
            }
            else
            {
                if (fitsXisRA)
                {

                    if (buttonGCtop.Text == buttonMCLeft.Text)
                    {
                        sftDeltaRA = deltaX;
                    }
                    else
                    {
                        sftDeltaRA = -deltaX;
                    }
                    if (buttonGCLeft.Text == buttonMCtop.Text)
                    {
                        sftDeltaDEC = deltaY;
                    }
                    else
                    {
                        sftDeltaDEC = -deltaY;
                    }

                }
                else
                {

                    if (buttonGCtop.Text == buttonMCtop.Text)
                    {
                        sftDeltaRA = deltaY;
                    }
                    else
                    {
                        sftDeltaRA = -deltaY;
                    }
                    if (buttonGCLeft.Text == buttonMCLeft.Text)
                    {
                        sftDeltaDEC = deltaX;
                    }
                    else
                    {
                        sftDeltaDEC = -deltaX;
                    }
                }
            }

            // The rates are set to 0 when either divisor is zero.
            if (gsFOVpp == 0 | fitsTimeDelta == 0)
            {
                sftLengthRA = 0;
                sftLengthDEC = 0;
            }
            else
            {
                // The shift times mcFOVpp, divided by gsFOVpp and by the frame interval in
                // seconds. A 2-pixel shift with mcFOVpp 1.5, gsFOVpp 3 and 30 s gives 2 × 1.5 / 3
                // / 30 ≈ 0.033.
                sftLengthRA  = (sftDeltaRA  * mcFOVpp) / gsFOVpp / fitsTimeDelta;
                sftLengthDEC = (sftDeltaDEC * mcFOVpp) / gsFOVpp / fitsTimeDelta;
            }
        }

        private void ganma(OpenCvSharp.Mat src, OpenCvSharp.Mat dst, double ganma)
        {
            // Lookup table mapping i to (i/255)^(1/gamma)×255, truncated. With gamma 4, input 16
            // maps to 127, which brightens faint pixels most; with gamma 1, the table is an
            // identity.
            byte[] lut = new byte[256];
            for (int i = 0; i < lut.Length; i++)
            {
                lut[i] = (byte)(Math.Pow(i / 255.0, 1.0 / ganma) * 255.0);
            }
            Cv2.LUT(src, lut, dst);
        }
    }
}
