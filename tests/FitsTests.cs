/*
 * Tests the FITS side of the form: choosing and watching a folder, showing and flipping a file,
 * measuring drift between frames in arcseconds, stepping the focuser on astigmatism, the shifter's
 * settings, and feeding the drift rate into the guiding offset. Frames are written by FitsFile,
 * with one star per corner. Most tests pass each file to fileSystemWatcher1_Changed through Load
 * instead of waiting for the watcher, so every file is handled before the next assertion. Private
 * state such as shiftState, newFitsTime, sftOffsetRA and autoGsSearchState is read and set by name
 * to steer and check each step.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ASCOM.Chooser;
using ASCOM.Chooser.Properties;
using Xunit;
using static Guider.Tests.Ui;

namespace Guider.Tests
{
    public class FitsTests
    {
        static string NewFolder()
        {
            // Each test gets its own folder named by a new Guid, so no test sees another's files.
            string folder = Path.Combine(Path.GetTempPath(), "guider-fits-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Hands a written file to the watcher's handler, as a Changed event does.</summary>
        static void Load(MainForm form, string folder, string name, params FitsFile.Star[] stars)
        {
            FitsFile.Write(Path.Combine(folder, name), stars);
            // The handler is called directly with a Changed event for the file, so the file is
            // processed before Load returns.
            Call(form, "fileSystemWatcher1_Changed", form, new FileSystemEventArgs(WatcherChangeTypes.Changed, folder, name));
        }

        [Fact]
        public void FolderIsChosenSavedShownAndWatchedAndCancelClearsIt()
        {
            string folder = NewFolder();
            using (var form = Start())
            {
                AnswerFolder(folder);
                Click(form, "buttonFitsFolder");
                Assert.Equal(folder, Settings.Default.FitsFolder);
                Assert.Equal(folder, Text(form, "labelFitsFolder"));
                FitsFile.Write(Path.Combine(folder, "a.fits"), FitsFile.Corners());
                // Here the file is written without Load, so the name can only appear through the
                // watcher; Until waits for it.
                Until(() => Text(form, "labelFitsFileName") == "a.fits");
                Assert.NotNull(Get<PictureBox>(form, "pictureBoxFITS").Image);

                // With null as the answer the choice is cancelled, which empties the saved folder
                // and both labels and stops the watcher's events.
                AnswerFolder(null);
                Click(form, "buttonFitsFolder");
                Assert.Equal("", Settings.Default.FitsFolder);
                Assert.Equal("", Text(form, "labelFitsFolder"));
                Assert.Equal("", Text(form, "labelFitsFileName"));
                Assert.False(Get<FileSystemWatcher>(form, "fileSystemWatcher1").EnableRaisingEvents);
            }
            // A folder saved earlier is watched from the start.
            using (var form = Start(s => s.FitsFolder = folder))
            {
                FitsFile.Write(Path.Combine(folder, "b.fits"), FitsFile.Corners());
                Until(() => Text(form, "labelFitsFileName") == "b.fits");
            }
        }

        [Fact]
        public void FileIsShownFlippedAndClearedAndANonFitsFileIsAnError()
        {
            string folder = NewFolder();
            using (var form = Start())
            {
                Load(form, folder, "one.fits", FitsFile.Corners());
                var image = Get<OpenCvSharp.Mat>(form, "fitsImage");
                // At takes the row first, so At(80, 96) below reads the top-left star at x 96, y
                // 80 of the 8-bit fitsImage.
                Assert.Equal((FitsFile.Width, FitsFile.Height), (image.Width, image.Height));
                // Shown upright: the top-left star is in the top rows.
                Assert.True(image.At<byte>(80, 96) > 200);
                Get<CheckBox>(form, "checkBoxFlipImageFITS").Checked = true;
                // With the FITS flip ticked, that star moves to row 480 - 1 - 80 = 399.
                Assert.True(Get<OpenCvSharp.Mat>(form, "fitsImage").At<byte>(FitsFile.Height - 1 - 80, 96) > 200);
                Click(form, "buttonClearFitsImage");
                Assert.Null(Get<PictureBox>(form, "pictureBoxFITS").Image);
                Assert.Equal("", Text(form, "labelFitsFileName"));

                File.WriteAllText(Path.Combine(folder, "bad.fits"), "not a FITS file");
                Call(form, "fileSystemWatcher1_Changed", form, new FileSystemEventArgs(WatcherChangeTypes.Changed, folder, "bad.fits"));
                // The file that is not FITS still leaves an image in the box but no file name,
                // unlike the cleared state just checked.
                Assert.NotNull(Get<PictureBox>(form, "pictureBoxFITS").Image);
                Assert.Equal("", Text(form, "labelFitsFileName"));
            }
        }

        [Fact]
        public void ShifterMeasuresTheDriftInArcsecondsByTheOrientation()
        {
            string folder = NewFolder();
            // Focal length 1000 and pixel size 3.76 set the scale used below; GS_XisRA is set
            // true.
            using (var form = Start(s => { s.MC_FocalLength = 1000; s.MC_PixelSize = 3.76; s.GS_XisRA = true; }))
            {
                Load(form, folder, "1.fits", FitsFile.Corners());
                // The first frame becomes the reference (shiftState 1), so its drift reads 0.00.
                Assert.Equal(1, Get<int>(form, "shiftState"));
                Assert.Equal("0.00", Text(form, "labelDeltaValRA"));
                Assert.NotNull(Get<PictureBox>(form, "pictureBoxFitsGS").Image);
                // The frame before came at xx:59:59: this one, in the next hour, minute*60 + second + 1 s later.
                while ((int)DateTime.Now.TimeOfDay.TotalSeconds % 3600 >= 3598) System.Threading.Thread.Sleep(100);
                // newFitsTime is the second within the hour of the frame before. For example, at
                // 10 s past the hour the delta is 10 + 3600 - 3599 = 11 s, which the range below
                // allows for between the times taken before and after the load.
                Set(form, "newFitsTime", 3599);
                int before = (int)DateTime.Now.TimeOfDay.TotalSeconds % 3600;
                Load(form, folder, "2.fits", FitsFile.Corners(4, 2));
                Assert.InRange(Get<int>(form, "fitsTimeDelta"), before + 1, (int)DateTime.Now.TimeOfDay.TotalSeconds % 3600 + 1);
                // 206 x 3.76 / 1000 = 0.775"/px
                Assert.Equal((4 * 0.77456).ToString("0.00"), Text(form, "labelDeltaValRA"));
                // A shift of (4, 2) pixels gives 4 x 0.77456 = 3.10 in RA and 2 x 0.77456 = 1.55
                // in DEC.
                Assert.Equal((2 * 0.77456).ToString("0.00"), Text(form, "labelDeltaValDEC"));
                // Two clicks turn the left direction to W, and the same shift then reads with the
                // opposite sign, -3.10.
                Click(form, "buttonMCLeft");
                Click(form, "buttonMCLeft");
                Assert.Equal("W", Text(form, "buttonMCLeft"));
                Load(form, folder, "3.fits", FitsFile.Corners(4, 2));
                Assert.Equal((-4 * 0.77456).ToString("0.00"), Text(form, "labelDeltaValRA"));

                // Every corner star lost where it was: the reference is rebuilt from the same file.
                Load(form, folder, "4.fits", FitsFile.Corners(40, 30));
                Assert.Equal(1, Get<int>(form, "shiftState"));
                // After every star is lost, no drift is shown until the next frame.
                Assert.Equal("", Text(form, "labelDeltaValRA"));
                Load(form, folder, "5.fits", FitsFile.Corners(40, 30));
                // The rebuilt reference is 4.fits, so a frame with the same stars reads 0.00.
                Assert.Equal("0.00", Text(form, "labelDeltaValRA"));
            }
        }

        [Fact]
        public void AstigmatismStepsTheFocuserAndItsCheckboxSwapsTheDirection()
        {
            string folder = NewFolder();
            using (var form = Start(s => s.FocuserDriverId = ASCOM.DriverAccess.Focuser.Choose("")))
            {
                Click(form, "buttonConnectFocuser");
                Assert.Equal("5000", Text(form, "labelFocuserPosition"));
                Load(form, folder, "round.fits", FitsFile.Corners());
                // Stars 2.2 by 1.4 with an angle of 45 are stretched along the line to the centre
                // in every corner, as FitsFile mirrors two of the angles. The round frame before
                // serves as the reference.
                Load(form, folder, "long.fits", FitsFile.Corners(0, 0, 2.2, 1.4, 45));
                Assert.NotEqual("", Text(form, "labelFitsGsTL"));
                Assert.StartsWith("Astig:", Text(form, "labelShift"));
                double astig = double.Parse(Text(form, "labelShift").Substring(6));
                Assert.True(Math.Abs(astig) > 0.3);
                int first = int.Parse(Text(form, "labelFocuserPosition"));
                // The first step moves the focuser 100 from 5000, in whichever direction the sign
                // of the value gives.
                Assert.Equal(100, Math.Abs(first - 5000));
                Get<CheckBox>(form, "checkBoxFocusButton").Checked = true;
                Load(form, folder, "long2.fits", FitsFile.Corners(0, 0, 2.2, 1.4, 45));
                // Ticking the box reverses the direction, so the same value steps back from the
                // first position to 5000.
                Assert.Equal(5000, int.Parse(Text(form, "labelFocuserPosition")));
                // A corner's offset is taken off the value; below the threshold the focuser stays.
                Get<TextBox>(form, "textBoxOffsetUL").Text = "0.8";
                Load(form, folder, "long3.fits", FitsFile.Corners(0, 0, 2.2, 1.4, 45));
                // An offset of 0.8 for the upper-left corner lowers the shown value by 0.2.
                Assert.Equal((astig - 0.2).ToString("0.00"), Text(form, "labelShift").Substring(6));
                Assert.Equal(5000, int.Parse(Text(form, "labelFocuserPosition")));
                // A step that is not a number is stored as 0: past the threshold again, the focuser stays.
                Get<TextBox>(form, "textBoxOffsetUL").Text = "0";
                Get<TextBox>(form, "textBoxFocuserStep").Text = "step";
                Load(form, folder, "long4.fits", FitsFile.Corners(0, 0, 2.2, 1.4, 45));
                // With the offset back at 0 the value is as before, yet the step saved as 0 leaves
                // the position at 5000.
                Assert.Equal(astig.ToString("0.00"), Text(form, "labelShift").Substring(6));
                Assert.Equal(5000, int.Parse(Text(form, "labelFocuserPosition")));
            }
        }

        [Fact]
        public void ShifterSettingsAreCheckedCycledAndSaved()
        {
            using (var form = Start(s => { s.MC_FocalLength = 1000; s.MC_PixelSize = 3.76; s.GS_XisRA = true; }))
            {
                Click(form, "buttonSettingsShift");
                var imaging = Get<RadioButton>(form, "radioButtonImagingCamera");
                Assert.True(imaging.Enabled);
                var focal = Get<TextBox>(form, "textBoxMCFocalLenVal");
                focal.Text = "long";
                // Text that is not a number saves the focal length as 0 and shows the not-numeric
                // error.
                Assert.Equal(0, Settings.Default.MC_FocalLength);
                Assert.Equal(Resources.msg_errorNotNumeric, Get<ErrorProvider>(form, "errorProviderNumCheck").GetError(focal));
                // With no valid focal length, the imaging camera option is disabled.
                Assert.False(imaging.Enabled);

                var left = new System.Collections.Generic.List<string>();
                for (int i = 0; i < 4; i++)
                {
                    Click(form, "buttonGCLeft");
                    left.Add(Text(form, "buttonGCLeft") + Text(form, "buttonGCtop") + Text(form, "labelGCright") + Text(form, "labelGCdown"));
                }
                // Read left, top, right, down, each click moves the last letter to the front. For
                // example, SENW becomes WSEN, and the fourth click gives ENWS.
                Assert.Equal(new[] { "SENW", "WSEN", "NWSE", "ENWS" }, left);
                // Only the left letter is saved, here E after the fourth click.
                Assert.Equal("E", Settings.Default.GC_Left);
                Click(form, "buttonGCtop");
                // The top button swaps top and bottom, S over N, and saves GC_Top as true.
                Assert.Equal(("S", "N"), (Text(form, "buttonGCtop"), Text(form, "labelGCdown")));
                Assert.True(Settings.Default.GC_Top);

                Get<NumericUpDown>(form, "numericUpDownShifterAgr").Value = 5;
                Get<NumericUpDown>(form, "numericUpDownAstigTh").Value = 0.5m;
                // The up-down values are saved as soon as they are set, with no other action.
                Assert.Equal(5, Settings.Default.AggrShifter);
                Assert.Equal(0.5m, Settings.Default.AstigTh);
            }
        }

        [Fact]
        public void WhileGuidingTheDriftRateMovesTheOffsetAndPastTheToleranceTheSearchRestarts()
        {
            string folder = NewFolder();
            using (var form = Connected(setup: s => { s.MC_FocalLength = 1000; s.MC_PixelSize = 3.76; s.GS_XisRA = true; }))
            {
                ChooseGuideStars(form);
                Get<Timer>(form, "Timer1").Stop();
                Pump(600);
                // Timer1 is stopped again after pumping, so below guideMain runs only when the
                // test calls it.
                Get<Timer>(form, "Timer1").Stop();
                Load(form, folder, "1.fits", FitsFile.Corners());
                // Sleeping 1.1 s keeps the two frames at least a second apart, so the 4-pixel
                // shift gives a finite, positive rate.
                System.Threading.Thread.Sleep(1100);
                Load(form, folder, "2.fits", FitsFile.Corners(4, 0));
                double rate = Get<double>(form, "sftLengthRA");
                Assert.True(rate > 0);

                // Long calibration lengths keep the pulses, and so the field's moves, small.
                Set(form, "lengthRA", 1000d);
                Set(form, "lengthDEC", 1000d);
                DateTime now = DateTime.Now;
                // Setting the last guide time 58 s ahead modulo 60 puts it 2 s in the past. For
                // example, now 10.5 s gives (10.5 + 58) % 60 = 8.5.
                Set(form, "oldGuideTime", (now.Second + now.Millisecond / 1000d + 58) % 60);
                Call(form, "guideMain");
                // About 2 s at the shifter aggressiveness of 2 / 4: the offset moves against the drift.
                double offset = Get<double>(form, "sftOffsetRA");
                // The window of 1.5 to 2.5 s of drift allows for the time between the Set above
                // and the call.
                Assert.InRange(offset, -rate * 2.5 * 0.5, -rate * 1.5 * 0.5);
                // The label converts the offset with 206 x 3.75 / 400 and two decimals, using 3.75
                // and not the 3.76 set for the scale.
                Assert.Equal((offset * 206 * 3.75 / 400).ToString("0.00"), Text(form, "labelOffsetValRA"));
                Assert.Equal(0, Get<int>(form, "autoGsSearchState"));

                // An offset of 7 is far past the tolerance, so the next guideMain starts the guide
                // star search, state 1.
                Set(form, "sftOffsetRA", 7d);
                Call(form, "guideMain");
                Assert.Equal(1, Get<int>(form, "autoGsSearchState"));
                Get<Timer>(form, "Timer1").Start();
                // With the timer running again, the search must end in state 0 with 3 guide stars,
                // and the FITS file name is then empty.
                Until(() => Get<int>(form, "autoGsSearchState") == 0 && Get<int>(form, "gsNum") == 3);
                Assert.Equal("", Text(form, "labelFitsFileName"));
            }
        }
    }
}
