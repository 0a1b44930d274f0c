/*
 * Manages an ASCOM camera, mount and focuser for star guiding and plate solving, keeping OpenCV
 * images and charted guiding histories. The constructor fixes the thread culture and builds the
 * controls. The Load handler copies persisted settings into those controls. The connect handler
 * creates the camera driver and, if one is configured, the mount driver, then starts the timer.
 * initGuide and initChart reset the guiding state and the fixed-length history queues, while
 * setUIState recomputes enable states, captions and plate scales from the fields and settings, and
 * is rerun after each change. A static helper runs a checkbox change inside a reentrancy counter.
 */
using ASCOM.DriverAccess;
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;
using System.Globalization;
using ASCOM.Utilities;
using OpenCvSharp;
using OpenCvSharp.Extensions;

namespace ASCOM.Chooser
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// Used here only for the blocking pause in the closing handler.
        /// </summary>
        readonly Util util = new Util();
        /// <summary>
        /// Exposure in seconds. setUIState overwrites it from the exposure slider on every call, so
        /// the initial 0.1 only matters before the first call.
        /// </summary>
        double actExpTime = 0.1;
        readonly int trimSize = 20;
        readonly int blankSize = 15;
        /// <summary>
        /// Set true only after the camera driver accepts Connected = true. It is cleared by a
        /// disconnect click, by a failed connect and by form closing.
        /// </summary>
        bool connectRequest;
        Camera camera;
        Telescope telescope;
        Focuser focuser;

        /// <summary>
        /// The closing handler disposes these OpenCV images together with the FITS images and the
        /// dark frame, each guarded against null.
        /// </summary>
        Mat matOrgImage;
        Mat matRawImage;
        double[,,] gsInfo = new double[2, 16, 2];
        CircleSegment[] circles;
        readonly int gsLum = 10;
        /// <summary>
        /// Number of guide stars. A value above zero blocks calibration, and together with searchGs
        /// false it blocks the solver button in setUIState. initGuide resets it to zero.
        /// </summary>
        int gsNum;
        int gsNumC;
        /// <summary>
        /// True while a guide star search runs. It switches the search button caption, and together
        /// with gsNum it disables dark frame capture.
        /// </summary>
        bool searchGs;
        Bitmap bmpPictureBoxGS;
        double gsCenterTX;
        double gsCenterTY;
        double gsCenterCX;
        double gsCenterCY;
        /// <summary>
        /// Zero means no calibration is in progress. The calibration and search buttons are enabled
        /// only at zero, and initGuide returns it to zero.
        /// </summary>
        int calState;
        /// <summary>
        /// Copied from the mount driver on a successful mount connect. A later failed mount connect
        /// leaves the old value.
        /// </summary>
        bool canPulseGuide;
        bool gsXisRA;
        /// <summary>
        /// Restored from settings at load. setUIState shows each one multiplied by gsFOVpp with two
        /// decimals.
        /// </summary>
        double lengthRA;
        double lengthDEC;
        readonly int graphPosY = 545;
        readonly int graphHight = 73;
        /// <summary>
        /// Rolling histories for the guide chart. initChart refills each one with maxQueue + 1
        /// zeros, so each starts at 101 entries.
        /// </summary>
        Queue<double> errorRA = new Queue<double>();
        Queue<double> errorDEC = new Queue<double>();
        Queue<double> guideRA = new Queue<double>();
        Queue<double> guideDEC = new Queue<double>();
        readonly int maxQueue = 100;
        /// <summary>
        /// Guide camera plate scale in arcseconds per pixel. setUIState derives it only while the
        /// camera is connected, and it is zero when no guide focal length is stored.
        /// </summary>
        double gsFOVpp;
        double gsColRA;
        double gsColDEC;
        readonly int defFormWidth = 828;
        readonly int expFormWidth = 1000;
        /// <summary>
        /// While true, setUIState locks both source radio buttons and calibration, and turns the
        /// solver button caption into the abort text.
        /// </summary>
        bool solving;
        bool cancelSolving;
        string loadedFile;

        Mat fitsImage = new Mat();
        Mat fitsRawImage = new Mat();
        CircleSegment[] fitsCircles;
        readonly int fitsTrimSize = 32;
        int shiftState;
        Bitmap bmpFitsGS;
        double[,,] shiftInfo = new double[3, 4, 4];
        double sftCenterTX;
        double sftCenterTY;
        double sftCenterCX;
        double sftCenterCY;
        bool fitsXisRA;
        double sftDeltaRA;
        double sftDeltaDEC;
        int newFitsTime;
        int oldFitsTime;
        int fitsTimeDelta;
        /// <summary>
        /// Main camera plate scale in arcseconds per pixel, rebuilt from stored settings on every
        /// setUIState call. It is zero when the stored focal length is zero.
        /// </summary>
        double mcFOVpp;
        double sftLengthRA;
        double sftLengthDEC;
        double oldGuideTime;
        double sftOffsetRA;
        double sftOffsetDEC;
        double rmsRA;
        double rmsDEC;
        double sumRA;
        double sumDEC;
        bool zoomOrgImage;
        int autoGsSearchState;
        int oldGsNum;
        bool disableSettingChange;
        bool isFocuserConnected;

        /// <summary>
        /// Shown instead of the live driver position when haveFocusPosition is false.
        /// </summary>
        int focuserPosition;

        /// <summary>
        /// Sixteen flags, all cleared by initGuide.
        /// </summary>
        bool[] shiftUnUseFlag = new bool[16];
        /// <summary>
        /// A PNG beside the executable. Load reads it only if the file exists.
        /// </summary>
        readonly string darkFileName = AppDomain.CurrentDomain.BaseDirectory + "DEF-GuiderDark.png";
        Mat matDarkImage = new Mat();

        readonly int minAutoAggr = 20;
        readonly int maxAutoAggr = 100;
        

        /// <summary>
        /// When true, setUIState reads focuser.Position from the driver on every call; when false
        /// it shows the cached focuserPosition.
        /// </summary>
        bool haveFocusPosition = true;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonChooseCamera;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.Label labelCameraDriverId;
        private System.Windows.Forms.CheckBox enjp;
        private System.Windows.Forms.Button buttonChooseMount;
        private System.Windows.Forms.Label labelTelescopeDriverId;
        private System.Windows.Forms.TrackBar trackBarGain;
        private System.Windows.Forms.TrackBar trackBarExpTime;
        private System.Windows.Forms.Label labelGain;
        private System.Windows.Forms.Label labelExpTime;
        private System.Windows.Forms.Label labelGainVal;
        private System.Windows.Forms.Label labelExpTimeVal;
        private System.Windows.Forms.Label labelExpUnit;
        private System.Windows.Forms.Button buttonCalibration;
        private System.Windows.Forms.CheckBox checkBoxAutoCal;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelCamInfo;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelMountInfo;
        private System.Windows.Forms.Timer Timer1;
        private System.Windows.Forms.Button buttonPlateSolve;
        private System.Windows.Forms.Panel panelPlateSolve;
        private System.Windows.Forms.Label labelASPSResult;
        private System.Windows.Forms.Label labelPlateSolveTitle;
        private System.Windows.Forms.TextBox textBoxForcalLenghth;
        private System.Windows.Forms.Label labelASPSFocalLength;
        private System.Windows.Forms.Label labelASPSPixelSizeVal;
        private System.Windows.Forms.Label labelASPSPixelSize;
        private System.Windows.Forms.Button buttonRunPlateSolve;
        private System.Windows.Forms.Label labelCurrentDECVal;
        private System.Windows.Forms.Label labelCurrentRAVal;
        private System.Windows.Forms.Label labelCurrentDEC;
        private System.Windows.Forms.Label labelCurrentRA;
        private System.Windows.Forms.CheckBox checkBoxSync;
        private System.Windows.Forms.Panel panelSettings;
        private System.Windows.Forms.Label labelFocallength;
        private System.Windows.Forms.Label labelSettings;
        private System.Windows.Forms.Label labelFocalLengthVal;
        private System.Windows.Forms.TrackBar trackBarAccTh;
        private System.Windows.Forms.TrackBar trackBarDp;
        private System.Windows.Forms.Label labelNumGuideStar;
        private System.Windows.Forms.PictureBox pictureBoxGuideStar;
        private System.Windows.Forms.Label labelAccTh;
        private System.Windows.Forms.Label labelAccThVal;
        private System.Windows.Forms.Label labelDp;
        private System.Windows.Forms.Label labelDpVal;
        private System.Windows.Forms.Button buttonSeekGuideStar;
        private System.Windows.Forms.Button buttonSettings;
        private System.Windows.Forms.CheckBox checkBoxUsePulseGuide;
        private System.Windows.Forms.CheckBox checkBoxDecPulseAutoInv;
        private System.Windows.Forms.TextBox textBoxCalTimeVal;
        private System.Windows.Forms.Label labelCalTime;
        private System.Windows.Forms.Label labelLengthRA;
        private System.Windows.Forms.Label labelLengthRaVal;
        private System.Windows.Forms.Label labelLengthUnit;
        private System.Windows.Forms.Label labelLengthDecVal;
        private System.Windows.Forms.Label labelLengthDEC;
        private System.Windows.Forms.CheckBox checkBoxFlipImageV;
        private System.Windows.Forms.Button buttonStopGuide;
        private System.Windows.Forms.NumericUpDown numericUpDownAgrRA;
        private System.Windows.Forms.Label labelRA;
        private System.Windows.Forms.Label labelAgr;
        private System.Windows.Forms.NumericUpDown numericUpDownAgrDEC;
        private System.Windows.Forms.Label labelCurrentErr;
        private System.Windows.Forms.Label labelRMS;
        private System.Windows.Forms.Label labelErrRaVal;
        private System.Windows.Forms.Label labelErrDecVal;
        private System.Windows.Forms.Label labelErrRmsValRA;
        private System.Windows.Forms.Label labelErrRmsValDEC;
        private System.Windows.Forms.Label labelOffset;
        private System.Windows.Forms.Label labelOffsetValRA;
        private System.Windows.Forms.Label labelOffsetValDEC;
        private System.Windows.Forms.Label labelDelta;
        private System.Windows.Forms.Label labelDeltaValRA;
        private System.Windows.Forms.Label labelDeltaValDEC;
        private System.Windows.Forms.Label labelMaxPulseLength;
        private System.Windows.Forms.Label labelMinPulseLength;
        private System.Windows.Forms.NumericUpDown numericUpDownMinPulseLength;
        private System.Windows.Forms.NumericUpDown numericUpDownMaxPulseLength;
        private System.Windows.Forms.Label labelDEC;
        private System.Windows.Forms.Label labelCorRA;
        private System.Windows.Forms.Label labelCorRAVal;
        private System.Windows.Forms.CheckBox checkBoxInvDEC;
        private System.Windows.Forms.Panel panelShifter;
        private System.Windows.Forms.Label labelMainCam;
        private System.Windows.Forms.Label labelGideCam;
        private System.Windows.Forms.Label labelMSFocalLen;
        private System.Windows.Forms.Label labelGCdown;
        private System.Windows.Forms.Label labelGCright;
        private System.Windows.Forms.Label labelMCPixelSize;
        private System.Windows.Forms.Label labelMCdown;
        private System.Windows.Forms.TextBox textBoxMCPixSizeVal;
        private System.Windows.Forms.TextBox textBoxMCFocalLenVal;
        private System.Windows.Forms.Label labelMCright;
        private System.Windows.Forms.Button buttonMCLeft;
        private System.Windows.Forms.Button buttonMCtop;
        private System.Windows.Forms.Label labelSettingsDEFS;
        private System.Windows.Forms.ErrorProvider errorProviderNumCheck;
        private System.Windows.Forms.NumericUpDown numericUpDownShifterAgr;
        private System.Windows.Forms.Label labelAgr4DEF;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartGuideError;
        private System.Windows.Forms.NumericUpDown numericUpDownGraphScale;
        private System.Windows.Forms.Label labelExpForm;
        private System.Windows.Forms.Button buttonClearFitsImage;
        private System.Windows.Forms.PictureBox pictureBoxFITS;
        private System.Windows.Forms.PictureBox pictureBoxFitsGS;
        private System.IO.FileSystemWatcher fileSystemWatcher1;
        private System.Windows.Forms.Button buttonFitsFolder;
        private System.Windows.Forms.Label labelFitsFolder;
        private System.Windows.Forms.CheckBox checkBoxFlipImageFITS;
        private System.Windows.Forms.Label labelFitsFileName;
        private System.Windows.Forms.RadioButton radioButtonImagingCamera;
        private System.Windows.Forms.RadioButton radioButtonGuideScope;
        private System.Windows.Forms.Label labelASPSFolderName;
        private System.Windows.Forms.Button buttonASPSFolder;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartScatterPoint;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label labelFitsGsTL;
        private System.Windows.Forms.Label labelFitsGsTR;
        private System.Windows.Forms.Label labelFitsGsBR;
        private System.Windows.Forms.Label labelFitsGsBL;
        private System.Windows.Forms.Label labelShift;
        private System.Windows.Forms.CheckBox checkBoxFocusButton;
        private System.Windows.Forms.Label labelErrSumRA;
        private System.Windows.Forms.Label labelMean;
        private System.Windows.Forms.Label labelErrSumDEC;
        private System.Windows.Forms.Label labelVerVal;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.NumericUpDown numericUpDownAutoCalThMin;
        private System.Windows.Forms.Label labelAutoCalAggrMax;
        private System.Windows.Forms.Label labelAutoCalAggrMin;
        private System.Windows.Forms.NumericUpDown numericUpDownAutoCalThMax;
        private System.Windows.Forms.Button buttonSettingsShift;
        private System.Windows.Forms.Button buttonGetDark;
        private System.Windows.Forms.Label labelDark;
        private System.Windows.Forms.Label labelAstigTh;
        private System.Windows.Forms.NumericUpDown numericUpDownAstigTh;
        private System.Windows.Forms.ComboBox comboBoxSolverName;
        private System.Windows.Forms.Button buttonGCtop;
        private System.Windows.Forms.Button buttonGCLeft;
        private System.Windows.Forms.Button buttonConnectFocuser;
        private System.Windows.Forms.Button buttonChooseFocuser;
        private System.Windows.Forms.Button buttonFocusMinus;
        private System.Windows.Forms.Button buttonFocusPlus;
        private System.Windows.Forms.Label labelFocuserDriverId;
        private System.Windows.Forms.Label labelFocuserPosition;
        private System.Windows.Forms.TextBox textBoxFocuserStep;
        private System.Windows.Forms.TextBox textBoxOffsetLL;
        private System.Windows.Forms.TextBox textBoxOffsetUR;
        private System.Windows.Forms.TextBox textBoxOffsetUL;
        private System.Windows.Forms.TextBox textBoxOffsetLR;
        private System.Windows.Forms.Label labelDECvalAtCal;
        private System.Windows.Forms.Label labelDECatCal;

        public MainForm()
        {
            // Upgrade runs only while IsUpgraded is false. Setting the flag, which the closing
            // handler saves with the other settings, makes later starts skip it.
            if (!Properties.Settings.Default.IsUpgraded)
            {
                Properties.Settings.Default.Upgrade();
                Properties.Settings.Default.IsUpgraded = true;
            }

            CultureInfo culture;

            // Lang_ja selects Japanese, otherwise English. The choice goes onto the thread's UI
            // culture, its formatting culture and the resource class before InitializeComponent
            // runs, so controls built there and later ToString calls and resource lookups on this
            // thread use it.
            if (Properties.Settings.Default.Lang_ja)
            {
                culture = new CultureInfo("ja");
            }
            else
            {
                culture = new CultureInfo("en");
            }
            Thread.CurrentThread.CurrentUICulture = culture;
            Thread.CurrentThread.CurrentCulture = culture;
            Properties.Resources.Culture = culture;

            InitializeComponent();

            // This first pass works on designer defaults. Load restores the saved values and calls
            // setUIState again.
            setUIState();


        }

        private void mainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer is stopped and connectRequest cleared before the 200 ms pause, so both are
            // already in effect when the drivers are disconnected below.
            Timer1.Stop();
            connectRequest = false;
            util.WaitForMilliseconds(200);
            // isConnected needs a non-null camera, and telescopeConnected turns driver exceptions
            // into false, so each disconnect runs only on a driver that reports itself connected.
            if (isConnected)
            {
                camera.Connected = false;
            }
            if (telescopeConnected)
            {
                telescope.Connected = false;
            }

            // Null-conditional calls skip any image that was never created.
            matOrgImage?.Dispose();
            fitsImage?.Dispose();
            fitsRawImage?.Dispose();
            matRawImage?.Dispose();
            matDarkImage?.Dispose();

            // Persists every setting changed during the session, including gain limits stored by
            // the connect handler.
            Properties.Settings.Default.Save();
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            // When a camera is connected, the click only clears connectRequest. The camera stays
            // connected within this method, and initGuide and setUIState still run at the end.
            if (isConnected)
            {
                connectRequest = false;
            }
            else
            {
                try
                {
                    // The object initializer assigns camera only after Connected = true succeeds,
                    // so a failing connect leaves the field's previous value in place.
                    camera = new Camera(Properties.Settings.Default.CameraDriverId)
                    {
                        Connected = true
                    };
                    connectRequest = true;

                    // Storing the gain range lets the next Load set the slider maximum before
                    // restoring the saved gain. Here the maximum is set before the minimum.
                    Properties.Settings.Default.MaxGain = camera.GainMax;
                    trackBarGain.Maximum = Properties.Settings.Default.MaxGain;
                    Properties.Settings.Default.MinGain = camera.GainMin;
                    trackBarGain.Minimum = Properties.Settings.Default.MinGain;

                    labelASPSPixelSizeVal.Text = camera.PixelSizeX.ToString();
                    // Status text is built from the driver's name, sensor size in pixels and pixel
                    // size, for example "Cam 1920x1080px, 2.9x2.9um".
                    toolStripStatusLabelCamInfo.Text = camera.Name + " " + camera.CameraXSize.ToString() + "x" + camera.CameraYSize.ToString() + "px, " + camera.PixelSizeX.ToString() + "x" + camera.PixelSizeY.ToString() + "um";
                    // The timer starts only after every camera query above succeeded.
                    Timer1.Start();

                }
                catch
                {
                    // Any exception in the try ends here and clears connectRequest, including one
                    // thrown after camera was assigned, such as from the gain or pixel size
                    // queries. The camera is not disconnected in that case.
                    connectRequest = false;
                    _ = MessageBox.Show(Properties.Resources.msg_connectError + Properties.Resources.msg_camera, Properties.Resources.msg_title);
                }

                // A mount connect is tried only after the camera connected and only if a mount
                // driver id is stored. A mount failure shows a message but leaves the camera
                // connected.
                if (isConnected && !string.IsNullOrEmpty(Properties.Settings.Default.TelescopeDriverId))
                {
                    try
                    {
                        telescope = new Telescope(Properties.Settings.Default.TelescopeDriverId)
                        {
                            Connected = true
                        };
                        canPulseGuide = telescope.CanPulseGuide;
                        toolStripStatusLabelMountInfo.Text = telescope.Name;
                    }
                    catch
                    {
                        _ = MessageBox.Show(Properties.Resources.msg_connectError + Properties.Resources.msg_mount, Properties.Resources.msg_title);
                    }
                }
            }
            // Runs on every click, whether it connected, failed or disconnected, so guiding state
            // and the UI always start fresh after it.
            initGuide();
            setUIState();
        }

        /// <summary>
        /// Returns guide-star counts, calibration and auto-search states, star centres and shift
        /// offsets to zero. It then blanks the error, RMS, sum and offset labels and the star
        /// preview, clears the sixteen shift flags and resets the chart. Connection state and
        /// calibration lengths are not touched.
        /// </summary>
        private void initGuide()
        {
            searchGs = false;
            gsNum = 0;
            gsNumC = 0;
            oldGsNum = 0;
            calState = 0;
            autoGsSearchState = 0;
            gsCenterTX = 0;
            gsCenterTY = 0;
            gsCenterCX = 0;
            gsCenterCY = 0;
            sftOffsetRA = 0;
            sftOffsetDEC = 0;
            labelOffsetValRA.Text = "";
            labelOffsetValDEC.Text = "";
            labelErrRaVal.Text = "";
            labelErrDecVal.Text = "";
            labelErrRmsValRA.Text = "";
            labelErrRmsValDEC.Text = "";
            labelErrSumRA.Text = "";
            labelErrSumDEC.Text = "";
            pictureBoxGuideStar.Image = null;
            for (int i = 0; i < 16; i++)
            {
                shiftUnUseFlag[i] = false;
            }
            initChart();

        }

        /// <summary>
        /// Derives every enable state, caption and plate scale from the current fields and
        /// settings. Callers rerun it after any state change instead of setting controls directly.
        /// </summary>
        private void setUIState()
        {
            buttonConnect.Enabled = !string.IsNullOrEmpty(Properties.Settings.Default.CameraDriverId);
            buttonConnect.Text = isConnected ? Properties.Resources.msg_disconnect : Properties.Resources.msg_connect;
            buttonConnectFocuser.Text = isFocuserConnected ? Properties.Resources.msg_disconnect : Properties.Resources.msg_connect;
            buttonChooseCamera.Enabled = !isConnected;
            buttonChooseMount.Enabled = !isConnected;
            labelGainVal.Text = trackBarGain.Value.ToString();
            // The non-short-circuit & evaluates both sides. The branch covers stars selected with
            // no search running, where the solver is blocked regardless of source.
            if (!searchGs & gsNum > 0)
            {
                buttonRunPlateSolve.Text = Properties.Resources.msg_RunSolver;
                buttonRunPlateSolve.Enabled = false;
            }
            else
            {
                buttonRunPlateSolve.Text = solving ? Properties.Resources.msg_AbortSolver : Properties.Resources.msg_RunSolver;
                // With the guide scope as source, solving needs a connected camera. With the
                // imaging camera as source, it needs a FITS file name in its label.
                if (radioButtonGuideScope.Checked)
                {
                    buttonRunPlateSolve.Enabled = isConnected;
                }
                else
                {
                    if (labelFitsFileName.Text == "")
                    {
                        buttonRunPlateSolve.Enabled = false;
                    }
                    else
                    {
                        buttonRunPlateSolve.Enabled = true;
                    }
                }
            }

            if (solving)
            {
                radioButtonImagingCamera.Enabled = false;
                radioButtonGuideScope.Enabled = false;
            }
            else
            {
                // The imaging camera source needs both main camera focal length and pixel size to
                // be nonzero.
                if (Properties.Settings.Default.MC_FocalLength == 0 | Properties.Settings.Default.MC_PixelSize == 0)
                {
                    radioButtonImagingCamera.Enabled = false;
                }
                else
                {
                    radioButtonImagingCamera.Enabled = true;
                }
                radioButtonGuideScope.Enabled = true;
            }

            // Calibration also requires that no guide stars are selected, unlike the search button
            // below.
            buttonCalibration.Enabled = isConnected & calState == 0 & gsNum == 0 & !solving;
            labelFocalLengthVal.Text = Properties.Settings.Default.GS_FocalLength.ToString();
            labelAccThVal.Text = Properties.Settings.Default.AccTh.ToString();
            labelDpVal.Text = (Properties.Settings.Default.dp / 10d).ToString("0.0");
            buttonSeekGuideStar.Text = searchGs ? Properties.Resources.msg_SearchEnd : Properties.Resources.msg_SearchGuideStar;
            buttonSeekGuideStar.Enabled = isConnected & calState == 0 & !solving;
            // Each slider step is half a second, except 0, which maps to 0.1 s. For example, 5
            // gives 2.5 and the label shows "2.5".
            if (trackBarExpTime.Value == 0)
            {
                actExpTime = 0.1;
                labelExpTimeVal.Text = "0.1";
            }
            else
            {
                actExpTime = trackBarExpTime.Value / 2d;
                labelExpTimeVal.Text = actExpTime.ToString("0.0");
            }
            if (isConnected)
            {
                if (Properties.Settings.Default.GS_FocalLength == 0)
                {
                    gsFOVpp = 0;
                }
                else
                {
                    // 206 approximates 206265/1000, turning a pixel size in micrometres over a
                    // focal length in millimetres into arcseconds per pixel. For example, 3.75 µm
                    // at 200 mm gives 206 × 3.75 / 200 = 3.8625.
                    gsFOVpp = (206 * camera.PixelSizeX) / Properties.Settings.Default.GS_FocalLength;
                }
            }
            else
            {
                // While disconnected, gsFOVpp keeps its last value, so the length labels below
                // still use the previous scale.
                pictureBoxGuideStar.Image = null;
            }

            if (Properties.Settings.Default.MC_FocalLength == 0)
            {
                mcFOVpp = 0;
            }
            else
            {
                // Same scale formula, but from stored main camera settings, so it works without
                // any driver connected.
                mcFOVpp = (206 * Properties.Settings.Default.MC_PixelSize) / Properties.Settings.Default.MC_FocalLength;
            }
            labelLengthRaVal.Text = (lengthRA * gsFOVpp).ToString("0.00");
            labelLengthDecVal.Text = (lengthDEC * gsFOVpp).ToString("0.00");
            // DECatCal is shown with one decimal.
            labelDECvalAtCal.Text = Properties.Settings.Default.DECatCal.ToString("0.0");

            if (!searchGs)
            {
                labelNumGuideStar.Text = "";
            }

            // Automatic DEC inversion overrides the manual option: the manual box is forced off
            // and locked until the automatic one is cleared.
            if (checkBoxDecPulseAutoInv.Checked)
            {
                checkBoxInvDEC.Checked = false;
                checkBoxInvDEC.Enabled = false;
            }
            else
            {
                checkBoxInvDEC.Enabled = true;
            }


            // Dark frame capture is blocked while a search runs or while stars are selected.
            if (searchGs || gsNum > 0)
            {
                buttonGetDark.Enabled = false;
            }
            else
            {
                buttonGetDark.Enabled = true;
            }

            if (isFocuserConnected)
            {
                buttonChooseFocuser.Enabled = false;
            }
            else
            {
                buttonChooseFocuser.Enabled = true;
            }


            if (isFocuserConnected)
            {
                // The live position query reaches the driver on every setUIState call while this
                // flag is true.
                if(haveFocusPosition)
                {
                    labelFocuserPosition.Text = focuser.Position.ToString();
                }
                else
                {
                    labelFocuserPosition.Text = focuserPosition.ToString();
                }
            }
            else
            {
                labelFocuserPosition.Text = "";
            }

            // Both helpers run last, after all fields used above are updated.
            showCamNEWS();
            showMC_NEWS();
        }

        private bool isConnected
        {
            get
            {
                // The null check comes first, so Connected is read only on an existing driver
                // object.
                return camera != null && camera.Connected;
            }
        }

        private bool telescopeConnected
        {
            get
            {
                // Any exception from the driver reads as not connected, so callers such as the
                // closing handler never see it.
                if (telescope == null)
                {
                    return false;
                }
                try
                {
                    return telescope.Connected;
                }
                catch
                {
                    return false;
                }
            }
        }

        private void mainForm_Load(object sender, EventArgs e)
        {
            // The saved flag picks the wide or narrow width. The arrow label points the way a
            // toggle would resize.
            if (Properties.Settings.Default.expFormSize)
            {
                Width = expFormWidth;
                labelExpForm.Text = "<";
            }
            else
            {
                Width = defFormWidth;
                labelExpForm.Text = ">";
            }


            // MaxGain is above zero only after a camera connect has stored it. The maximum is
            // raised before Value is set because a TrackBar throws for values outside its range.
            if (Properties.Settings.Default.MaxGain > 0)
            {
                trackBarGain.Maximum = Properties.Settings.Default.MaxGain;
                trackBarGain.Value = Properties.Settings.Default.GainValue;
            }

            trackBarExpTime.Value = Properties.Settings.Default.ExpTime;

            if (Properties.Settings.Default.Lang_ja)
            {
                // The box is checked through the helper's counter whenever Lang_ja is saved as
                // true.
                WindowsFormExtended.DoSomethingWithoutEvents(enjp, () => enjp.Checked = true);
            }

            checkBoxSync.Checked = Properties.Settings.Default.SyncMount;

            trackBarAccTh.Value = Properties.Settings.Default.AccTh;
            trackBarDp.Value = Properties.Settings.Default.dp;

            // Reparenting makes the label's coordinates relative to the picture box, so the box's
            // offset is subtracted. For example, a label at top 120 over a box at top 40 ends up
            // at 80 inside it.
            pictureBox1.Controls.Add(labelNumGuideStar);
            labelNumGuideStar.Top = labelNumGuideStar.Top - pictureBox1.Top;
            labelNumGuideStar.Left = labelNumGuideStar.Left - pictureBox1.Left;

            // Bitmaps are sized once to the preview boxes as they are at load.
            bmpPictureBoxGS = new Bitmap(pictureBoxGuideStar.Width, pictureBoxGuideStar.Height);
            bmpFitsGS = new Bitmap(pictureBoxFitsGS.Width, pictureBoxFitsGS.Height);

            textBoxForcalLenghth.Text = Properties.Settings.Default.GS_FocalLength.ToString();

            checkBoxUsePulseGuide.Checked = Properties.Settings.Default.UsePulseGuide;
            checkBoxDecPulseAutoInv.Checked = Properties.Settings.Default.DecPulseAutoInv;

            checkBoxAutoCal.Checked = Properties.Settings.Default.AutoCal;
            textBoxCalTimeVal.Text = Properties.Settings.Default.Pulse4Cal.ToString();
            gsXisRA = Properties.Settings.Default.GS_XisRA;
            lengthRA = Properties.Settings.Default.LengthRA;
            lengthDEC = Properties.Settings.Default.LengthDEC;
            checkBoxFlipImageV.Checked = Properties.Settings.Default.FlipImageV;

            numericUpDownAgrRA.Value = Properties.Settings.Default.AggrRA;
            numericUpDownAgrDEC.Value = Properties.Settings.Default.AggrDEC;

            numericUpDownMinPulseLength.Value = Properties.Settings.Default.MinPulseLength;
            numericUpDownMaxPulseLength.Value = Properties.Settings.Default.MaxPulseLength;

            textBoxMCFocalLenVal.Text = Properties.Settings.Default.MC_FocalLength.ToString();
            textBoxMCPixSizeVal.Text = Properties.Settings.Default.MC_PixelSize.ToString("0.00");
            buttonMCLeft.Text = Properties.Settings.Default.MC_Left;
            buttonGCLeft.Text = Properties.Settings.Default.GC_Left;
            numericUpDownShifterAgr.Value = Convert.ToDecimal(Properties.Settings.Default.AggrShifter);
            numericUpDownGraphScale.Value = Properties.Settings.Default.GraphScale;

            fileSystemWatcher1.Path = Properties.Settings.Default.FitsFolder;

            checkBoxFlipImageFITS.Checked = Properties.Settings.Default.FlipImageFITS;

            // Index 1 shows the ASTAP folder. Index 0 and any other index fall back to the ASPS
            // folder.
            comboBoxSolverName.SelectedIndex = Properties.Settings.Default.solverIndex;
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
            checkBoxFocusButton.Checked = Properties.Settings.Default.SwapFocusDir;

            numericUpDownAutoCalThMin.Value = Properties.Settings.Default.MinShiftTh;
            numericUpDownAutoCalThMax.Value = Properties.Settings.Default.MaxShiftTh;
            numericUpDownAstigTh.Value = Properties.Settings.Default.AstigTh;

            textBoxFocuserStep.Text = Properties.Settings.Default.FocuserStep.ToString();
            textBoxOffsetUL.Text = Properties.Settings.Default.AstigOfsUL.ToString();
            textBoxOffsetUR.Text = Properties.Settings.Default.AstigOfsUR.ToString();
            textBoxOffsetLL.Text = Properties.Settings.Default.AstigOfsLL.ToString();
            textBoxOffsetLR.Text = Properties.Settings.Default.AstigOfsLR.ToString();

            // Chart queues are filled before the final setUIState so all state is restored first.
            initChart();
            setUIState();

            AssemblyName thisExecutable = Assembly.GetExecutingAssembly().GetName();
            // Shows major.minor.build of the running assembly and leaves out the revision.
            labelVerVal.Text = "Version " + thisExecutable.Version.Major + "." + thisExecutable.Version.Minor + "." + thisExecutable.Version.Build;


            // ImreadModes.Unchanged keeps the file's bit depth and channel count. The blue label
            // marks that a dark frame is loaded.
            if (File.Exists(darkFileName))
            {
                matDarkImage = Cv2.ImRead(darkFileName, ImreadModes.Unchanged);
                labelDark.BackColor = Color.DeepSkyBlue;
            }
        }

        /// <summary>
        /// Empties the four guide series and the scatter series, then refills each history queue
        /// with zeros. Because the loop bound is inclusive, each queue ends up with maxQueue + 1
        /// entries, 101 with maxQueue at 100.
        /// </summary>
        private void initChart()
        {
            errorRA.Clear();
            errorDEC.Clear();
            guideRA.Clear();
            guideDEC.Clear();
            chartGuideError.Series["ErrorRA"].Points.Clear();
            chartGuideError.Series["ErrorDEC"].Points.Clear();
            chartGuideError.Series["GuideRA"].Points.Clear();
            chartGuideError.Series["GuideDEC"].Points.Clear();
            chartScatterPoint.Series["ErrXY"].Points.Clear();

            for (int i = 0; i <= maxQueue; i++)
            {
                errorRA.Enqueue(0);
                errorDEC.Enqueue(0);
                guideRA.Enqueue(0);
                guideDEC.Enqueue(0);
            }
        }
    }


    public static class WindowsFormExtended
    {
        /// <summary>
        /// 1 means idle and 0 means an action is running. Only the helper below reads or changes
        /// it.
        /// </summary>
        private static int LockCheckBoxCheckedChange = 1;

        /// <summary>
        /// Runs the action only when no other call is in progress. A nested call made from inside
        /// an action sees 0 and returns without running its own action. The finally block restores
        /// the counter even if the action throws, so a failure cannot leave later calls locked out.
        /// </summary>
        static public void DoSomethingWithoutEvents<C>(C checkbox, Action action) where C : CheckBox
        {
            if (LockCheckBoxCheckedChange == 0)
            {
                return;
            }


            LockCheckBoxCheckedChange--;
            try
            {
                action();
            }
            finally
            {
                LockCheckBoxCheckedChange++;
            }
        }
    }
}
