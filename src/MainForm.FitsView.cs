/*
 * Handles the FITS side of the form. It scales the loaded FITS image into its picture box and
 * marks the four corner star positions with green circles. It also chooses the folder that the
 * file system watcher monitors and resets the shift state. initShifter clears everything,
 * including the loaded image and its file name. restartShifter keeps both and clears only the
 * measurement values and labels. The checkbox and button handlers save settings or toggle flags,
 * then call setUIState so the controls match the new state.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;

using OpenCvSharp;
using OpenCvSharp.Extensions;

namespace ASCOM.Chooser
{
    public partial class MainForm : Form
    {
        void showFITS()
        {
            // Nothing is drawn while the file name label is empty, which is the state initShifter
            // leaves behind.
            if (labelFitsFileName.Text != "")
            {
                //pictureBoxFITSのサイズにリサイズ
                var wd = pictureBoxFITS.Width;
                // Fits the box width while keeping the aspect ratio; for example, a 400-pixel-wide
                // box and a 2000x1000 image give a height of 200.
                var ht = wd * fitsImage.Height / fitsImage.Width;
                //高さが制御盤の方が大きくなったら高さを制御盤に合わせる
                if (ht > pictureBoxFITS.Height)
                {
                    // Too tall for the box, so fit the height instead; for example, a
                    // 300-pixel-high box and a 1000x2000 image give ht 800, which becomes 300, and
                    // wd becomes 150.
                    ht = pictureBoxFITS.Height;
                    wd = ht * fitsImage.Width / fitsImage.Height;
                }
                OpenCvSharp.Mat workImg = new OpenCvSharp.Mat();
                OpenCvSharp.Cv2.Resize(fitsImage, workImg, new OpenCvSharp.Size(wd, ht), 0, 0, OpenCvSharp.InterpolationFlags.Linear);
                OpenCvSharp.Mat workImg2 = new OpenCvSharp.Mat(workImg.Size(), OpenCvSharp.MatType.CV_8UC3);
                // GRAY2BGR requires fitsImage to be single-channel; the three-channel copy lets
                // the circles be drawn in colour.
                OpenCvSharp.Cv2.CvtColor(workImg, workImg2, OpenCvSharp.ColorConversionCodes.GRAY2BGR, 0);
                // Star coordinates in shiftInfo are in full-image pixels, so they are scaled by
                // the same factor as the resize. Because the aspect ratio is kept, one factor
                // serves both X and Y.
                double wf = (double)wd / fitsImage.Width;
                for (int corner = 0; corner < 4; corner++)
                {
                    // A zero X coordinate means the corner has no star yet, so no circle is drawn
                    // for it.
                    if (shiftInfo[0, corner, 0] > 0)
                    {
                        workImg2.Circle((int)(shiftInfo[0, corner, 0] * wf), (int)(shiftInfo[0, corner, 1] * wf), 4, new OpenCvSharp.Scalar(0, 128, 0), 1, OpenCvSharp.LineTypes.Link8, 0);
                    }
                }
                System.Drawing.Bitmap newBmp = OpenCvSharp.Extensions.BitmapConverter.ToBitmap(workImg2);
                // The previous bitmap is disposed only after the box holds the new one, so the
                // control never shows a disposed image.
                System.Drawing.Image oldBmp = pictureBoxFITS.Image;
                pictureBoxFITS.Image = newBmp;
                oldBmp?.Dispose();
                workImg.Dispose();
                workImg2.Dispose();
            }
        }

        private void buttonFitsFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = ASCOM.Chooser.Properties.Resources.msg_SelectFolderFITS;
            fbd.SelectedPath = @"C:";
            fbd.ShowNewFolderButton = true;
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                Properties.Settings.Default.FitsFolder = fbd.SelectedPath;
                labelFitsFolder.Text = fbd.SelectedPath;
                // The path is set before EnableRaisingEvents so that watching starts on the chosen
                // folder.
                fileSystemWatcher1.Path = fbd.SelectedPath;
                fileSystemWatcher1.EnableRaisingEvents = true;
            }
            else
            {
                // On cancel, the saved folder is cleared, watching stops and all shift state is
                // reset.
                labelFitsFolder.Text = "";
                Properties.Settings.Default.FitsFolder = "";
                fileSystemWatcher1.EnableRaisingEvents = false;
                initShifter();
            }
        }
        private void checkBoxFlipImageFITS_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.FlipImageFITS = checkBoxFlipImageFITS.Checked;
            // After initShifter, fitsImage is an empty Mat with width 0, so nothing is flipped
            // until an image is loaded.
            if (fitsImage.Width > 0)
            {
                // Flips in place around the X axis, so every toggle flips the current image again,
                // whichever state the checkbox reaches.
                OpenCvSharp.Cv2.Flip(fitsImage, fitsImage, OpenCvSharp.FlipMode.X);
                showFITS();
            }
        }
        private void buttonClearFitsImage_Click(object sender, EventArgs e)
        {
            initShifter();
        }

        //何かをクリアした際に初期値設定する
        private void initShifter()
        {
            pictureBoxFITS.Image = null;
            pictureBoxFitsGS.Image = null;
            shiftState = 0;
            fitsImage?.Dispose();
            // An empty Mat instead of null keeps the Width checks in showFITS and the flip handler
            // from failing.
            fitsImage = new OpenCvSharp.Mat();  //エラー回避
            oldFitsTime = 0;
            newFitsTime = 0;
            sftCenterTX = 0;
            sftCenterTY = 0;
            sftCenterCX = 0;
            sftCenterCY = 0;
            labelFitsFileName.Text = "";
            labelDeltaValRA.Text = "";
            labelDeltaValDEC.Text = "";
            sftLengthRA = 0;
            sftLengthDEC = 0;
            // Zeroing shiftInfo sets every corner X to 0, which showFITS reads as no star to draw.
            Array.Clear(shiftInfo, 0, shiftInfo.Length);
            labelFitsGsTL.Text = "";
            labelFitsGsTR.Text = "";
            labelFitsGsBL.Text = "";
            labelFitsGsBR.Text = "";
            labelShift.Text = "Astig:";
        }

        //リスタートする場合はFITSセクションはそのまま
        private void restartShifter()
        {
            pictureBoxFITS.Image = null;
            pictureBoxFitsGS.Image = null;
            shiftState = 0;
            sftCenterTX = 0;
            sftCenterTY = 0;
            sftCenterCX = 0;
            sftCenterCY = 0;
            labelDeltaValRA.Text = "";
            labelDeltaValDEC.Text = "";
            Array.Clear(shiftInfo, 0, shiftInfo.Length);
            labelFitsGsTL.Text = "";
            labelFitsGsTR.Text = "";
            labelFitsGsBL.Text = "";
            labelFitsGsBR.Text = "";
            labelShift.Text = "Astig:";
        }

        private void checkBoxAutoCal_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.AutoCal = checkBoxAutoCal.Checked;
            setUIState();
        }
        private void buttonSeekGuideStar_Click(object sender, EventArgs e)
        {
            searchGs = !searchGs;
            setUIState();
        }
        private void buttonSettings_Click(object sender, EventArgs e)
        {
            panelSettings.Visible = !panelSettings.Visible;
            // Only this handler brings the panel to the front; the label handler only toggles its
            // visibility.
            panelSettings.BringToFront();
            setUIState();
        }
        private void labelSettings_Click(object sender, EventArgs e)
        {
            panelSettings.Visible = !panelSettings.Visible;
            setUIState();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components only on explicit disposal, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
