using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ASCOM.Utilities;
using System.IO;
using OpenCvSharp;
using OpenCvSharp.Extensions;
using ASCOM.DriverAccess;

namespace ASCOM.Chooser
{
    /// <summary>
    /// Main window of GuiderDEF
    /// </summary>
    public partial class MainForm : Form
    {
        #region Windowsフォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series seriesGuideDEC = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint2 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, -0.5D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint3 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0.4D);
            System.Windows.Forms.DataVisualization.Charting.Series seriesGuideRA = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint4 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint5 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 1.2D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint6 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.Series seriesErrorDEC = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint7 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, -0.5D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint8 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, -1D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint9 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 1.2D);
            System.Windows.Forms.DataVisualization.Charting.Series seriesErrorRA = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint10 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 1D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint11 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 2.5D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint12 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series seriesErrXY = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint13 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint14 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(-0.5D, -0.2D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint15 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.1D, -0.15D);
            this.buttonChooseCamera = new System.Windows.Forms.Button();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.enjp = new System.Windows.Forms.CheckBox();
            this.buttonChooseMount = new System.Windows.Forms.Button();
            this.trackBarGain = new System.Windows.Forms.TrackBar();
            this.trackBarExpTime = new System.Windows.Forms.TrackBar();
            this.labelGain = new System.Windows.Forms.Label();
            this.labelExpTime = new System.Windows.Forms.Label();
            this.labelGainVal = new System.Windows.Forms.Label();
            this.labelExpTimeVal = new System.Windows.Forms.Label();
            this.labelExpUnit = new System.Windows.Forms.Label();
            this.buttonCalibration = new System.Windows.Forms.Button();
            this.checkBoxAutoCal = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelCamInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelMountInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.buttonPlateSolve = new System.Windows.Forms.Button();
            this.panelPlateSolve = new System.Windows.Forms.Panel();
            this.comboBoxSolverName = new System.Windows.Forms.ComboBox();
            this.radioButtonImagingCamera = new System.Windows.Forms.RadioButton();
            this.radioButtonGuideScope = new System.Windows.Forms.RadioButton();
            this.labelASPSFolderName = new System.Windows.Forms.Label();
            this.buttonASPSFolder = new System.Windows.Forms.Button();
            this.labelFocalLengthVal = new System.Windows.Forms.Label();
            this.checkBoxSync = new System.Windows.Forms.CheckBox();
            this.buttonRunPlateSolve = new System.Windows.Forms.Button();
            this.labelCurrentDECVal = new System.Windows.Forms.Label();
            this.labelCurrentRAVal = new System.Windows.Forms.Label();
            this.labelCurrentDEC = new System.Windows.Forms.Label();
            this.labelCurrentRA = new System.Windows.Forms.Label();
            this.labelASPSPixelSizeVal = new System.Windows.Forms.Label();
            this.labelASPSPixelSize = new System.Windows.Forms.Label();
            this.labelASPSFocalLength = new System.Windows.Forms.Label();
            this.labelASPSResult = new System.Windows.Forms.Label();
            this.labelPlateSolveTitle = new System.Windows.Forms.Label();
            this.textBoxForcalLenghth = new System.Windows.Forms.TextBox();
            this.panelSettings = new System.Windows.Forms.Panel();
            this.labelDECvalAtCal = new System.Windows.Forms.Label();
            this.labelDECatCal = new System.Windows.Forms.Label();
            this.numericUpDownAutoCalThMax = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownAutoCalThMin = new System.Windows.Forms.NumericUpDown();
            this.labelAutoCalAggrMax = new System.Windows.Forms.Label();
            this.labelAutoCalAggrMin = new System.Windows.Forms.Label();
            this.labelCorRAVal = new System.Windows.Forms.Label();
            this.labelCorRA = new System.Windows.Forms.Label();
            this.numericUpDownMaxPulseLength = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMinPulseLength = new System.Windows.Forms.NumericUpDown();
            this.labelMaxPulseLength = new System.Windows.Forms.Label();
            this.labelMinPulseLength = new System.Windows.Forms.Label();
            this.checkBoxFlipImageV = new System.Windows.Forms.CheckBox();
            this.textBoxCalTimeVal = new System.Windows.Forms.TextBox();
            this.labelCalTime = new System.Windows.Forms.Label();
            this.checkBoxDecPulseAutoInv = new System.Windows.Forms.CheckBox();
            this.checkBoxUsePulseGuide = new System.Windows.Forms.CheckBox();
            this.labelFocallength = new System.Windows.Forms.Label();
            this.labelSettings = new System.Windows.Forms.Label();
            this.panelShifter = new System.Windows.Forms.Panel();
            this.buttonGCtop = new System.Windows.Forms.Button();
            this.buttonGCLeft = new System.Windows.Forms.Button();
            this.numericUpDownAstigTh = new System.Windows.Forms.NumericUpDown();
            this.labelAstigTh = new System.Windows.Forms.Label();
            this.numericUpDownShifterAgr = new System.Windows.Forms.NumericUpDown();
            this.labelAgr4DEF = new System.Windows.Forms.Label();
            this.labelSettingsDEFS = new System.Windows.Forms.Label();
            this.buttonMCLeft = new System.Windows.Forms.Button();
            this.buttonMCtop = new System.Windows.Forms.Button();
            this.labelMCright = new System.Windows.Forms.Label();
            this.labelMCdown = new System.Windows.Forms.Label();
            this.textBoxMCPixSizeVal = new System.Windows.Forms.TextBox();
            this.textBoxMCFocalLenVal = new System.Windows.Forms.TextBox();
            this.labelMCPixelSize = new System.Windows.Forms.Label();
            this.labelMSFocalLen = new System.Windows.Forms.Label();
            this.labelGCdown = new System.Windows.Forms.Label();
            this.labelGCright = new System.Windows.Forms.Label();
            this.labelMainCam = new System.Windows.Forms.Label();
            this.labelGideCam = new System.Windows.Forms.Label();
            this.trackBarAccTh = new System.Windows.Forms.TrackBar();
            this.trackBarDp = new System.Windows.Forms.TrackBar();
            this.labelNumGuideStar = new System.Windows.Forms.Label();
            this.pictureBoxGuideStar = new System.Windows.Forms.PictureBox();
            this.labelAccTh = new System.Windows.Forms.Label();
            this.labelAccThVal = new System.Windows.Forms.Label();
            this.labelDp = new System.Windows.Forms.Label();
            this.labelDpVal = new System.Windows.Forms.Label();
            this.buttonSeekGuideStar = new System.Windows.Forms.Button();
            this.buttonSettings = new System.Windows.Forms.Button();
            this.labelLengthRA = new System.Windows.Forms.Label();
            this.labelLengthRaVal = new System.Windows.Forms.Label();
            this.labelLengthUnit = new System.Windows.Forms.Label();
            this.labelLengthDecVal = new System.Windows.Forms.Label();
            this.labelLengthDEC = new System.Windows.Forms.Label();
            this.buttonStopGuide = new System.Windows.Forms.Button();
            this.numericUpDownAgrRA = new System.Windows.Forms.NumericUpDown();
            this.labelRA = new System.Windows.Forms.Label();
            this.labelAgr = new System.Windows.Forms.Label();
            this.numericUpDownAgrDEC = new System.Windows.Forms.NumericUpDown();
            this.labelCurrentErr = new System.Windows.Forms.Label();
            this.labelRMS = new System.Windows.Forms.Label();
            this.labelErrRaVal = new System.Windows.Forms.Label();
            this.labelErrDecVal = new System.Windows.Forms.Label();
            this.labelErrRmsValRA = new System.Windows.Forms.Label();
            this.labelErrRmsValDEC = new System.Windows.Forms.Label();
            this.labelOffset = new System.Windows.Forms.Label();
            this.labelOffsetValRA = new System.Windows.Forms.Label();
            this.labelOffsetValDEC = new System.Windows.Forms.Label();
            this.labelDelta = new System.Windows.Forms.Label();
            this.labelDeltaValRA = new System.Windows.Forms.Label();
            this.labelDeltaValDEC = new System.Windows.Forms.Label();
            this.labelDEC = new System.Windows.Forms.Label();
            this.checkBoxInvDEC = new System.Windows.Forms.CheckBox();
            this.errorProviderNumCheck = new System.Windows.Forms.ErrorProvider(this.components);
            this.chartGuideError = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.numericUpDownGraphScale = new System.Windows.Forms.NumericUpDown();
            this.labelExpForm = new System.Windows.Forms.Label();
            this.buttonClearFitsImage = new System.Windows.Forms.Button();
            this.pictureBoxFITS = new System.Windows.Forms.PictureBox();
            this.pictureBoxFitsGS = new System.Windows.Forms.PictureBox();
            this.buttonFitsFolder = new System.Windows.Forms.Button();
            this.checkBoxFlipImageFITS = new System.Windows.Forms.CheckBox();
            this.labelFitsFileName = new System.Windows.Forms.Label();
            this.chartScatterPoint = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.labelFitsGsTL = new System.Windows.Forms.Label();
            this.labelFitsGsTR = new System.Windows.Forms.Label();
            this.labelFitsGsBL = new System.Windows.Forms.Label();
            this.labelFitsGsBR = new System.Windows.Forms.Label();
            this.labelShift = new System.Windows.Forms.Label();
            this.checkBoxFocusButton = new System.Windows.Forms.CheckBox();
            this.labelMean = new System.Windows.Forms.Label();
            this.labelErrSumRA = new System.Windows.Forms.Label();
            this.labelErrSumDEC = new System.Windows.Forms.Label();
            this.labelVerVal = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.buttonSettingsShift = new System.Windows.Forms.Button();
            this.buttonGetDark = new System.Windows.Forms.Button();
            this.labelDark = new System.Windows.Forms.Label();
            this.buttonChooseFocuser = new System.Windows.Forms.Button();
            this.buttonConnectFocuser = new System.Windows.Forms.Button();
            this.buttonFocusPlus = new System.Windows.Forms.Button();
            this.buttonFocusMinus = new System.Windows.Forms.Button();
            this.labelFocuserPosition = new System.Windows.Forms.Label();
            this.textBoxFocuserStep = new System.Windows.Forms.TextBox();
            this.textBoxOffsetUL = new System.Windows.Forms.TextBox();
            this.textBoxOffsetUR = new System.Windows.Forms.TextBox();
            this.textBoxOffsetLL = new System.Windows.Forms.TextBox();
            this.textBoxOffsetLR = new System.Windows.Forms.TextBox();
            this.labelFocuserDriverId = new System.Windows.Forms.Label();
            this.labelFitsFolder = new System.Windows.Forms.Label();
            this.labelTelescopeDriverId = new System.Windows.Forms.Label();
            this.labelCameraDriverId = new System.Windows.Forms.Label();
            this.fileSystemWatcher1 = new System.IO.FileSystemWatcher();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarExpTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.panelPlateSolve.SuspendLayout();
            this.panelSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutoCalThMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutoCalThMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxPulseLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinPulseLength)).BeginInit();
            this.panelShifter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAstigTh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownShifterAgr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarAccTh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGuideStar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAgrRA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAgrDEC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderNumCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartGuideError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGraphScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFITS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFitsGS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartScatterPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonChooseCamera
            // 
            resources.ApplyResources(this.buttonChooseCamera, "buttonChooseCamera");
            this.buttonChooseCamera.BackColor = System.Drawing.Color.DimGray;
            this.errorProviderNumCheck.SetError(this.buttonChooseCamera, resources.GetString("buttonChooseCamera.Error"));
            this.buttonChooseCamera.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.buttonChooseCamera.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.buttonChooseCamera, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonChooseCamera.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.buttonChooseCamera, ((int)(resources.GetObject("buttonChooseCamera.IconPadding"))));
            this.buttonChooseCamera.Name = "buttonChooseCamera";
            this.toolTip1.SetToolTip(this.buttonChooseCamera, resources.GetString("buttonChooseCamera.ToolTip"));
            this.buttonChooseCamera.UseVisualStyleBackColor = false;
            this.buttonChooseCamera.Click += new System.EventHandler(this.buttonChooseCamera_Click);
            // 
            // buttonConnect
            // 
            resources.ApplyResources(this.buttonConnect, "buttonConnect");
            this.buttonConnect.BackColor = System.Drawing.Color.DimGray;
            this.errorProviderNumCheck.SetError(this.buttonConnect, resources.GetString("buttonConnect.Error"));
            this.buttonConnect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.buttonConnect.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.buttonConnect, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonConnect.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.buttonConnect, ((int)(resources.GetObject("buttonConnect.IconPadding"))));
            this.buttonConnect.Name = "buttonConnect";
            this.toolTip1.SetToolTip(this.buttonConnect, resources.GetString("buttonConnect.ToolTip"));
            this.buttonConnect.UseVisualStyleBackColor = false;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // enjp
            // 
            resources.ApplyResources(this.enjp, "enjp");
            this.enjp.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.enjp, resources.GetString("enjp.Error"));
            this.enjp.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.enjp, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("enjp.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.enjp, ((int)(resources.GetObject("enjp.IconPadding"))));
            this.enjp.Name = "enjp";
            this.toolTip1.SetToolTip(this.enjp, resources.GetString("enjp.ToolTip"));
            this.enjp.UseVisualStyleBackColor = false;
            this.enjp.CheckedChanged += new System.EventHandler(this.enjp_Click);
            // 
            // buttonChooseMount
            // 
            resources.ApplyResources(this.buttonChooseMount, "buttonChooseMount");
            this.buttonChooseMount.BackColor = System.Drawing.Color.DimGray;
            this.errorProviderNumCheck.SetError(this.buttonChooseMount, resources.GetString("buttonChooseMount.Error"));
            this.buttonChooseMount.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.buttonChooseMount.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.buttonChooseMount, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonChooseMount.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.buttonChooseMount, ((int)(resources.GetObject("buttonChooseMount.IconPadding"))));
            this.buttonChooseMount.Name = "buttonChooseMount";
            this.toolTip1.SetToolTip(this.buttonChooseMount, resources.GetString("buttonChooseMount.ToolTip"));
            this.buttonChooseMount.UseVisualStyleBackColor = false;
            this.buttonChooseMount.Click += new System.EventHandler(this.buttonChooseMount_Click);
            // 
            // trackBarGain
            // 
            resources.ApplyResources(this.trackBarGain, "trackBarGain");
            this.errorProviderNumCheck.SetError(this.trackBarGain, resources.GetString("trackBarGain.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.trackBarGain, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("trackBarGain.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.trackBarGain, ((int)(resources.GetObject("trackBarGain.IconPadding"))));
            this.trackBarGain.Name = "trackBarGain";
            this.toolTip1.SetToolTip(this.trackBarGain, resources.GetString("trackBarGain.ToolTip"));
            this.trackBarGain.Value = 1;
            this.trackBarGain.Scroll += new System.EventHandler(this.trackBarGain_Scroll);
            // 
            // trackBarExpTime
            // 
            resources.ApplyResources(this.trackBarExpTime, "trackBarExpTime");
            this.errorProviderNumCheck.SetError(this.trackBarExpTime, resources.GetString("trackBarExpTime.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.trackBarExpTime, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("trackBarExpTime.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.trackBarExpTime, ((int)(resources.GetObject("trackBarExpTime.IconPadding"))));
            this.trackBarExpTime.Maximum = 20;
            this.trackBarExpTime.Name = "trackBarExpTime";
            this.toolTip1.SetToolTip(this.trackBarExpTime, resources.GetString("trackBarExpTime.ToolTip"));
            this.trackBarExpTime.Scroll += new System.EventHandler(this.trackBarExpTime_Scroll);
            // 
            // labelGain
            // 
            resources.ApplyResources(this.labelGain, "labelGain");
            this.labelGain.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.labelGain, resources.GetString("labelGain.Error"));
            this.labelGain.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelGain, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelGain.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelGain, ((int)(resources.GetObject("labelGain.IconPadding"))));
            this.labelGain.Name = "labelGain";
            this.toolTip1.SetToolTip(this.labelGain, resources.GetString("labelGain.ToolTip"));
            // 
            // labelExpTime
            // 
            resources.ApplyResources(this.labelExpTime, "labelExpTime");
            this.labelExpTime.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.labelExpTime, resources.GetString("labelExpTime.Error"));
            this.labelExpTime.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelExpTime, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelExpTime.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelExpTime, ((int)(resources.GetObject("labelExpTime.IconPadding"))));
            this.labelExpTime.Name = "labelExpTime";
            this.toolTip1.SetToolTip(this.labelExpTime, resources.GetString("labelExpTime.ToolTip"));
            // 
            // labelGainVal
            // 
            resources.ApplyResources(this.labelGainVal, "labelGainVal");
            this.labelGainVal.BackColor = System.Drawing.Color.Black;
            this.labelGainVal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderNumCheck.SetError(this.labelGainVal, resources.GetString("labelGainVal.Error"));
            this.labelGainVal.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelGainVal, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelGainVal.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelGainVal, ((int)(resources.GetObject("labelGainVal.IconPadding"))));
            this.labelGainVal.Name = "labelGainVal";
            this.toolTip1.SetToolTip(this.labelGainVal, resources.GetString("labelGainVal.ToolTip"));
            // 
            // labelExpTimeVal
            // 
            resources.ApplyResources(this.labelExpTimeVal, "labelExpTimeVal");
            this.labelExpTimeVal.BackColor = System.Drawing.Color.Black;
            this.labelExpTimeVal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderNumCheck.SetError(this.labelExpTimeVal, resources.GetString("labelExpTimeVal.Error"));
            this.labelExpTimeVal.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelExpTimeVal, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelExpTimeVal.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelExpTimeVal, ((int)(resources.GetObject("labelExpTimeVal.IconPadding"))));
            this.labelExpTimeVal.Name = "labelExpTimeVal";
            this.toolTip1.SetToolTip(this.labelExpTimeVal, resources.GetString("labelExpTimeVal.ToolTip"));
            // 
            // labelExpUnit
            // 
            resources.ApplyResources(this.labelExpUnit, "labelExpUnit");
            this.labelExpUnit.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.labelExpUnit, resources.GetString("labelExpUnit.Error"));
            this.labelExpUnit.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelExpUnit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelExpUnit.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelExpUnit, ((int)(resources.GetObject("labelExpUnit.IconPadding"))));
            this.labelExpUnit.Name = "labelExpUnit";
            this.toolTip1.SetToolTip(this.labelExpUnit, resources.GetString("labelExpUnit.ToolTip"));
            // 
            // buttonCalibration
            // 
            resources.ApplyResources(this.buttonCalibration, "buttonCalibration");
            this.buttonCalibration.BackColor = System.Drawing.Color.DimGray;
            this.errorProviderNumCheck.SetError(this.buttonCalibration, resources.GetString("buttonCalibration.Error"));
            this.buttonCalibration.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.buttonCalibration.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.buttonCalibration, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonCalibration.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.buttonCalibration, ((int)(resources.GetObject("buttonCalibration.IconPadding"))));
            this.buttonCalibration.Name = "buttonCalibration";
            this.toolTip1.SetToolTip(this.buttonCalibration, resources.GetString("buttonCalibration.ToolTip"));
            this.buttonCalibration.UseVisualStyleBackColor = false;
            this.buttonCalibration.Click += new System.EventHandler(this.buttonCalibration_Click);
            // 
            // checkBoxAutoCal
            // 
            resources.ApplyResources(this.checkBoxAutoCal, "checkBoxAutoCal");
            this.checkBoxAutoCal.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.checkBoxAutoCal, resources.GetString("checkBoxAutoCal.Error"));
            this.checkBoxAutoCal.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.checkBoxAutoCal, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("checkBoxAutoCal.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.checkBoxAutoCal, ((int)(resources.GetObject("checkBoxAutoCal.IconPadding"))));
            this.checkBoxAutoCal.Name = "checkBoxAutoCal";
            this.toolTip1.SetToolTip(this.checkBoxAutoCal, resources.GetString("checkBoxAutoCal.ToolTip"));
            this.checkBoxAutoCal.UseVisualStyleBackColor = false;
            this.checkBoxAutoCal.CheckedChanged += new System.EventHandler(this.checkBoxAutoCal_CheckedChanged);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderNumCheck.SetError(this.pictureBox1, resources.GetString("pictureBox1.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.pictureBox1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pictureBox1.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.pictureBox1, ((int)(resources.GetObject("pictureBox1.IconPadding"))));
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, resources.GetString("pictureBox1.ToolTip"));
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // statusStrip1
            // 
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.BackColor = System.Drawing.Color.DimGray;
            this.errorProviderNumCheck.SetError(this.statusStrip1, resources.GetString("statusStrip1.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.statusStrip1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("statusStrip1.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.statusStrip1, ((int)(resources.GetObject("statusStrip1.IconPadding"))));
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelCamInfo,
            this.toolStripStatusLabelMountInfo});
            this.statusStrip1.Name = "statusStrip1";
            this.toolTip1.SetToolTip(this.statusStrip1, resources.GetString("statusStrip1.ToolTip"));
            // 
            // toolStripStatusLabelCamInfo
            // 
            resources.ApplyResources(this.toolStripStatusLabelCamInfo, "toolStripStatusLabelCamInfo");
            this.toolStripStatusLabelCamInfo.ForeColor = System.Drawing.Color.White;
            this.toolStripStatusLabelCamInfo.Name = "toolStripStatusLabelCamInfo";
            // 
            // toolStripStatusLabelMountInfo
            // 
            resources.ApplyResources(this.toolStripStatusLabelMountInfo, "toolStripStatusLabelMountInfo");
            this.toolStripStatusLabelMountInfo.ForeColor = System.Drawing.Color.White;
            this.toolStripStatusLabelMountInfo.Name = "toolStripStatusLabelMountInfo";
            // 
            // Timer1
            // 
            this.Timer1.Interval = 10;
            this.Timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // buttonPlateSolve
            // 
            resources.ApplyResources(this.buttonPlateSolve, "buttonPlateSolve");
            this.buttonPlateSolve.BackColor = System.Drawing.Color.DimGray;
            this.errorProviderNumCheck.SetError(this.buttonPlateSolve, resources.GetString("buttonPlateSolve.Error"));
            this.buttonPlateSolve.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.buttonPlateSolve.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.buttonPlateSolve, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonPlateSolve.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.buttonPlateSolve, ((int)(resources.GetObject("buttonPlateSolve.IconPadding"))));
            this.buttonPlateSolve.Name = "buttonPlateSolve";
            this.toolTip1.SetToolTip(this.buttonPlateSolve, resources.GetString("buttonPlateSolve.ToolTip"));
            this.buttonPlateSolve.UseVisualStyleBackColor = false;
            this.buttonPlateSolve.Click += new System.EventHandler(this.buttonPlateSolve_Click);
            // 
            // panelPlateSolve
            // 
            resources.ApplyResources(this.panelPlateSolve, "panelPlateSolve");
            this.panelPlateSolve.BackColor = System.Drawing.Color.Black;
            this.panelPlateSolve.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelPlateSolve.Controls.Add(this.comboBoxSolverName);
            this.panelPlateSolve.Controls.Add(this.radioButtonImagingCamera);
            this.panelPlateSolve.Controls.Add(this.radioButtonGuideScope);
            this.panelPlateSolve.Controls.Add(this.labelASPSFolderName);
            this.panelPlateSolve.Controls.Add(this.buttonASPSFolder);
            this.panelPlateSolve.Controls.Add(this.labelFocalLengthVal);
            this.panelPlateSolve.Controls.Add(this.checkBoxSync);
            this.panelPlateSolve.Controls.Add(this.buttonRunPlateSolve);
            this.panelPlateSolve.Controls.Add(this.labelCurrentDECVal);
            this.panelPlateSolve.Controls.Add(this.labelCurrentRAVal);
            this.panelPlateSolve.Controls.Add(this.labelCurrentDEC);
            this.panelPlateSolve.Controls.Add(this.labelCurrentRA);
            this.panelPlateSolve.Controls.Add(this.labelASPSPixelSizeVal);
            this.panelPlateSolve.Controls.Add(this.labelASPSPixelSize);
            this.panelPlateSolve.Controls.Add(this.labelASPSFocalLength);
            this.panelPlateSolve.Controls.Add(this.labelASPSResult);
            this.panelPlateSolve.Controls.Add(this.labelPlateSolveTitle);
            this.errorProviderNumCheck.SetError(this.panelPlateSolve, resources.GetString("panelPlateSolve.Error"));
            this.panelPlateSolve.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.panelPlateSolve, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("panelPlateSolve.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.panelPlateSolve, ((int)(resources.GetObject("panelPlateSolve.IconPadding"))));
            this.panelPlateSolve.Name = "panelPlateSolve";
            this.toolTip1.SetToolTip(this.panelPlateSolve, resources.GetString("panelPlateSolve.ToolTip"));
            // 
            // comboBoxSolverName
            // 
            resources.ApplyResources(this.comboBoxSolverName, "comboBoxSolverName");
            this.comboBoxSolverName.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.comboBoxSolverName, resources.GetString("comboBoxSolverName.Error"));
            this.comboBoxSolverName.ForeColor = System.Drawing.Color.White;
            this.comboBoxSolverName.FormattingEnabled = true;
            this.errorProviderNumCheck.SetIconAlignment(this.comboBoxSolverName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboBoxSolverName.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.comboBoxSolverName, ((int)(resources.GetObject("comboBoxSolverName.IconPadding"))));
            this.comboBoxSolverName.Items.AddRange(new object[] {
            resources.GetString("comboBoxSolverName.Items"),
            resources.GetString("comboBoxSolverName.Items1")});
            this.comboBoxSolverName.Name = "comboBoxSolverName";
            this.toolTip1.SetToolTip(this.comboBoxSolverName, resources.GetString("comboBoxSolverName.ToolTip"));
            this.comboBoxSolverName.SelectedIndexChanged += new System.EventHandler(this.comboBoxSolverName_SelectedIndexChanged);
            // 
            // radioButtonImagingCamera
            // 
            resources.ApplyResources(this.radioButtonImagingCamera, "radioButtonImagingCamera");
            this.radioButtonImagingCamera.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.radioButtonImagingCamera, resources.GetString("radioButtonImagingCamera.Error"));
            this.radioButtonImagingCamera.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.radioButtonImagingCamera, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radioButtonImagingCamera.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.radioButtonImagingCamera, ((int)(resources.GetObject("radioButtonImagingCamera.IconPadding"))));
            this.radioButtonImagingCamera.Name = "radioButtonImagingCamera";
            this.toolTip1.SetToolTip(this.radioButtonImagingCamera, resources.GetString("radioButtonImagingCamera.ToolTip"));
            this.radioButtonImagingCamera.UseVisualStyleBackColor = false;
            this.radioButtonImagingCamera.CheckedChanged += new System.EventHandler(this.radioButtonImagingCamera_CheckedChanged);
            // 
            // radioButtonGuideScope
            // 
            resources.ApplyResources(this.radioButtonGuideScope, "radioButtonGuideScope");
            this.radioButtonGuideScope.BackColor = System.Drawing.Color.Black;
            this.radioButtonGuideScope.Checked = true;
            this.errorProviderNumCheck.SetError(this.radioButtonGuideScope, resources.GetString("radioButtonGuideScope.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.radioButtonGuideScope, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radioButtonGuideScope.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.radioButtonGuideScope, ((int)(resources.GetObject("radioButtonGuideScope.IconPadding"))));
            this.radioButtonGuideScope.Name = "radioButtonGuideScope";
            this.radioButtonGuideScope.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButtonGuideScope, resources.GetString("radioButtonGuideScope.ToolTip"));
            this.radioButtonGuideScope.UseVisualStyleBackColor = false;
            this.radioButtonGuideScope.CheckedChanged += new System.EventHandler(this.radioButtonGuideScope_CheckedChanged);
            // 
            // labelASPSFolderName
            // 
            resources.ApplyResources(this.labelASPSFolderName, "labelASPSFolderName");
            this.labelASPSFolderName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderNumCheck.SetError(this.labelASPSFolderName, resources.GetString("labelASPSFolderName.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.labelASPSFolderName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelASPSFolderName.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelASPSFolderName, ((int)(resources.GetObject("labelASPSFolderName.IconPadding"))));
            this.labelASPSFolderName.Name = "labelASPSFolderName";
            this.toolTip1.SetToolTip(this.labelASPSFolderName, resources.GetString("labelASPSFolderName.ToolTip"));
            // 
            // buttonASPSFolder
            // 
            resources.ApplyResources(this.buttonASPSFolder, "buttonASPSFolder");
            this.buttonASPSFolder.BackColor = System.Drawing.Color.DimGray;
            this.errorProviderNumCheck.SetError(this.buttonASPSFolder, resources.GetString("buttonASPSFolder.Error"));
            this.buttonASPSFolder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.errorProviderNumCheck.SetIconAlignment(this.buttonASPSFolder, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonASPSFolder.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.buttonASPSFolder, ((int)(resources.GetObject("buttonASPSFolder.IconPadding"))));
            this.buttonASPSFolder.Name = "buttonASPSFolder";
            this.toolTip1.SetToolTip(this.buttonASPSFolder, resources.GetString("buttonASPSFolder.ToolTip"));
            this.buttonASPSFolder.UseVisualStyleBackColor = false;
            this.buttonASPSFolder.Click += new System.EventHandler(this.buttonASPSFolder_Click);
            // 
            // labelFocalLengthVal
            // 
            resources.ApplyResources(this.labelFocalLengthVal, "labelFocalLengthVal");
            this.labelFocalLengthVal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderNumCheck.SetError(this.labelFocalLengthVal, resources.GetString("labelFocalLengthVal.Error"));
            this.labelFocalLengthVal.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelFocalLengthVal, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelFocalLengthVal.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelFocalLengthVal, ((int)(resources.GetObject("labelFocalLengthVal.IconPadding"))));
            this.labelFocalLengthVal.Name = "labelFocalLengthVal";
            this.toolTip1.SetToolTip(this.labelFocalLengthVal, resources.GetString("labelFocalLengthVal.ToolTip"));
            // 
            // checkBoxSync
            // 
            resources.ApplyResources(this.checkBoxSync, "checkBoxSync");
            this.errorProviderNumCheck.SetError(this.checkBoxSync, resources.GetString("checkBoxSync.Error"));
            this.checkBoxSync.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.checkBoxSync, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("checkBoxSync.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.checkBoxSync, ((int)(resources.GetObject("checkBoxSync.IconPadding"))));
            this.checkBoxSync.Name = "checkBoxSync";
            this.toolTip1.SetToolTip(this.checkBoxSync, resources.GetString("checkBoxSync.ToolTip"));
            this.checkBoxSync.UseVisualStyleBackColor = true;
            this.checkBoxSync.CheckedChanged += new System.EventHandler(this.checkBoxSync_CheckedChanged);
            // 
            // buttonRunPlateSolve
            // 
            resources.ApplyResources(this.buttonRunPlateSolve, "buttonRunPlateSolve");
            this.buttonRunPlateSolve.BackColor = System.Drawing.Color.DimGray;
            this.errorProviderNumCheck.SetError(this.buttonRunPlateSolve, resources.GetString("buttonRunPlateSolve.Error"));
            this.buttonRunPlateSolve.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.buttonRunPlateSolve.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.buttonRunPlateSolve, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonRunPlateSolve.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.buttonRunPlateSolve, ((int)(resources.GetObject("buttonRunPlateSolve.IconPadding"))));
            this.buttonRunPlateSolve.Name = "buttonRunPlateSolve";
            this.toolTip1.SetToolTip(this.buttonRunPlateSolve, resources.GetString("buttonRunPlateSolve.ToolTip"));
            this.buttonRunPlateSolve.UseVisualStyleBackColor = false;
            this.buttonRunPlateSolve.Click += new System.EventHandler(this.buttonRunPlateSolve_Click);
            // 
            // labelCurrentDECVal
            // 
            resources.ApplyResources(this.labelCurrentDECVal, "labelCurrentDECVal");
            this.labelCurrentDECVal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderNumCheck.SetError(this.labelCurrentDECVal, resources.GetString("labelCurrentDECVal.Error"));
            this.labelCurrentDECVal.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelCurrentDECVal, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelCurrentDECVal.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelCurrentDECVal, ((int)(resources.GetObject("labelCurrentDECVal.IconPadding"))));
            this.labelCurrentDECVal.Name = "labelCurrentDECVal";
            this.toolTip1.SetToolTip(this.labelCurrentDECVal, resources.GetString("labelCurrentDECVal.ToolTip"));
            // 
            // labelCurrentRAVal
            // 
            resources.ApplyResources(this.labelCurrentRAVal, "labelCurrentRAVal");
            this.labelCurrentRAVal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderNumCheck.SetError(this.labelCurrentRAVal, resources.GetString("labelCurrentRAVal.Error"));
            this.labelCurrentRAVal.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelCurrentRAVal, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelCurrentRAVal.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelCurrentRAVal, ((int)(resources.GetObject("labelCurrentRAVal.IconPadding"))));
            this.labelCurrentRAVal.Name = "labelCurrentRAVal";
            this.toolTip1.SetToolTip(this.labelCurrentRAVal, resources.GetString("labelCurrentRAVal.ToolTip"));
            // 
            // labelCurrentDEC
            // 
            resources.ApplyResources(this.labelCurrentDEC, "labelCurrentDEC");
            this.errorProviderNumCheck.SetError(this.labelCurrentDEC, resources.GetString("labelCurrentDEC.Error"));
            this.labelCurrentDEC.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelCurrentDEC, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelCurrentDEC.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelCurrentDEC, ((int)(resources.GetObject("labelCurrentDEC.IconPadding"))));
            this.labelCurrentDEC.Name = "labelCurrentDEC";
            this.toolTip1.SetToolTip(this.labelCurrentDEC, resources.GetString("labelCurrentDEC.ToolTip"));
            // 
            // labelCurrentRA
            // 
            resources.ApplyResources(this.labelCurrentRA, "labelCurrentRA");
            this.errorProviderNumCheck.SetError(this.labelCurrentRA, resources.GetString("labelCurrentRA.Error"));
            this.labelCurrentRA.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelCurrentRA, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelCurrentRA.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelCurrentRA, ((int)(resources.GetObject("labelCurrentRA.IconPadding"))));
            this.labelCurrentRA.Name = "labelCurrentRA";
            this.toolTip1.SetToolTip(this.labelCurrentRA, resources.GetString("labelCurrentRA.ToolTip"));
            // 
            // labelASPSPixelSizeVal
            // 
            resources.ApplyResources(this.labelASPSPixelSizeVal, "labelASPSPixelSizeVal");
            this.labelASPSPixelSizeVal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderNumCheck.SetError(this.labelASPSPixelSizeVal, resources.GetString("labelASPSPixelSizeVal.Error"));
            this.labelASPSPixelSizeVal.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelASPSPixelSizeVal, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelASPSPixelSizeVal.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelASPSPixelSizeVal, ((int)(resources.GetObject("labelASPSPixelSizeVal.IconPadding"))));
            this.labelASPSPixelSizeVal.Name = "labelASPSPixelSizeVal";
            this.toolTip1.SetToolTip(this.labelASPSPixelSizeVal, resources.GetString("labelASPSPixelSizeVal.ToolTip"));
            // 
            // labelASPSPixelSize
            // 
            resources.ApplyResources(this.labelASPSPixelSize, "labelASPSPixelSize");
            this.errorProviderNumCheck.SetError(this.labelASPSPixelSize, resources.GetString("labelASPSPixelSize.Error"));
            this.labelASPSPixelSize.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelASPSPixelSize, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelASPSPixelSize.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelASPSPixelSize, ((int)(resources.GetObject("labelASPSPixelSize.IconPadding"))));
            this.labelASPSPixelSize.Name = "labelASPSPixelSize";
            this.toolTip1.SetToolTip(this.labelASPSPixelSize, resources.GetString("labelASPSPixelSize.ToolTip"));
            // 
            // labelASPSFocalLength
            // 
            resources.ApplyResources(this.labelASPSFocalLength, "labelASPSFocalLength");
            this.errorProviderNumCheck.SetError(this.labelASPSFocalLength, resources.GetString("labelASPSFocalLength.Error"));
            this.labelASPSFocalLength.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelASPSFocalLength, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelASPSFocalLength.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelASPSFocalLength, ((int)(resources.GetObject("labelASPSFocalLength.IconPadding"))));
            this.labelASPSFocalLength.Name = "labelASPSFocalLength";
            this.toolTip1.SetToolTip(this.labelASPSFocalLength, resources.GetString("labelASPSFocalLength.ToolTip"));
            // 
            // labelASPSResult
            // 
            resources.ApplyResources(this.labelASPSResult, "labelASPSResult");
            this.labelASPSResult.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderNumCheck.SetError(this.labelASPSResult, resources.GetString("labelASPSResult.Error"));
            this.labelASPSResult.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelASPSResult, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelASPSResult.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelASPSResult, ((int)(resources.GetObject("labelASPSResult.IconPadding"))));
            this.labelASPSResult.Name = "labelASPSResult";
            this.toolTip1.SetToolTip(this.labelASPSResult, resources.GetString("labelASPSResult.ToolTip"));
            // 
            // labelPlateSolveTitle
            // 
            resources.ApplyResources(this.labelPlateSolveTitle, "labelPlateSolveTitle");
            this.errorProviderNumCheck.SetError(this.labelPlateSolveTitle, resources.GetString("labelPlateSolveTitle.Error"));
            this.labelPlateSolveTitle.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelPlateSolveTitle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelPlateSolveTitle.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelPlateSolveTitle, ((int)(resources.GetObject("labelPlateSolveTitle.IconPadding"))));
            this.labelPlateSolveTitle.Name = "labelPlateSolveTitle";
            this.toolTip1.SetToolTip(this.labelPlateSolveTitle, resources.GetString("labelPlateSolveTitle.ToolTip"));
            this.labelPlateSolveTitle.Click += new System.EventHandler(this.labelPlateSolveTitle_Click);
            // 
            // textBoxForcalLenghth
            // 
            resources.ApplyResources(this.textBoxForcalLenghth, "textBoxForcalLenghth");
            this.textBoxForcalLenghth.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.textBoxForcalLenghth, resources.GetString("textBoxForcalLenghth.Error"));
            this.textBoxForcalLenghth.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.textBoxForcalLenghth, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxForcalLenghth.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.textBoxForcalLenghth, ((int)(resources.GetObject("textBoxForcalLenghth.IconPadding"))));
            this.textBoxForcalLenghth.Name = "textBoxForcalLenghth";
            this.textBoxForcalLenghth.ShortcutsEnabled = false;
            this.toolTip1.SetToolTip(this.textBoxForcalLenghth, resources.GetString("textBoxForcalLenghth.ToolTip"));
            this.textBoxForcalLenghth.TextChanged += new System.EventHandler(this.textBoxForcalLenghth_TextChanged);
            // 
            // panelSettings
            // 
            resources.ApplyResources(this.panelSettings, "panelSettings");
            this.panelSettings.BackColor = System.Drawing.Color.Black;
            this.panelSettings.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelSettings.Controls.Add(this.labelDECvalAtCal);
            this.panelSettings.Controls.Add(this.labelDECatCal);
            this.panelSettings.Controls.Add(this.numericUpDownAutoCalThMax);
            this.panelSettings.Controls.Add(this.numericUpDownAutoCalThMin);
            this.panelSettings.Controls.Add(this.labelAutoCalAggrMax);
            this.panelSettings.Controls.Add(this.labelAutoCalAggrMin);
            this.panelSettings.Controls.Add(this.labelCorRAVal);
            this.panelSettings.Controls.Add(this.labelCorRA);
            this.panelSettings.Controls.Add(this.numericUpDownMaxPulseLength);
            this.panelSettings.Controls.Add(this.numericUpDownMinPulseLength);
            this.panelSettings.Controls.Add(this.labelMaxPulseLength);
            this.panelSettings.Controls.Add(this.labelMinPulseLength);
            this.panelSettings.Controls.Add(this.checkBoxFlipImageV);
            this.panelSettings.Controls.Add(this.textBoxCalTimeVal);
            this.panelSettings.Controls.Add(this.labelCalTime);
            this.panelSettings.Controls.Add(this.checkBoxDecPulseAutoInv);
            this.panelSettings.Controls.Add(this.checkBoxUsePulseGuide);
            this.panelSettings.Controls.Add(this.labelFocallength);
            this.panelSettings.Controls.Add(this.labelSettings);
            this.panelSettings.Controls.Add(this.textBoxForcalLenghth);
            this.panelSettings.Controls.Add(this.enjp);
            this.panelSettings.Controls.Add(this.checkBoxAutoCal);
            this.errorProviderNumCheck.SetError(this.panelSettings, resources.GetString("panelSettings.Error"));
            this.panelSettings.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.panelSettings, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("panelSettings.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.panelSettings, ((int)(resources.GetObject("panelSettings.IconPadding"))));
            this.panelSettings.Name = "panelSettings";
            this.toolTip1.SetToolTip(this.panelSettings, resources.GetString("panelSettings.ToolTip"));
            // 
            // labelDECvalAtCal
            // 
            resources.ApplyResources(this.labelDECvalAtCal, "labelDECvalAtCal");
            this.labelDECvalAtCal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderNumCheck.SetError(this.labelDECvalAtCal, resources.GetString("labelDECvalAtCal.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.labelDECvalAtCal, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelDECvalAtCal.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelDECvalAtCal, ((int)(resources.GetObject("labelDECvalAtCal.IconPadding"))));
            this.labelDECvalAtCal.Name = "labelDECvalAtCal";
            this.toolTip1.SetToolTip(this.labelDECvalAtCal, resources.GetString("labelDECvalAtCal.ToolTip"));
            // 
            // labelDECatCal
            // 
            resources.ApplyResources(this.labelDECatCal, "labelDECatCal");
            this.errorProviderNumCheck.SetError(this.labelDECatCal, resources.GetString("labelDECatCal.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.labelDECatCal, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelDECatCal.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelDECatCal, ((int)(resources.GetObject("labelDECatCal.IconPadding"))));
            this.labelDECatCal.Name = "labelDECatCal";
            this.toolTip1.SetToolTip(this.labelDECatCal, resources.GetString("labelDECatCal.ToolTip"));
            // 
            // numericUpDownAutoCalThMax
            // 
            resources.ApplyResources(this.numericUpDownAutoCalThMax, "numericUpDownAutoCalThMax");
            this.numericUpDownAutoCalThMax.BackColor = System.Drawing.Color.Black;
            this.numericUpDownAutoCalThMax.DecimalPlaces = 1;
            this.errorProviderNumCheck.SetError(this.numericUpDownAutoCalThMax, resources.GetString("numericUpDownAutoCalThMax.Error"));
            this.numericUpDownAutoCalThMax.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.numericUpDownAutoCalThMax, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("numericUpDownAutoCalThMax.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.numericUpDownAutoCalThMax, ((int)(resources.GetObject("numericUpDownAutoCalThMax.IconPadding"))));
            this.numericUpDownAutoCalThMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownAutoCalThMax.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownAutoCalThMax.Name = "numericUpDownAutoCalThMax";
            this.toolTip1.SetToolTip(this.numericUpDownAutoCalThMax, resources.GetString("numericUpDownAutoCalThMax.ToolTip"));
            this.numericUpDownAutoCalThMax.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.numericUpDownAutoCalThMax.ValueChanged += new System.EventHandler(this.numericUpDownAutoCalThMax_ValueChanged);
            // 
            // numericUpDownAutoCalThMin
            // 
            resources.ApplyResources(this.numericUpDownAutoCalThMin, "numericUpDownAutoCalThMin");
            this.numericUpDownAutoCalThMin.BackColor = System.Drawing.Color.Black;
            this.numericUpDownAutoCalThMin.DecimalPlaces = 1;
            this.errorProviderNumCheck.SetError(this.numericUpDownAutoCalThMin, resources.GetString("numericUpDownAutoCalThMin.Error"));
            this.numericUpDownAutoCalThMin.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.numericUpDownAutoCalThMin, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("numericUpDownAutoCalThMin.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.numericUpDownAutoCalThMin, ((int)(resources.GetObject("numericUpDownAutoCalThMin.IconPadding"))));
            this.numericUpDownAutoCalThMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownAutoCalThMin.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownAutoCalThMin.Name = "numericUpDownAutoCalThMin";
            this.toolTip1.SetToolTip(this.numericUpDownAutoCalThMin, resources.GetString("numericUpDownAutoCalThMin.ToolTip"));
            this.numericUpDownAutoCalThMin.Value = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.numericUpDownAutoCalThMin.ValueChanged += new System.EventHandler(this.numericUpDownAutoCalThMin_ValueChanged);
            // 
            // labelAutoCalAggrMax
            // 
            resources.ApplyResources(this.labelAutoCalAggrMax, "labelAutoCalAggrMax");
            this.labelAutoCalAggrMax.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.labelAutoCalAggrMax, resources.GetString("labelAutoCalAggrMax.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.labelAutoCalAggrMax, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelAutoCalAggrMax.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelAutoCalAggrMax, ((int)(resources.GetObject("labelAutoCalAggrMax.IconPadding"))));
            this.labelAutoCalAggrMax.Name = "labelAutoCalAggrMax";
            this.toolTip1.SetToolTip(this.labelAutoCalAggrMax, resources.GetString("labelAutoCalAggrMax.ToolTip"));
            // 
            // labelAutoCalAggrMin
            // 
            resources.ApplyResources(this.labelAutoCalAggrMin, "labelAutoCalAggrMin");
            this.labelAutoCalAggrMin.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.labelAutoCalAggrMin, resources.GetString("labelAutoCalAggrMin.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.labelAutoCalAggrMin, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelAutoCalAggrMin.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelAutoCalAggrMin, ((int)(resources.GetObject("labelAutoCalAggrMin.IconPadding"))));
            this.labelAutoCalAggrMin.Name = "labelAutoCalAggrMin";
            this.toolTip1.SetToolTip(this.labelAutoCalAggrMin, resources.GetString("labelAutoCalAggrMin.ToolTip"));
            // 
            // labelCorRAVal
            // 
            resources.ApplyResources(this.labelCorRAVal, "labelCorRAVal");
            this.labelCorRAVal.BackColor = System.Drawing.Color.Black;
            this.labelCorRAVal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderNumCheck.SetError(this.labelCorRAVal, resources.GetString("labelCorRAVal.Error"));
            this.labelCorRAVal.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelCorRAVal, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelCorRAVal.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelCorRAVal, ((int)(resources.GetObject("labelCorRAVal.IconPadding"))));
            this.labelCorRAVal.Name = "labelCorRAVal";
            this.toolTip1.SetToolTip(this.labelCorRAVal, resources.GetString("labelCorRAVal.ToolTip"));
            // 
            // labelCorRA
            // 
            resources.ApplyResources(this.labelCorRA, "labelCorRA");
            this.labelCorRA.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.labelCorRA, resources.GetString("labelCorRA.Error"));
            this.labelCorRA.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelCorRA, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelCorRA.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelCorRA, ((int)(resources.GetObject("labelCorRA.IconPadding"))));
            this.labelCorRA.Name = "labelCorRA";
            this.toolTip1.SetToolTip(this.labelCorRA, resources.GetString("labelCorRA.ToolTip"));
            // 
            // numericUpDownMaxPulseLength
            // 
            resources.ApplyResources(this.numericUpDownMaxPulseLength, "numericUpDownMaxPulseLength");
            this.numericUpDownMaxPulseLength.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.numericUpDownMaxPulseLength, resources.GetString("numericUpDownMaxPulseLength.Error"));
            this.numericUpDownMaxPulseLength.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.numericUpDownMaxPulseLength, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("numericUpDownMaxPulseLength.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.numericUpDownMaxPulseLength, ((int)(resources.GetObject("numericUpDownMaxPulseLength.IconPadding"))));
            this.numericUpDownMaxPulseLength.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownMaxPulseLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownMaxPulseLength.Name = "numericUpDownMaxPulseLength";
            this.toolTip1.SetToolTip(this.numericUpDownMaxPulseLength, resources.GetString("numericUpDownMaxPulseLength.ToolTip"));
            this.numericUpDownMaxPulseLength.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownMaxPulseLength.ValueChanged += new System.EventHandler(this.numericUpDownMaxPulseLength_ValueChanged);
            // 
            // numericUpDownMinPulseLength
            // 
            resources.ApplyResources(this.numericUpDownMinPulseLength, "numericUpDownMinPulseLength");
            this.numericUpDownMinPulseLength.BackColor = System.Drawing.Color.Black;
            this.numericUpDownMinPulseLength.DecimalPlaces = 1;
            this.errorProviderNumCheck.SetError(this.numericUpDownMinPulseLength, resources.GetString("numericUpDownMinPulseLength.Error"));
            this.numericUpDownMinPulseLength.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.numericUpDownMinPulseLength, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("numericUpDownMinPulseLength.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.numericUpDownMinPulseLength, ((int)(resources.GetObject("numericUpDownMinPulseLength.IconPadding"))));
            this.numericUpDownMinPulseLength.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownMinPulseLength.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownMinPulseLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownMinPulseLength.Name = "numericUpDownMinPulseLength";
            this.toolTip1.SetToolTip(this.numericUpDownMinPulseLength, resources.GetString("numericUpDownMinPulseLength.ToolTip"));
            this.numericUpDownMinPulseLength.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDownMinPulseLength.ValueChanged += new System.EventHandler(this.numericUpDownMinPulseLength_ValueChanged);
            // 
            // labelMaxPulseLength
            // 
            resources.ApplyResources(this.labelMaxPulseLength, "labelMaxPulseLength");
            this.labelMaxPulseLength.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.labelMaxPulseLength, resources.GetString("labelMaxPulseLength.Error"));
            this.labelMaxPulseLength.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelMaxPulseLength, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelMaxPulseLength.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelMaxPulseLength, ((int)(resources.GetObject("labelMaxPulseLength.IconPadding"))));
            this.labelMaxPulseLength.Name = "labelMaxPulseLength";
            this.toolTip1.SetToolTip(this.labelMaxPulseLength, resources.GetString("labelMaxPulseLength.ToolTip"));
            // 
            // labelMinPulseLength
            // 
            resources.ApplyResources(this.labelMinPulseLength, "labelMinPulseLength");
            this.labelMinPulseLength.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.labelMinPulseLength, resources.GetString("labelMinPulseLength.Error"));
            this.labelMinPulseLength.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelMinPulseLength, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelMinPulseLength.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelMinPulseLength, ((int)(resources.GetObject("labelMinPulseLength.IconPadding"))));
            this.labelMinPulseLength.Name = "labelMinPulseLength";
            this.toolTip1.SetToolTip(this.labelMinPulseLength, resources.GetString("labelMinPulseLength.ToolTip"));
            // 
            // checkBoxFlipImageV
            // 
            resources.ApplyResources(this.checkBoxFlipImageV, "checkBoxFlipImageV");
            this.checkBoxFlipImageV.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.checkBoxFlipImageV, resources.GetString("checkBoxFlipImageV.Error"));
            this.checkBoxFlipImageV.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.checkBoxFlipImageV, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("checkBoxFlipImageV.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.checkBoxFlipImageV, ((int)(resources.GetObject("checkBoxFlipImageV.IconPadding"))));
            this.checkBoxFlipImageV.Name = "checkBoxFlipImageV";
            this.toolTip1.SetToolTip(this.checkBoxFlipImageV, resources.GetString("checkBoxFlipImageV.ToolTip"));
            this.checkBoxFlipImageV.UseVisualStyleBackColor = false;
            this.checkBoxFlipImageV.CheckedChanged += new System.EventHandler(this.checkBoxFlipImageV_CheckedChanged);
            // 
            // textBoxCalTimeVal
            // 
            resources.ApplyResources(this.textBoxCalTimeVal, "textBoxCalTimeVal");
            this.textBoxCalTimeVal.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.textBoxCalTimeVal, resources.GetString("textBoxCalTimeVal.Error"));
            this.textBoxCalTimeVal.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.textBoxCalTimeVal, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxCalTimeVal.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.textBoxCalTimeVal, ((int)(resources.GetObject("textBoxCalTimeVal.IconPadding"))));
            this.textBoxCalTimeVal.Name = "textBoxCalTimeVal";
            this.toolTip1.SetToolTip(this.textBoxCalTimeVal, resources.GetString("textBoxCalTimeVal.ToolTip"));
            this.textBoxCalTimeVal.TextChanged += new System.EventHandler(this.textBoxCalTimeVal_TextChanged);
            // 
            // labelCalTime
            // 
            resources.ApplyResources(this.labelCalTime, "labelCalTime");
            this.labelCalTime.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.labelCalTime, resources.GetString("labelCalTime.Error"));
            this.labelCalTime.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelCalTime, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelCalTime.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelCalTime, ((int)(resources.GetObject("labelCalTime.IconPadding"))));
            this.labelCalTime.Name = "labelCalTime";
            this.toolTip1.SetToolTip(this.labelCalTime, resources.GetString("labelCalTime.ToolTip"));
            // 
            // checkBoxDecPulseAutoInv
            // 
            resources.ApplyResources(this.checkBoxDecPulseAutoInv, "checkBoxDecPulseAutoInv");
            this.checkBoxDecPulseAutoInv.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.checkBoxDecPulseAutoInv, resources.GetString("checkBoxDecPulseAutoInv.Error"));
            this.checkBoxDecPulseAutoInv.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.checkBoxDecPulseAutoInv, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("checkBoxDecPulseAutoInv.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.checkBoxDecPulseAutoInv, ((int)(resources.GetObject("checkBoxDecPulseAutoInv.IconPadding"))));
            this.checkBoxDecPulseAutoInv.Name = "checkBoxDecPulseAutoInv";
            this.toolTip1.SetToolTip(this.checkBoxDecPulseAutoInv, resources.GetString("checkBoxDecPulseAutoInv.ToolTip"));
            this.checkBoxDecPulseAutoInv.UseVisualStyleBackColor = false;
            this.checkBoxDecPulseAutoInv.CheckedChanged += new System.EventHandler(this.checkBoxDecPulseAutoInv_CheckedChanged);
            // 
            // checkBoxUsePulseGuide
            // 
            resources.ApplyResources(this.checkBoxUsePulseGuide, "checkBoxUsePulseGuide");
            this.checkBoxUsePulseGuide.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.checkBoxUsePulseGuide, resources.GetString("checkBoxUsePulseGuide.Error"));
            this.checkBoxUsePulseGuide.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.checkBoxUsePulseGuide, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("checkBoxUsePulseGuide.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.checkBoxUsePulseGuide, ((int)(resources.GetObject("checkBoxUsePulseGuide.IconPadding"))));
            this.checkBoxUsePulseGuide.Name = "checkBoxUsePulseGuide";
            this.toolTip1.SetToolTip(this.checkBoxUsePulseGuide, resources.GetString("checkBoxUsePulseGuide.ToolTip"));
            this.checkBoxUsePulseGuide.UseVisualStyleBackColor = false;
            this.checkBoxUsePulseGuide.CheckedChanged += new System.EventHandler(this.checkBoxUsePulseGuide_CheckedChanged);
            // 
            // labelFocallength
            // 
            resources.ApplyResources(this.labelFocallength, "labelFocallength");
            this.labelFocallength.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.labelFocallength, resources.GetString("labelFocallength.Error"));
            this.labelFocallength.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelFocallength, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelFocallength.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelFocallength, ((int)(resources.GetObject("labelFocallength.IconPadding"))));
            this.labelFocallength.Name = "labelFocallength";
            this.toolTip1.SetToolTip(this.labelFocallength, resources.GetString("labelFocallength.ToolTip"));
            // 
            // labelSettings
            // 
            resources.ApplyResources(this.labelSettings, "labelSettings");
            this.labelSettings.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.labelSettings, resources.GetString("labelSettings.Error"));
            this.labelSettings.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelSettings, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelSettings.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelSettings, ((int)(resources.GetObject("labelSettings.IconPadding"))));
            this.labelSettings.Name = "labelSettings";
            this.toolTip1.SetToolTip(this.labelSettings, resources.GetString("labelSettings.ToolTip"));
            this.labelSettings.Click += new System.EventHandler(this.labelSettings_Click);
            // 
            // panelShifter
            // 
            resources.ApplyResources(this.panelShifter, "panelShifter");
            this.panelShifter.BackColor = System.Drawing.Color.Black;
            this.panelShifter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelShifter.Controls.Add(this.buttonGCtop);
            this.panelShifter.Controls.Add(this.buttonGCLeft);
            this.panelShifter.Controls.Add(this.numericUpDownAstigTh);
            this.panelShifter.Controls.Add(this.labelAstigTh);
            this.panelShifter.Controls.Add(this.numericUpDownShifterAgr);
            this.panelShifter.Controls.Add(this.labelAgr4DEF);
            this.panelShifter.Controls.Add(this.labelSettingsDEFS);
            this.panelShifter.Controls.Add(this.buttonMCLeft);
            this.panelShifter.Controls.Add(this.buttonMCtop);
            this.panelShifter.Controls.Add(this.labelMCright);
            this.panelShifter.Controls.Add(this.labelMCdown);
            this.panelShifter.Controls.Add(this.textBoxMCPixSizeVal);
            this.panelShifter.Controls.Add(this.textBoxMCFocalLenVal);
            this.panelShifter.Controls.Add(this.labelMCPixelSize);
            this.panelShifter.Controls.Add(this.labelMSFocalLen);
            this.panelShifter.Controls.Add(this.labelGCdown);
            this.panelShifter.Controls.Add(this.labelGCright);
            this.panelShifter.Controls.Add(this.labelMainCam);
            this.panelShifter.Controls.Add(this.labelGideCam);
            this.errorProviderNumCheck.SetError(this.panelShifter, resources.GetString("panelShifter.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.panelShifter, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("panelShifter.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.panelShifter, ((int)(resources.GetObject("panelShifter.IconPadding"))));
            this.panelShifter.Name = "panelShifter";
            this.toolTip1.SetToolTip(this.panelShifter, resources.GetString("panelShifter.ToolTip"));
            // 
            // buttonGCtop
            // 
            resources.ApplyResources(this.buttonGCtop, "buttonGCtop");
            this.buttonGCtop.BackColor = System.Drawing.Color.DimGray;
            this.errorProviderNumCheck.SetError(this.buttonGCtop, resources.GetString("buttonGCtop.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.buttonGCtop, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonGCtop.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.buttonGCtop, ((int)(resources.GetObject("buttonGCtop.IconPadding"))));
            this.buttonGCtop.Name = "buttonGCtop";
            this.toolTip1.SetToolTip(this.buttonGCtop, resources.GetString("buttonGCtop.ToolTip"));
            this.buttonGCtop.UseVisualStyleBackColor = false;
            this.buttonGCtop.Click += new System.EventHandler(this.buttonGCtop_Click);
            // 
            // buttonGCLeft
            // 
            resources.ApplyResources(this.buttonGCLeft, "buttonGCLeft");
            this.buttonGCLeft.BackColor = System.Drawing.Color.DimGray;
            this.errorProviderNumCheck.SetError(this.buttonGCLeft, resources.GetString("buttonGCLeft.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.buttonGCLeft, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonGCLeft.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.buttonGCLeft, ((int)(resources.GetObject("buttonGCLeft.IconPadding"))));
            this.buttonGCLeft.Name = "buttonGCLeft";
            this.toolTip1.SetToolTip(this.buttonGCLeft, resources.GetString("buttonGCLeft.ToolTip"));
            this.buttonGCLeft.UseVisualStyleBackColor = false;
            this.buttonGCLeft.Click += new System.EventHandler(this.buttonGCLeft_Click);
            // 
            // numericUpDownAstigTh
            // 
            resources.ApplyResources(this.numericUpDownAstigTh, "numericUpDownAstigTh");
            this.numericUpDownAstigTh.BackColor = System.Drawing.Color.Black;
            this.numericUpDownAstigTh.DecimalPlaces = 1;
            this.errorProviderNumCheck.SetError(this.numericUpDownAstigTh, resources.GetString("numericUpDownAstigTh.Error"));
            this.numericUpDownAstigTh.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.numericUpDownAstigTh, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("numericUpDownAstigTh.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.numericUpDownAstigTh, ((int)(resources.GetObject("numericUpDownAstigTh.IconPadding"))));
            this.numericUpDownAstigTh.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownAstigTh.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            65536});
            this.numericUpDownAstigTh.Name = "numericUpDownAstigTh";
            this.toolTip1.SetToolTip(this.numericUpDownAstigTh, resources.GetString("numericUpDownAstigTh.ToolTip"));
            this.numericUpDownAstigTh.Value = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.numericUpDownAstigTh.ValueChanged += new System.EventHandler(this.numericUpDownAstigTh_ValueChanged);
            // 
            // labelAstigTh
            // 
            resources.ApplyResources(this.labelAstigTh, "labelAstigTh");
            this.errorProviderNumCheck.SetError(this.labelAstigTh, resources.GetString("labelAstigTh.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.labelAstigTh, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelAstigTh.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelAstigTh, ((int)(resources.GetObject("labelAstigTh.IconPadding"))));
            this.labelAstigTh.Name = "labelAstigTh";
            this.toolTip1.SetToolTip(this.labelAstigTh, resources.GetString("labelAstigTh.ToolTip"));
            // 
            // numericUpDownShifterAgr
            // 
            resources.ApplyResources(this.numericUpDownShifterAgr, "numericUpDownShifterAgr");
            this.numericUpDownShifterAgr.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.numericUpDownShifterAgr, resources.GetString("numericUpDownShifterAgr.Error"));
            this.numericUpDownShifterAgr.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.numericUpDownShifterAgr, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("numericUpDownShifterAgr.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.numericUpDownShifterAgr, ((int)(resources.GetObject("numericUpDownShifterAgr.IconPadding"))));
            this.numericUpDownShifterAgr.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericUpDownShifterAgr.Name = "numericUpDownShifterAgr";
            this.toolTip1.SetToolTip(this.numericUpDownShifterAgr, resources.GetString("numericUpDownShifterAgr.ToolTip"));
            this.numericUpDownShifterAgr.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownShifterAgr.ValueChanged += new System.EventHandler(this.numericUpDownShifterAgr_ValueChanged);
            // 
            // labelAgr4DEF
            // 
            resources.ApplyResources(this.labelAgr4DEF, "labelAgr4DEF");
            this.labelAgr4DEF.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.labelAgr4DEF, resources.GetString("labelAgr4DEF.Error"));
            this.labelAgr4DEF.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelAgr4DEF, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelAgr4DEF.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelAgr4DEF, ((int)(resources.GetObject("labelAgr4DEF.IconPadding"))));
            this.labelAgr4DEF.Name = "labelAgr4DEF";
            this.toolTip1.SetToolTip(this.labelAgr4DEF, resources.GetString("labelAgr4DEF.ToolTip"));
            // 
            // labelSettingsDEFS
            // 
            resources.ApplyResources(this.labelSettingsDEFS, "labelSettingsDEFS");
            this.labelSettingsDEFS.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.labelSettingsDEFS, resources.GetString("labelSettingsDEFS.Error"));
            this.labelSettingsDEFS.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelSettingsDEFS, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelSettingsDEFS.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelSettingsDEFS, ((int)(resources.GetObject("labelSettingsDEFS.IconPadding"))));
            this.labelSettingsDEFS.Name = "labelSettingsDEFS";
            this.toolTip1.SetToolTip(this.labelSettingsDEFS, resources.GetString("labelSettingsDEFS.ToolTip"));
            this.labelSettingsDEFS.Click += new System.EventHandler(this.labelSettingsDEFS_Click);
            // 
            // buttonMCLeft
            // 
            resources.ApplyResources(this.buttonMCLeft, "buttonMCLeft");
            this.buttonMCLeft.BackColor = System.Drawing.Color.DimGray;
            this.errorProviderNumCheck.SetError(this.buttonMCLeft, resources.GetString("buttonMCLeft.Error"));
            this.buttonMCLeft.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.buttonMCLeft.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.buttonMCLeft, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonMCLeft.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.buttonMCLeft, ((int)(resources.GetObject("buttonMCLeft.IconPadding"))));
            this.buttonMCLeft.Name = "buttonMCLeft";
            this.toolTip1.SetToolTip(this.buttonMCLeft, resources.GetString("buttonMCLeft.ToolTip"));
            this.buttonMCLeft.UseVisualStyleBackColor = false;
            this.buttonMCLeft.Click += new System.EventHandler(this.buttonMCLeft_Click);
            // 
            // buttonMCtop
            // 
            resources.ApplyResources(this.buttonMCtop, "buttonMCtop");
            this.buttonMCtop.BackColor = System.Drawing.Color.DimGray;
            this.errorProviderNumCheck.SetError(this.buttonMCtop, resources.GetString("buttonMCtop.Error"));
            this.buttonMCtop.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.buttonMCtop.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.buttonMCtop, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonMCtop.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.buttonMCtop, ((int)(resources.GetObject("buttonMCtop.IconPadding"))));
            this.buttonMCtop.Name = "buttonMCtop";
            this.toolTip1.SetToolTip(this.buttonMCtop, resources.GetString("buttonMCtop.ToolTip"));
            this.buttonMCtop.UseVisualStyleBackColor = false;
            this.buttonMCtop.Click += new System.EventHandler(this.buttonMCtop_Click);
            // 
            // labelMCright
            // 
            resources.ApplyResources(this.labelMCright, "labelMCright");
            this.labelMCright.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.labelMCright, resources.GetString("labelMCright.Error"));
            this.labelMCright.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelMCright, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelMCright.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelMCright, ((int)(resources.GetObject("labelMCright.IconPadding"))));
            this.labelMCright.Name = "labelMCright";
            this.toolTip1.SetToolTip(this.labelMCright, resources.GetString("labelMCright.ToolTip"));
            // 
            // labelMCdown
            // 
            resources.ApplyResources(this.labelMCdown, "labelMCdown");
            this.labelMCdown.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.labelMCdown, resources.GetString("labelMCdown.Error"));
            this.labelMCdown.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelMCdown, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelMCdown.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelMCdown, ((int)(resources.GetObject("labelMCdown.IconPadding"))));
            this.labelMCdown.Name = "labelMCdown";
            this.toolTip1.SetToolTip(this.labelMCdown, resources.GetString("labelMCdown.ToolTip"));
            // 
            // textBoxMCPixSizeVal
            // 
            resources.ApplyResources(this.textBoxMCPixSizeVal, "textBoxMCPixSizeVal");
            this.textBoxMCPixSizeVal.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.textBoxMCPixSizeVal, resources.GetString("textBoxMCPixSizeVal.Error"));
            this.textBoxMCPixSizeVal.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.textBoxMCPixSizeVal, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxMCPixSizeVal.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.textBoxMCPixSizeVal, ((int)(resources.GetObject("textBoxMCPixSizeVal.IconPadding"))));
            this.textBoxMCPixSizeVal.Name = "textBoxMCPixSizeVal";
            this.toolTip1.SetToolTip(this.textBoxMCPixSizeVal, resources.GetString("textBoxMCPixSizeVal.ToolTip"));
            this.textBoxMCPixSizeVal.TextChanged += new System.EventHandler(this.textBoxMCPixSizeVal_TextChanged);
            // 
            // textBoxMCFocalLenVal
            // 
            resources.ApplyResources(this.textBoxMCFocalLenVal, "textBoxMCFocalLenVal");
            this.textBoxMCFocalLenVal.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.textBoxMCFocalLenVal, resources.GetString("textBoxMCFocalLenVal.Error"));
            this.textBoxMCFocalLenVal.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.textBoxMCFocalLenVal, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxMCFocalLenVal.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.textBoxMCFocalLenVal, ((int)(resources.GetObject("textBoxMCFocalLenVal.IconPadding"))));
            this.textBoxMCFocalLenVal.Name = "textBoxMCFocalLenVal";
            this.toolTip1.SetToolTip(this.textBoxMCFocalLenVal, resources.GetString("textBoxMCFocalLenVal.ToolTip"));
            this.textBoxMCFocalLenVal.TextChanged += new System.EventHandler(this.textBoxMCFocalLenVal_TextChanged);
            // 
            // labelMCPixelSize
            // 
            resources.ApplyResources(this.labelMCPixelSize, "labelMCPixelSize");
            this.labelMCPixelSize.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.labelMCPixelSize, resources.GetString("labelMCPixelSize.Error"));
            this.labelMCPixelSize.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelMCPixelSize, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelMCPixelSize.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelMCPixelSize, ((int)(resources.GetObject("labelMCPixelSize.IconPadding"))));
            this.labelMCPixelSize.Name = "labelMCPixelSize";
            this.toolTip1.SetToolTip(this.labelMCPixelSize, resources.GetString("labelMCPixelSize.ToolTip"));
            // 
            // labelMSFocalLen
            // 
            resources.ApplyResources(this.labelMSFocalLen, "labelMSFocalLen");
            this.labelMSFocalLen.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.labelMSFocalLen, resources.GetString("labelMSFocalLen.Error"));
            this.labelMSFocalLen.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelMSFocalLen, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelMSFocalLen.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelMSFocalLen, ((int)(resources.GetObject("labelMSFocalLen.IconPadding"))));
            this.labelMSFocalLen.Name = "labelMSFocalLen";
            this.toolTip1.SetToolTip(this.labelMSFocalLen, resources.GetString("labelMSFocalLen.ToolTip"));
            // 
            // labelGCdown
            // 
            resources.ApplyResources(this.labelGCdown, "labelGCdown");
            this.labelGCdown.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.labelGCdown, resources.GetString("labelGCdown.Error"));
            this.labelGCdown.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelGCdown, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelGCdown.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelGCdown, ((int)(resources.GetObject("labelGCdown.IconPadding"))));
            this.labelGCdown.Name = "labelGCdown";
            this.toolTip1.SetToolTip(this.labelGCdown, resources.GetString("labelGCdown.ToolTip"));
            // 
            // labelGCright
            // 
            resources.ApplyResources(this.labelGCright, "labelGCright");
            this.labelGCright.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.labelGCright, resources.GetString("labelGCright.Error"));
            this.labelGCright.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelGCright, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelGCright.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelGCright, ((int)(resources.GetObject("labelGCright.IconPadding"))));
            this.labelGCright.Name = "labelGCright";
            this.toolTip1.SetToolTip(this.labelGCright, resources.GetString("labelGCright.ToolTip"));
            // 
            // labelMainCam
            // 
            resources.ApplyResources(this.labelMainCam, "labelMainCam");
            this.labelMainCam.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.labelMainCam, resources.GetString("labelMainCam.Error"));
            this.labelMainCam.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelMainCam, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelMainCam.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelMainCam, ((int)(resources.GetObject("labelMainCam.IconPadding"))));
            this.labelMainCam.Name = "labelMainCam";
            this.toolTip1.SetToolTip(this.labelMainCam, resources.GetString("labelMainCam.ToolTip"));
            // 
            // labelGideCam
            // 
            resources.ApplyResources(this.labelGideCam, "labelGideCam");
            this.labelGideCam.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.labelGideCam, resources.GetString("labelGideCam.Error"));
            this.labelGideCam.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelGideCam, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelGideCam.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelGideCam, ((int)(resources.GetObject("labelGideCam.IconPadding"))));
            this.labelGideCam.Name = "labelGideCam";
            this.toolTip1.SetToolTip(this.labelGideCam, resources.GetString("labelGideCam.ToolTip"));
            // 
            // trackBarAccTh
            // 
            resources.ApplyResources(this.trackBarAccTh, "trackBarAccTh");
            this.errorProviderNumCheck.SetError(this.trackBarAccTh, resources.GetString("trackBarAccTh.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.trackBarAccTh, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("trackBarAccTh.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.trackBarAccTh, ((int)(resources.GetObject("trackBarAccTh.IconPadding"))));
            this.trackBarAccTh.Maximum = 20;
            this.trackBarAccTh.Minimum = 1;
            this.trackBarAccTh.Name = "trackBarAccTh";
            this.toolTip1.SetToolTip(this.trackBarAccTh, resources.GetString("trackBarAccTh.ToolTip"));
            this.trackBarAccTh.Value = 10;
            this.trackBarAccTh.Scroll += new System.EventHandler(this.trackBarAccTh_Scroll);
            // 
            // trackBarDp
            // 
            resources.ApplyResources(this.trackBarDp, "trackBarDp");
            this.errorProviderNumCheck.SetError(this.trackBarDp, resources.GetString("trackBarDp.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.trackBarDp, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("trackBarDp.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.trackBarDp, ((int)(resources.GetObject("trackBarDp.IconPadding"))));
            this.trackBarDp.Maximum = 20;
            this.trackBarDp.Minimum = 1;
            this.trackBarDp.Name = "trackBarDp";
            this.toolTip1.SetToolTip(this.trackBarDp, resources.GetString("trackBarDp.ToolTip"));
            this.trackBarDp.Value = 10;
            this.trackBarDp.Scroll += new System.EventHandler(this.trackBarDp_Scroll);
            // 
            // labelNumGuideStar
            // 
            resources.ApplyResources(this.labelNumGuideStar, "labelNumGuideStar");
            this.labelNumGuideStar.BackColor = System.Drawing.Color.Transparent;
            this.errorProviderNumCheck.SetError(this.labelNumGuideStar, resources.GetString("labelNumGuideStar.Error"));
            this.labelNumGuideStar.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.errorProviderNumCheck.SetIconAlignment(this.labelNumGuideStar, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelNumGuideStar.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelNumGuideStar, ((int)(resources.GetObject("labelNumGuideStar.IconPadding"))));
            this.labelNumGuideStar.Name = "labelNumGuideStar";
            this.toolTip1.SetToolTip(this.labelNumGuideStar, resources.GetString("labelNumGuideStar.ToolTip"));
            // 
            // pictureBoxGuideStar
            // 
            resources.ApplyResources(this.pictureBoxGuideStar, "pictureBoxGuideStar");
            this.pictureBoxGuideStar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderNumCheck.SetError(this.pictureBoxGuideStar, resources.GetString("pictureBoxGuideStar.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.pictureBoxGuideStar, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pictureBoxGuideStar.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.pictureBoxGuideStar, ((int)(resources.GetObject("pictureBoxGuideStar.IconPadding"))));
            this.pictureBoxGuideStar.Name = "pictureBoxGuideStar";
            this.pictureBoxGuideStar.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxGuideStar, resources.GetString("pictureBoxGuideStar.ToolTip"));
            this.pictureBoxGuideStar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxGuideStar_MouseClick);
            // 
            // labelAccTh
            // 
            resources.ApplyResources(this.labelAccTh, "labelAccTh");
            this.errorProviderNumCheck.SetError(this.labelAccTh, resources.GetString("labelAccTh.Error"));
            this.labelAccTh.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelAccTh, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelAccTh.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelAccTh, ((int)(resources.GetObject("labelAccTh.IconPadding"))));
            this.labelAccTh.Name = "labelAccTh";
            this.toolTip1.SetToolTip(this.labelAccTh, resources.GetString("labelAccTh.ToolTip"));
            // 
            // labelAccThVal
            // 
            resources.ApplyResources(this.labelAccThVal, "labelAccThVal");
            this.labelAccThVal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderNumCheck.SetError(this.labelAccThVal, resources.GetString("labelAccThVal.Error"));
            this.labelAccThVal.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelAccThVal, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelAccThVal.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelAccThVal, ((int)(resources.GetObject("labelAccThVal.IconPadding"))));
            this.labelAccThVal.Name = "labelAccThVal";
            this.toolTip1.SetToolTip(this.labelAccThVal, resources.GetString("labelAccThVal.ToolTip"));
            // 
            // labelDp
            // 
            resources.ApplyResources(this.labelDp, "labelDp");
            this.errorProviderNumCheck.SetError(this.labelDp, resources.GetString("labelDp.Error"));
            this.labelDp.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelDp, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelDp.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelDp, ((int)(resources.GetObject("labelDp.IconPadding"))));
            this.labelDp.Name = "labelDp";
            this.toolTip1.SetToolTip(this.labelDp, resources.GetString("labelDp.ToolTip"));
            // 
            // labelDpVal
            // 
            resources.ApplyResources(this.labelDpVal, "labelDpVal");
            this.labelDpVal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderNumCheck.SetError(this.labelDpVal, resources.GetString("labelDpVal.Error"));
            this.labelDpVal.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelDpVal, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelDpVal.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelDpVal, ((int)(resources.GetObject("labelDpVal.IconPadding"))));
            this.labelDpVal.Name = "labelDpVal";
            this.toolTip1.SetToolTip(this.labelDpVal, resources.GetString("labelDpVal.ToolTip"));
            // 
            // buttonSeekGuideStar
            // 
            resources.ApplyResources(this.buttonSeekGuideStar, "buttonSeekGuideStar");
            this.buttonSeekGuideStar.BackColor = System.Drawing.Color.DimGray;
            this.errorProviderNumCheck.SetError(this.buttonSeekGuideStar, resources.GetString("buttonSeekGuideStar.Error"));
            this.buttonSeekGuideStar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.buttonSeekGuideStar.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.buttonSeekGuideStar, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonSeekGuideStar.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.buttonSeekGuideStar, ((int)(resources.GetObject("buttonSeekGuideStar.IconPadding"))));
            this.buttonSeekGuideStar.Name = "buttonSeekGuideStar";
            this.toolTip1.SetToolTip(this.buttonSeekGuideStar, resources.GetString("buttonSeekGuideStar.ToolTip"));
            this.buttonSeekGuideStar.UseVisualStyleBackColor = false;
            this.buttonSeekGuideStar.Click += new System.EventHandler(this.buttonSeekGuideStar_Click);
            // 
            // buttonSettings
            // 
            resources.ApplyResources(this.buttonSettings, "buttonSettings");
            this.buttonSettings.BackColor = System.Drawing.Color.DimGray;
            this.errorProviderNumCheck.SetError(this.buttonSettings, resources.GetString("buttonSettings.Error"));
            this.buttonSettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.buttonSettings.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.buttonSettings, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonSettings.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.buttonSettings, ((int)(resources.GetObject("buttonSettings.IconPadding"))));
            this.buttonSettings.Name = "buttonSettings";
            this.toolTip1.SetToolTip(this.buttonSettings, resources.GetString("buttonSettings.ToolTip"));
            this.buttonSettings.UseVisualStyleBackColor = false;
            this.buttonSettings.Click += new System.EventHandler(this.buttonSettings_Click);
            // 
            // labelLengthRA
            // 
            resources.ApplyResources(this.labelLengthRA, "labelLengthRA");
            this.errorProviderNumCheck.SetError(this.labelLengthRA, resources.GetString("labelLengthRA.Error"));
            this.labelLengthRA.ForeColor = System.Drawing.Color.LimeGreen;
            this.errorProviderNumCheck.SetIconAlignment(this.labelLengthRA, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelLengthRA.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelLengthRA, ((int)(resources.GetObject("labelLengthRA.IconPadding"))));
            this.labelLengthRA.Name = "labelLengthRA";
            this.toolTip1.SetToolTip(this.labelLengthRA, resources.GetString("labelLengthRA.ToolTip"));
            // 
            // labelLengthRaVal
            // 
            resources.ApplyResources(this.labelLengthRaVal, "labelLengthRaVal");
            this.labelLengthRaVal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderNumCheck.SetError(this.labelLengthRaVal, resources.GetString("labelLengthRaVal.Error"));
            this.labelLengthRaVal.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelLengthRaVal, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelLengthRaVal.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelLengthRaVal, ((int)(resources.GetObject("labelLengthRaVal.IconPadding"))));
            this.labelLengthRaVal.Name = "labelLengthRaVal";
            this.toolTip1.SetToolTip(this.labelLengthRaVal, resources.GetString("labelLengthRaVal.ToolTip"));
            // 
            // labelLengthUnit
            // 
            resources.ApplyResources(this.labelLengthUnit, "labelLengthUnit");
            this.errorProviderNumCheck.SetError(this.labelLengthUnit, resources.GetString("labelLengthUnit.Error"));
            this.labelLengthUnit.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelLengthUnit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelLengthUnit.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelLengthUnit, ((int)(resources.GetObject("labelLengthUnit.IconPadding"))));
            this.labelLengthUnit.Name = "labelLengthUnit";
            this.toolTip1.SetToolTip(this.labelLengthUnit, resources.GetString("labelLengthUnit.ToolTip"));
            // 
            // labelLengthDecVal
            // 
            resources.ApplyResources(this.labelLengthDecVal, "labelLengthDecVal");
            this.labelLengthDecVal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderNumCheck.SetError(this.labelLengthDecVal, resources.GetString("labelLengthDecVal.Error"));
            this.labelLengthDecVal.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelLengthDecVal, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelLengthDecVal.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelLengthDecVal, ((int)(resources.GetObject("labelLengthDecVal.IconPadding"))));
            this.labelLengthDecVal.Name = "labelLengthDecVal";
            this.toolTip1.SetToolTip(this.labelLengthDecVal, resources.GetString("labelLengthDecVal.ToolTip"));
            // 
            // labelLengthDEC
            // 
            resources.ApplyResources(this.labelLengthDEC, "labelLengthDEC");
            this.errorProviderNumCheck.SetError(this.labelLengthDEC, resources.GetString("labelLengthDEC.Error"));
            this.labelLengthDEC.ForeColor = System.Drawing.Color.OrangeRed;
            this.errorProviderNumCheck.SetIconAlignment(this.labelLengthDEC, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelLengthDEC.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelLengthDEC, ((int)(resources.GetObject("labelLengthDEC.IconPadding"))));
            this.labelLengthDEC.Name = "labelLengthDEC";
            this.toolTip1.SetToolTip(this.labelLengthDEC, resources.GetString("labelLengthDEC.ToolTip"));
            // 
            // buttonStopGuide
            // 
            resources.ApplyResources(this.buttonStopGuide, "buttonStopGuide");
            this.buttonStopGuide.BackColor = System.Drawing.Color.DimGray;
            this.errorProviderNumCheck.SetError(this.buttonStopGuide, resources.GetString("buttonStopGuide.Error"));
            this.buttonStopGuide.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.buttonStopGuide.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.buttonStopGuide, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonStopGuide.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.buttonStopGuide, ((int)(resources.GetObject("buttonStopGuide.IconPadding"))));
            this.buttonStopGuide.Name = "buttonStopGuide";
            this.toolTip1.SetToolTip(this.buttonStopGuide, resources.GetString("buttonStopGuide.ToolTip"));
            this.buttonStopGuide.UseVisualStyleBackColor = false;
            this.buttonStopGuide.Click += new System.EventHandler(this.buttonStopGuide_Click);
            // 
            // numericUpDownAgrRA
            // 
            resources.ApplyResources(this.numericUpDownAgrRA, "numericUpDownAgrRA");
            this.numericUpDownAgrRA.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.numericUpDownAgrRA, resources.GetString("numericUpDownAgrRA.Error"));
            this.numericUpDownAgrRA.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.numericUpDownAgrRA, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("numericUpDownAgrRA.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.numericUpDownAgrRA, ((int)(resources.GetObject("numericUpDownAgrRA.IconPadding"))));
            this.numericUpDownAgrRA.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDownAgrRA.Name = "numericUpDownAgrRA";
            this.toolTip1.SetToolTip(this.numericUpDownAgrRA, resources.GetString("numericUpDownAgrRA.ToolTip"));
            this.numericUpDownAgrRA.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownAgrRA.ValueChanged += new System.EventHandler(this.numericUpDownAgrRA_ValueChanged);
            // 
            // labelRA
            // 
            resources.ApplyResources(this.labelRA, "labelRA");
            this.errorProviderNumCheck.SetError(this.labelRA, resources.GetString("labelRA.Error"));
            this.labelRA.ForeColor = System.Drawing.Color.LimeGreen;
            this.errorProviderNumCheck.SetIconAlignment(this.labelRA, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelRA.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelRA, ((int)(resources.GetObject("labelRA.IconPadding"))));
            this.labelRA.Name = "labelRA";
            this.toolTip1.SetToolTip(this.labelRA, resources.GetString("labelRA.ToolTip"));
            // 
            // labelAgr
            // 
            resources.ApplyResources(this.labelAgr, "labelAgr");
            this.errorProviderNumCheck.SetError(this.labelAgr, resources.GetString("labelAgr.Error"));
            this.labelAgr.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelAgr, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelAgr.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelAgr, ((int)(resources.GetObject("labelAgr.IconPadding"))));
            this.labelAgr.Name = "labelAgr";
            this.toolTip1.SetToolTip(this.labelAgr, resources.GetString("labelAgr.ToolTip"));
            // 
            // numericUpDownAgrDEC
            // 
            resources.ApplyResources(this.numericUpDownAgrDEC, "numericUpDownAgrDEC");
            this.numericUpDownAgrDEC.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.numericUpDownAgrDEC, resources.GetString("numericUpDownAgrDEC.Error"));
            this.numericUpDownAgrDEC.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.numericUpDownAgrDEC, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("numericUpDownAgrDEC.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.numericUpDownAgrDEC, ((int)(resources.GetObject("numericUpDownAgrDEC.IconPadding"))));
            this.numericUpDownAgrDEC.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDownAgrDEC.Name = "numericUpDownAgrDEC";
            this.toolTip1.SetToolTip(this.numericUpDownAgrDEC, resources.GetString("numericUpDownAgrDEC.ToolTip"));
            this.numericUpDownAgrDEC.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownAgrDEC.ValueChanged += new System.EventHandler(this.numericUpDownAgrDEC_ValueChanged);
            // 
            // labelCurrentErr
            // 
            resources.ApplyResources(this.labelCurrentErr, "labelCurrentErr");
            this.errorProviderNumCheck.SetError(this.labelCurrentErr, resources.GetString("labelCurrentErr.Error"));
            this.labelCurrentErr.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelCurrentErr, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelCurrentErr.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelCurrentErr, ((int)(resources.GetObject("labelCurrentErr.IconPadding"))));
            this.labelCurrentErr.Name = "labelCurrentErr";
            this.toolTip1.SetToolTip(this.labelCurrentErr, resources.GetString("labelCurrentErr.ToolTip"));
            // 
            // labelRMS
            // 
            resources.ApplyResources(this.labelRMS, "labelRMS");
            this.errorProviderNumCheck.SetError(this.labelRMS, resources.GetString("labelRMS.Error"));
            this.labelRMS.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelRMS, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelRMS.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelRMS, ((int)(resources.GetObject("labelRMS.IconPadding"))));
            this.labelRMS.Name = "labelRMS";
            this.toolTip1.SetToolTip(this.labelRMS, resources.GetString("labelRMS.ToolTip"));
            // 
            // labelErrRaVal
            // 
            resources.ApplyResources(this.labelErrRaVal, "labelErrRaVal");
            this.labelErrRaVal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderNumCheck.SetError(this.labelErrRaVal, resources.GetString("labelErrRaVal.Error"));
            this.labelErrRaVal.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelErrRaVal, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelErrRaVal.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelErrRaVal, ((int)(resources.GetObject("labelErrRaVal.IconPadding"))));
            this.labelErrRaVal.Name = "labelErrRaVal";
            this.toolTip1.SetToolTip(this.labelErrRaVal, resources.GetString("labelErrRaVal.ToolTip"));
            // 
            // labelErrDecVal
            // 
            resources.ApplyResources(this.labelErrDecVal, "labelErrDecVal");
            this.labelErrDecVal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderNumCheck.SetError(this.labelErrDecVal, resources.GetString("labelErrDecVal.Error"));
            this.labelErrDecVal.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelErrDecVal, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelErrDecVal.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelErrDecVal, ((int)(resources.GetObject("labelErrDecVal.IconPadding"))));
            this.labelErrDecVal.Name = "labelErrDecVal";
            this.toolTip1.SetToolTip(this.labelErrDecVal, resources.GetString("labelErrDecVal.ToolTip"));
            // 
            // labelErrRmsValRA
            // 
            resources.ApplyResources(this.labelErrRmsValRA, "labelErrRmsValRA");
            this.labelErrRmsValRA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderNumCheck.SetError(this.labelErrRmsValRA, resources.GetString("labelErrRmsValRA.Error"));
            this.labelErrRmsValRA.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelErrRmsValRA, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelErrRmsValRA.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelErrRmsValRA, ((int)(resources.GetObject("labelErrRmsValRA.IconPadding"))));
            this.labelErrRmsValRA.Name = "labelErrRmsValRA";
            this.toolTip1.SetToolTip(this.labelErrRmsValRA, resources.GetString("labelErrRmsValRA.ToolTip"));
            // 
            // labelErrRmsValDEC
            // 
            resources.ApplyResources(this.labelErrRmsValDEC, "labelErrRmsValDEC");
            this.labelErrRmsValDEC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderNumCheck.SetError(this.labelErrRmsValDEC, resources.GetString("labelErrRmsValDEC.Error"));
            this.labelErrRmsValDEC.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelErrRmsValDEC, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelErrRmsValDEC.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelErrRmsValDEC, ((int)(resources.GetObject("labelErrRmsValDEC.IconPadding"))));
            this.labelErrRmsValDEC.Name = "labelErrRmsValDEC";
            this.toolTip1.SetToolTip(this.labelErrRmsValDEC, resources.GetString("labelErrRmsValDEC.ToolTip"));
            // 
            // labelOffset
            // 
            resources.ApplyResources(this.labelOffset, "labelOffset");
            this.errorProviderNumCheck.SetError(this.labelOffset, resources.GetString("labelOffset.Error"));
            this.labelOffset.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelOffset, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelOffset.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelOffset, ((int)(resources.GetObject("labelOffset.IconPadding"))));
            this.labelOffset.Name = "labelOffset";
            this.toolTip1.SetToolTip(this.labelOffset, resources.GetString("labelOffset.ToolTip"));
            // 
            // labelOffsetValRA
            // 
            resources.ApplyResources(this.labelOffsetValRA, "labelOffsetValRA");
            this.labelOffsetValRA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderNumCheck.SetError(this.labelOffsetValRA, resources.GetString("labelOffsetValRA.Error"));
            this.labelOffsetValRA.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelOffsetValRA, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelOffsetValRA.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelOffsetValRA, ((int)(resources.GetObject("labelOffsetValRA.IconPadding"))));
            this.labelOffsetValRA.Name = "labelOffsetValRA";
            this.toolTip1.SetToolTip(this.labelOffsetValRA, resources.GetString("labelOffsetValRA.ToolTip"));
            // 
            // labelOffsetValDEC
            // 
            resources.ApplyResources(this.labelOffsetValDEC, "labelOffsetValDEC");
            this.labelOffsetValDEC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderNumCheck.SetError(this.labelOffsetValDEC, resources.GetString("labelOffsetValDEC.Error"));
            this.labelOffsetValDEC.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelOffsetValDEC, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelOffsetValDEC.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelOffsetValDEC, ((int)(resources.GetObject("labelOffsetValDEC.IconPadding"))));
            this.labelOffsetValDEC.Name = "labelOffsetValDEC";
            this.toolTip1.SetToolTip(this.labelOffsetValDEC, resources.GetString("labelOffsetValDEC.ToolTip"));
            // 
            // labelDelta
            // 
            resources.ApplyResources(this.labelDelta, "labelDelta");
            this.errorProviderNumCheck.SetError(this.labelDelta, resources.GetString("labelDelta.Error"));
            this.labelDelta.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelDelta, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelDelta.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelDelta, ((int)(resources.GetObject("labelDelta.IconPadding"))));
            this.labelDelta.Name = "labelDelta";
            this.toolTip1.SetToolTip(this.labelDelta, resources.GetString("labelDelta.ToolTip"));
            // 
            // labelDeltaValRA
            // 
            resources.ApplyResources(this.labelDeltaValRA, "labelDeltaValRA");
            this.labelDeltaValRA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderNumCheck.SetError(this.labelDeltaValRA, resources.GetString("labelDeltaValRA.Error"));
            this.labelDeltaValRA.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelDeltaValRA, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelDeltaValRA.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelDeltaValRA, ((int)(resources.GetObject("labelDeltaValRA.IconPadding"))));
            this.labelDeltaValRA.Name = "labelDeltaValRA";
            this.toolTip1.SetToolTip(this.labelDeltaValRA, resources.GetString("labelDeltaValRA.ToolTip"));
            // 
            // labelDeltaValDEC
            // 
            resources.ApplyResources(this.labelDeltaValDEC, "labelDeltaValDEC");
            this.labelDeltaValDEC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderNumCheck.SetError(this.labelDeltaValDEC, resources.GetString("labelDeltaValDEC.Error"));
            this.labelDeltaValDEC.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelDeltaValDEC, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelDeltaValDEC.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelDeltaValDEC, ((int)(resources.GetObject("labelDeltaValDEC.IconPadding"))));
            this.labelDeltaValDEC.Name = "labelDeltaValDEC";
            this.toolTip1.SetToolTip(this.labelDeltaValDEC, resources.GetString("labelDeltaValDEC.ToolTip"));
            // 
            // labelDEC
            // 
            resources.ApplyResources(this.labelDEC, "labelDEC");
            this.errorProviderNumCheck.SetError(this.labelDEC, resources.GetString("labelDEC.Error"));
            this.labelDEC.ForeColor = System.Drawing.Color.OrangeRed;
            this.errorProviderNumCheck.SetIconAlignment(this.labelDEC, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelDEC.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelDEC, ((int)(resources.GetObject("labelDEC.IconPadding"))));
            this.labelDEC.Name = "labelDEC";
            this.toolTip1.SetToolTip(this.labelDEC, resources.GetString("labelDEC.ToolTip"));
            // 
            // checkBoxInvDEC
            // 
            resources.ApplyResources(this.checkBoxInvDEC, "checkBoxInvDEC");
            this.errorProviderNumCheck.SetError(this.checkBoxInvDEC, resources.GetString("checkBoxInvDEC.Error"));
            this.checkBoxInvDEC.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.checkBoxInvDEC, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("checkBoxInvDEC.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.checkBoxInvDEC, ((int)(resources.GetObject("checkBoxInvDEC.IconPadding"))));
            this.checkBoxInvDEC.Name = "checkBoxInvDEC";
            this.toolTip1.SetToolTip(this.checkBoxInvDEC, resources.GetString("checkBoxInvDEC.ToolTip"));
            this.checkBoxInvDEC.UseVisualStyleBackColor = true;
            // 
            // errorProviderNumCheck
            // 
            this.errorProviderNumCheck.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProviderNumCheck.ContainerControl = this;
            resources.ApplyResources(this.errorProviderNumCheck, "errorProviderNumCheck");
            // 
            // chartGuideError
            // 
            resources.ApplyResources(this.chartGuideError, "chartGuideError");
            this.chartGuideError.BackColor = System.Drawing.Color.Black;
            this.chartGuideError.BorderlineColor = System.Drawing.Color.DimGray;
            this.chartGuideError.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea1.AxisX.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.MajorTickMark.Enabled = false;
            chartArea1.AxisX.TitleForeColor = System.Drawing.Color.White;
            chartArea1.AxisX2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea1.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.IsStartedFromZero = false;
            chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea1.AxisY.LabelStyle.Interval = 2D;
            chartArea1.AxisY.MajorGrid.Interval = 2D;
            chartArea1.AxisY.MajorGrid.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.AxisY.MajorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.AxisY.MajorTickMark.Enabled = false;
            chartArea1.AxisY.MajorTickMark.Interval = 2D;
            chartArea1.AxisY.MajorTickMark.LineColor = System.Drawing.Color.White;
            chartArea1.AxisY.Maximum = 4D;
            chartArea1.AxisY.Minimum = -4D;
            chartArea1.AxisY.MinorGrid.Interval = 2D;
            chartArea1.AxisY.MinorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Meiryo UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.TitleForeColor = System.Drawing.Color.White;
            chartArea1.AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea1.BackColor = System.Drawing.Color.Black;
            chartArea1.BorderColor = System.Drawing.Color.Transparent;
            chartArea1.Name = "ChartArea1";
            this.chartGuideError.ChartAreas.Add(chartArea1);
            this.errorProviderNumCheck.SetError(this.chartGuideError, resources.GetString("chartGuideError.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.chartGuideError, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chartGuideError.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.chartGuideError, ((int)(resources.GetObject("chartGuideError.IconPadding"))));
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            this.chartGuideError.Legends.Add(legend1);
            this.chartGuideError.Name = "chartGuideError";
            seriesGuideDEC.BorderColor = System.Drawing.Color.Coral;
            seriesGuideDEC.ChartArea = "ChartArea1";
            seriesGuideDEC.Color = System.Drawing.Color.Transparent;
            seriesGuideDEC.CustomProperties = "MaxPixelPointWidth=3, DrawSideBySide=False, PointWidth=0.1";
            seriesGuideDEC.IsXValueIndexed = true;
            seriesGuideDEC.Legend = "Legend1";
            seriesGuideDEC.MarkerSize = 4;
            seriesGuideDEC.Name = "GuideDEC";
            seriesGuideDEC.Points.Add(dataPoint1);
            seriesGuideDEC.Points.Add(dataPoint2);
            seriesGuideDEC.Points.Add(dataPoint3);
            seriesGuideRA.BorderColor = System.Drawing.Color.ForestGreen;
            seriesGuideRA.ChartArea = "ChartArea1";
            seriesGuideRA.Color = System.Drawing.Color.Transparent;
            seriesGuideRA.CustomProperties = "MaxPixelPointWidth=3, PointWidth=0.1";
            seriesGuideRA.IsXValueIndexed = true;
            seriesGuideRA.Legend = "Legend1";
            seriesGuideRA.MarkerSize = 3;
            seriesGuideRA.Name = "GuideRA";
            dataPoint5.MarkerBorderWidth = 3;
            seriesGuideRA.Points.Add(dataPoint4);
            seriesGuideRA.Points.Add(dataPoint5);
            seriesGuideRA.Points.Add(dataPoint6);
            seriesErrorDEC.ChartArea = "ChartArea1";
            seriesErrorDEC.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            seriesErrorDEC.Color = System.Drawing.Color.OrangeRed;
            seriesErrorDEC.IsXValueIndexed = true;
            seriesErrorDEC.Legend = "Legend1";
            seriesErrorDEC.Name = "ErrorDEC";
            seriesErrorDEC.Points.Add(dataPoint7);
            seriesErrorDEC.Points.Add(dataPoint8);
            seriesErrorDEC.Points.Add(dataPoint9);
            seriesErrorRA.ChartArea = "ChartArea1";
            seriesErrorRA.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            seriesErrorRA.Color = System.Drawing.Color.LimeGreen;
            seriesErrorRA.Font = new System.Drawing.Font("Meiryo UI", 7F);
            seriesErrorRA.IsVisibleInLegend = false;
            seriesErrorRA.IsXValueIndexed = true;
            seriesErrorRA.LabelForeColor = System.Drawing.Color.White;
            seriesErrorRA.Legend = "Legend1";
            seriesErrorRA.Name = "ErrorRA";
            seriesErrorRA.Points.Add(dataPoint10);
            seriesErrorRA.Points.Add(dataPoint11);
            seriesErrorRA.Points.Add(dataPoint12);
            this.chartGuideError.Series.Add(seriesGuideDEC);
            this.chartGuideError.Series.Add(seriesGuideRA);
            this.chartGuideError.Series.Add(seriesErrorDEC);
            this.chartGuideError.Series.Add(seriesErrorRA);
            this.toolTip1.SetToolTip(this.chartGuideError, resources.GetString("chartGuideError.ToolTip"));
            this.chartGuideError.Click += new System.EventHandler(this.chartGuideError_Click);
            // 
            // numericUpDownGraphScale
            // 
            resources.ApplyResources(this.numericUpDownGraphScale, "numericUpDownGraphScale");
            this.numericUpDownGraphScale.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.numericUpDownGraphScale, resources.GetString("numericUpDownGraphScale.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.numericUpDownGraphScale, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("numericUpDownGraphScale.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.numericUpDownGraphScale, ((int)(resources.GetObject("numericUpDownGraphScale.IconPadding"))));
            this.numericUpDownGraphScale.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownGraphScale.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownGraphScale.Name = "numericUpDownGraphScale";
            this.toolTip1.SetToolTip(this.numericUpDownGraphScale, resources.GetString("numericUpDownGraphScale.ToolTip"));
            this.numericUpDownGraphScale.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownGraphScale.ValueChanged += new System.EventHandler(this.numericUpDownGraphScale_ValueChanged);
            // 
            // labelExpForm
            // 
            resources.ApplyResources(this.labelExpForm, "labelExpForm");
            this.labelExpForm.BackColor = System.Drawing.Color.Transparent;
            this.errorProviderNumCheck.SetError(this.labelExpForm, resources.GetString("labelExpForm.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.labelExpForm, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelExpForm.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelExpForm, ((int)(resources.GetObject("labelExpForm.IconPadding"))));
            this.labelExpForm.Name = "labelExpForm";
            this.toolTip1.SetToolTip(this.labelExpForm, resources.GetString("labelExpForm.ToolTip"));
            this.labelExpForm.Click += new System.EventHandler(this.labelExpForm_Click);
            // 
            // buttonClearFitsImage
            // 
            resources.ApplyResources(this.buttonClearFitsImage, "buttonClearFitsImage");
            this.buttonClearFitsImage.BackColor = System.Drawing.Color.DimGray;
            this.errorProviderNumCheck.SetError(this.buttonClearFitsImage, resources.GetString("buttonClearFitsImage.Error"));
            this.buttonClearFitsImage.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.errorProviderNumCheck.SetIconAlignment(this.buttonClearFitsImage, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonClearFitsImage.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.buttonClearFitsImage, ((int)(resources.GetObject("buttonClearFitsImage.IconPadding"))));
            this.buttonClearFitsImage.Name = "buttonClearFitsImage";
            this.toolTip1.SetToolTip(this.buttonClearFitsImage, resources.GetString("buttonClearFitsImage.ToolTip"));
            this.buttonClearFitsImage.UseVisualStyleBackColor = false;
            this.buttonClearFitsImage.Click += new System.EventHandler(this.buttonClearFitsImage_Click);
            // 
            // pictureBoxFITS
            // 
            resources.ApplyResources(this.pictureBoxFITS, "pictureBoxFITS");
            this.pictureBoxFITS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderNumCheck.SetError(this.pictureBoxFITS, resources.GetString("pictureBoxFITS.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.pictureBoxFITS, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pictureBoxFITS.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.pictureBoxFITS, ((int)(resources.GetObject("pictureBoxFITS.IconPadding"))));
            this.pictureBoxFITS.Name = "pictureBoxFITS";
            this.pictureBoxFITS.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxFITS, resources.GetString("pictureBoxFITS.ToolTip"));
            // 
            // pictureBoxFitsGS
            // 
            resources.ApplyResources(this.pictureBoxFitsGS, "pictureBoxFitsGS");
            this.pictureBoxFitsGS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderNumCheck.SetError(this.pictureBoxFitsGS, resources.GetString("pictureBoxFitsGS.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.pictureBoxFitsGS, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pictureBoxFitsGS.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.pictureBoxFitsGS, ((int)(resources.GetObject("pictureBoxFitsGS.IconPadding"))));
            this.pictureBoxFitsGS.Name = "pictureBoxFitsGS";
            this.pictureBoxFitsGS.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxFitsGS, resources.GetString("pictureBoxFitsGS.ToolTip"));
            // 
            // buttonFitsFolder
            // 
            resources.ApplyResources(this.buttonFitsFolder, "buttonFitsFolder");
            this.buttonFitsFolder.BackColor = System.Drawing.Color.DimGray;
            this.errorProviderNumCheck.SetError(this.buttonFitsFolder, resources.GetString("buttonFitsFolder.Error"));
            this.buttonFitsFolder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.errorProviderNumCheck.SetIconAlignment(this.buttonFitsFolder, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonFitsFolder.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.buttonFitsFolder, ((int)(resources.GetObject("buttonFitsFolder.IconPadding"))));
            this.buttonFitsFolder.Name = "buttonFitsFolder";
            this.toolTip1.SetToolTip(this.buttonFitsFolder, resources.GetString("buttonFitsFolder.ToolTip"));
            this.buttonFitsFolder.UseVisualStyleBackColor = false;
            this.buttonFitsFolder.Click += new System.EventHandler(this.buttonFitsFolder_Click);
            // 
            // checkBoxFlipImageFITS
            // 
            resources.ApplyResources(this.checkBoxFlipImageFITS, "checkBoxFlipImageFITS");
            this.errorProviderNumCheck.SetError(this.checkBoxFlipImageFITS, resources.GetString("checkBoxFlipImageFITS.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.checkBoxFlipImageFITS, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("checkBoxFlipImageFITS.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.checkBoxFlipImageFITS, ((int)(resources.GetObject("checkBoxFlipImageFITS.IconPadding"))));
            this.checkBoxFlipImageFITS.Name = "checkBoxFlipImageFITS";
            this.toolTip1.SetToolTip(this.checkBoxFlipImageFITS, resources.GetString("checkBoxFlipImageFITS.ToolTip"));
            this.checkBoxFlipImageFITS.UseVisualStyleBackColor = true;
            this.checkBoxFlipImageFITS.CheckedChanged += new System.EventHandler(this.checkBoxFlipImageFITS_CheckedChanged);
            // 
            // labelFitsFileName
            // 
            resources.ApplyResources(this.labelFitsFileName, "labelFitsFileName");
            this.labelFitsFileName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderNumCheck.SetError(this.labelFitsFileName, resources.GetString("labelFitsFileName.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.labelFitsFileName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelFitsFileName.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelFitsFileName, ((int)(resources.GetObject("labelFitsFileName.IconPadding"))));
            this.labelFitsFileName.Name = "labelFitsFileName";
            this.toolTip1.SetToolTip(this.labelFitsFileName, resources.GetString("labelFitsFileName.ToolTip"));
            // 
            // chartScatterPoint
            // 
            resources.ApplyResources(this.chartScatterPoint, "chartScatterPoint");
            this.chartScatterPoint.BackColor = System.Drawing.Color.Black;
            this.chartScatterPoint.BorderlineColor = System.Drawing.Color.DimGray;
            this.chartScatterPoint.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea2.AxisX.LabelStyle.Enabled = false;
            chartArea2.AxisX.MajorGrid.Interval = 3D;
            chartArea2.AxisX.MajorGrid.LineColor = System.Drawing.Color.OrangeRed;
            chartArea2.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea2.AxisX.Maximum = 2.9D;
            chartArea2.AxisX.Minimum = -3D;
            chartArea2.AxisX2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea2.AxisX2.LabelStyle.Enabled = false;
            chartArea2.AxisY.IsLabelAutoFit = false;
            chartArea2.AxisY.LabelStyle.Enabled = false;
            chartArea2.AxisY.LabelStyle.Font = new System.Drawing.Font("Meiryo UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            chartArea2.AxisY.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea2.AxisY.LabelStyle.Interval = 3D;
            chartArea2.AxisY.MajorGrid.Interval = 3D;
            chartArea2.AxisY.MajorGrid.LineColor = System.Drawing.Color.LimeGreen;
            chartArea2.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea2.AxisY.Maximum = 2.9D;
            chartArea2.AxisY.Minimum = -3D;
            chartArea2.AxisY.TitleFont = new System.Drawing.Font("Meiryo UI", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            chartArea2.AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea2.AxisY2.LabelStyle.Enabled = false;
            chartArea2.BackColor = System.Drawing.Color.Black;
            chartArea2.Name = "ChartArea1";
            this.chartScatterPoint.ChartAreas.Add(chartArea2);
            this.errorProviderNumCheck.SetError(this.chartScatterPoint, resources.GetString("chartScatterPoint.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.chartScatterPoint, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chartScatterPoint.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.chartScatterPoint, ((int)(resources.GetObject("chartScatterPoint.IconPadding"))));
            legend2.Enabled = false;
            legend2.Name = "Legend1";
            this.chartScatterPoint.Legends.Add(legend2);
            this.chartScatterPoint.Name = "chartScatterPoint";
            seriesErrXY.ChartArea = "ChartArea1";
            seriesErrXY.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            seriesErrXY.IsVisibleInLegend = false;
            seriesErrXY.Legend = "Legend1";
            seriesErrXY.MarkerBorderWidth = 0;
            seriesErrXY.MarkerColor = System.Drawing.Color.White;
            seriesErrXY.MarkerSize = 2;
            seriesErrXY.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            seriesErrXY.Name = "ErrXY";
            seriesErrXY.Points.Add(dataPoint13);
            seriesErrXY.Points.Add(dataPoint14);
            seriesErrXY.Points.Add(dataPoint15);
            this.chartScatterPoint.Series.Add(seriesErrXY);
            this.toolTip1.SetToolTip(this.chartScatterPoint, resources.GetString("chartScatterPoint.ToolTip"));
            // 
            // labelFitsGsTL
            // 
            resources.ApplyResources(this.labelFitsGsTL, "labelFitsGsTL");
            this.errorProviderNumCheck.SetError(this.labelFitsGsTL, resources.GetString("labelFitsGsTL.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.labelFitsGsTL, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelFitsGsTL.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelFitsGsTL, ((int)(resources.GetObject("labelFitsGsTL.IconPadding"))));
            this.labelFitsGsTL.Name = "labelFitsGsTL";
            this.toolTip1.SetToolTip(this.labelFitsGsTL, resources.GetString("labelFitsGsTL.ToolTip"));
            // 
            // labelFitsGsTR
            // 
            resources.ApplyResources(this.labelFitsGsTR, "labelFitsGsTR");
            this.errorProviderNumCheck.SetError(this.labelFitsGsTR, resources.GetString("labelFitsGsTR.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.labelFitsGsTR, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelFitsGsTR.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelFitsGsTR, ((int)(resources.GetObject("labelFitsGsTR.IconPadding"))));
            this.labelFitsGsTR.Name = "labelFitsGsTR";
            this.toolTip1.SetToolTip(this.labelFitsGsTR, resources.GetString("labelFitsGsTR.ToolTip"));
            // 
            // labelFitsGsBL
            // 
            resources.ApplyResources(this.labelFitsGsBL, "labelFitsGsBL");
            this.errorProviderNumCheck.SetError(this.labelFitsGsBL, resources.GetString("labelFitsGsBL.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.labelFitsGsBL, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelFitsGsBL.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelFitsGsBL, ((int)(resources.GetObject("labelFitsGsBL.IconPadding"))));
            this.labelFitsGsBL.Name = "labelFitsGsBL";
            this.toolTip1.SetToolTip(this.labelFitsGsBL, resources.GetString("labelFitsGsBL.ToolTip"));
            // 
            // labelFitsGsBR
            // 
            resources.ApplyResources(this.labelFitsGsBR, "labelFitsGsBR");
            this.errorProviderNumCheck.SetError(this.labelFitsGsBR, resources.GetString("labelFitsGsBR.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.labelFitsGsBR, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelFitsGsBR.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelFitsGsBR, ((int)(resources.GetObject("labelFitsGsBR.IconPadding"))));
            this.labelFitsGsBR.Name = "labelFitsGsBR";
            this.toolTip1.SetToolTip(this.labelFitsGsBR, resources.GetString("labelFitsGsBR.ToolTip"));
            // 
            // labelShift
            // 
            resources.ApplyResources(this.labelShift, "labelShift");
            this.errorProviderNumCheck.SetError(this.labelShift, resources.GetString("labelShift.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.labelShift, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelShift.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelShift, ((int)(resources.GetObject("labelShift.IconPadding"))));
            this.labelShift.Name = "labelShift";
            this.toolTip1.SetToolTip(this.labelShift, resources.GetString("labelShift.ToolTip"));
            // 
            // checkBoxFocusButton
            // 
            resources.ApplyResources(this.checkBoxFocusButton, "checkBoxFocusButton");
            this.errorProviderNumCheck.SetError(this.checkBoxFocusButton, resources.GetString("checkBoxFocusButton.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.checkBoxFocusButton, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("checkBoxFocusButton.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.checkBoxFocusButton, ((int)(resources.GetObject("checkBoxFocusButton.IconPadding"))));
            this.checkBoxFocusButton.Name = "checkBoxFocusButton";
            this.toolTip1.SetToolTip(this.checkBoxFocusButton, resources.GetString("checkBoxFocusButton.ToolTip"));
            this.checkBoxFocusButton.UseVisualStyleBackColor = true;
            this.checkBoxFocusButton.CheckedChanged += new System.EventHandler(this.checkBoxFocusButton_CheckedChanged);
            // 
            // labelMean
            // 
            resources.ApplyResources(this.labelMean, "labelMean");
            this.errorProviderNumCheck.SetError(this.labelMean, resources.GetString("labelMean.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.labelMean, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelMean.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelMean, ((int)(resources.GetObject("labelMean.IconPadding"))));
            this.labelMean.Name = "labelMean";
            this.toolTip1.SetToolTip(this.labelMean, resources.GetString("labelMean.ToolTip"));
            // 
            // labelErrSumRA
            // 
            resources.ApplyResources(this.labelErrSumRA, "labelErrSumRA");
            this.labelErrSumRA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderNumCheck.SetError(this.labelErrSumRA, resources.GetString("labelErrSumRA.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.labelErrSumRA, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelErrSumRA.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelErrSumRA, ((int)(resources.GetObject("labelErrSumRA.IconPadding"))));
            this.labelErrSumRA.Name = "labelErrSumRA";
            this.toolTip1.SetToolTip(this.labelErrSumRA, resources.GetString("labelErrSumRA.ToolTip"));
            // 
            // labelErrSumDEC
            // 
            resources.ApplyResources(this.labelErrSumDEC, "labelErrSumDEC");
            this.labelErrSumDEC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderNumCheck.SetError(this.labelErrSumDEC, resources.GetString("labelErrSumDEC.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.labelErrSumDEC, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelErrSumDEC.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelErrSumDEC, ((int)(resources.GetObject("labelErrSumDEC.IconPadding"))));
            this.labelErrSumDEC.Name = "labelErrSumDEC";
            this.toolTip1.SetToolTip(this.labelErrSumDEC, resources.GetString("labelErrSumDEC.ToolTip"));
            // 
            // labelVerVal
            // 
            resources.ApplyResources(this.labelVerVal, "labelVerVal");
            this.errorProviderNumCheck.SetError(this.labelVerVal, resources.GetString("labelVerVal.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.labelVerVal, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelVerVal.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelVerVal, ((int)(resources.GetObject("labelVerVal.IconPadding"))));
            this.labelVerVal.Name = "labelVerVal";
            this.toolTip1.SetToolTip(this.labelVerVal, resources.GetString("labelVerVal.ToolTip"));
            // 
            // labelTitle
            // 
            resources.ApplyResources(this.labelTitle, "labelTitle");
            this.errorProviderNumCheck.SetError(this.labelTitle, resources.GetString("labelTitle.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.labelTitle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelTitle.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelTitle, ((int)(resources.GetObject("labelTitle.IconPadding"))));
            this.labelTitle.Name = "labelTitle";
            this.toolTip1.SetToolTip(this.labelTitle, resources.GetString("labelTitle.ToolTip"));
            this.labelTitle.Click += new System.EventHandler(this.labelTitle_Click);
            // 
            // buttonSettingsShift
            // 
            resources.ApplyResources(this.buttonSettingsShift, "buttonSettingsShift");
            this.buttonSettingsShift.BackColor = System.Drawing.Color.DimGray;
            this.errorProviderNumCheck.SetError(this.buttonSettingsShift, resources.GetString("buttonSettingsShift.Error"));
            this.buttonSettingsShift.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.errorProviderNumCheck.SetIconAlignment(this.buttonSettingsShift, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonSettingsShift.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.buttonSettingsShift, ((int)(resources.GetObject("buttonSettingsShift.IconPadding"))));
            this.buttonSettingsShift.Name = "buttonSettingsShift";
            this.toolTip1.SetToolTip(this.buttonSettingsShift, resources.GetString("buttonSettingsShift.ToolTip"));
            this.buttonSettingsShift.UseVisualStyleBackColor = false;
            this.buttonSettingsShift.Click += new System.EventHandler(this.buttonSettingsShift_Click);
            // 
            // buttonGetDark
            // 
            resources.ApplyResources(this.buttonGetDark, "buttonGetDark");
            this.buttonGetDark.BackColor = System.Drawing.Color.DimGray;
            this.errorProviderNumCheck.SetError(this.buttonGetDark, resources.GetString("buttonGetDark.Error"));
            this.buttonGetDark.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkRed;
            this.errorProviderNumCheck.SetIconAlignment(this.buttonGetDark, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonGetDark.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.buttonGetDark, ((int)(resources.GetObject("buttonGetDark.IconPadding"))));
            this.buttonGetDark.Name = "buttonGetDark";
            this.toolTip1.SetToolTip(this.buttonGetDark, resources.GetString("buttonGetDark.ToolTip"));
            this.buttonGetDark.UseVisualStyleBackColor = false;
            this.buttonGetDark.Click += new System.EventHandler(this.buttonGetDark_Click);
            // 
            // labelDark
            // 
            resources.ApplyResources(this.labelDark, "labelDark");
            this.labelDark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderNumCheck.SetError(this.labelDark, resources.GetString("labelDark.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.labelDark, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelDark.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelDark, ((int)(resources.GetObject("labelDark.IconPadding"))));
            this.labelDark.Name = "labelDark";
            this.toolTip1.SetToolTip(this.labelDark, resources.GetString("labelDark.ToolTip"));
            // 
            // buttonChooseFocuser
            // 
            resources.ApplyResources(this.buttonChooseFocuser, "buttonChooseFocuser");
            this.buttonChooseFocuser.BackColor = System.Drawing.Color.DimGray;
            this.errorProviderNumCheck.SetError(this.buttonChooseFocuser, resources.GetString("buttonChooseFocuser.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.buttonChooseFocuser, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonChooseFocuser.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.buttonChooseFocuser, ((int)(resources.GetObject("buttonChooseFocuser.IconPadding"))));
            this.buttonChooseFocuser.Name = "buttonChooseFocuser";
            this.toolTip1.SetToolTip(this.buttonChooseFocuser, resources.GetString("buttonChooseFocuser.ToolTip"));
            this.buttonChooseFocuser.UseVisualStyleBackColor = false;
            this.buttonChooseFocuser.Click += new System.EventHandler(this.buttonChooseFocuser_Click);
            // 
            // buttonConnectFocuser
            // 
            resources.ApplyResources(this.buttonConnectFocuser, "buttonConnectFocuser");
            this.buttonConnectFocuser.BackColor = System.Drawing.Color.DimGray;
            this.errorProviderNumCheck.SetError(this.buttonConnectFocuser, resources.GetString("buttonConnectFocuser.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.buttonConnectFocuser, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonConnectFocuser.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.buttonConnectFocuser, ((int)(resources.GetObject("buttonConnectFocuser.IconPadding"))));
            this.buttonConnectFocuser.Name = "buttonConnectFocuser";
            this.toolTip1.SetToolTip(this.buttonConnectFocuser, resources.GetString("buttonConnectFocuser.ToolTip"));
            this.buttonConnectFocuser.UseVisualStyleBackColor = false;
            this.buttonConnectFocuser.Click += new System.EventHandler(this.buttonConnectFocuser_Click);
            // 
            // buttonFocusPlus
            // 
            resources.ApplyResources(this.buttonFocusPlus, "buttonFocusPlus");
            this.buttonFocusPlus.BackColor = System.Drawing.Color.DimGray;
            this.errorProviderNumCheck.SetError(this.buttonFocusPlus, resources.GetString("buttonFocusPlus.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.buttonFocusPlus, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonFocusPlus.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.buttonFocusPlus, ((int)(resources.GetObject("buttonFocusPlus.IconPadding"))));
            this.buttonFocusPlus.Name = "buttonFocusPlus";
            this.toolTip1.SetToolTip(this.buttonFocusPlus, resources.GetString("buttonFocusPlus.ToolTip"));
            this.buttonFocusPlus.UseVisualStyleBackColor = false;
            this.buttonFocusPlus.Click += new System.EventHandler(this.buttonFocusPlus_Click);
            // 
            // buttonFocusMinus
            // 
            resources.ApplyResources(this.buttonFocusMinus, "buttonFocusMinus");
            this.buttonFocusMinus.BackColor = System.Drawing.Color.DimGray;
            this.errorProviderNumCheck.SetError(this.buttonFocusMinus, resources.GetString("buttonFocusMinus.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.buttonFocusMinus, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonFocusMinus.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.buttonFocusMinus, ((int)(resources.GetObject("buttonFocusMinus.IconPadding"))));
            this.buttonFocusMinus.Name = "buttonFocusMinus";
            this.toolTip1.SetToolTip(this.buttonFocusMinus, resources.GetString("buttonFocusMinus.ToolTip"));
            this.buttonFocusMinus.UseVisualStyleBackColor = false;
            this.buttonFocusMinus.Click += new System.EventHandler(this.buttonFocusMinus_Click);
            // 
            // labelFocuserPosition
            // 
            resources.ApplyResources(this.labelFocuserPosition, "labelFocuserPosition");
            this.labelFocuserPosition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderNumCheck.SetError(this.labelFocuserPosition, resources.GetString("labelFocuserPosition.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.labelFocuserPosition, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelFocuserPosition.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelFocuserPosition, ((int)(resources.GetObject("labelFocuserPosition.IconPadding"))));
            this.labelFocuserPosition.Name = "labelFocuserPosition";
            this.toolTip1.SetToolTip(this.labelFocuserPosition, resources.GetString("labelFocuserPosition.ToolTip"));
            // 
            // textBoxFocuserStep
            // 
            resources.ApplyResources(this.textBoxFocuserStep, "textBoxFocuserStep");
            this.textBoxFocuserStep.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.textBoxFocuserStep, resources.GetString("textBoxFocuserStep.Error"));
            this.textBoxFocuserStep.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.textBoxFocuserStep, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxFocuserStep.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.textBoxFocuserStep, ((int)(resources.GetObject("textBoxFocuserStep.IconPadding"))));
            this.textBoxFocuserStep.Name = "textBoxFocuserStep";
            this.toolTip1.SetToolTip(this.textBoxFocuserStep, resources.GetString("textBoxFocuserStep.ToolTip"));
            this.textBoxFocuserStep.TextChanged += new System.EventHandler(this.textBoxFocuserStep_TextChanged);
            // 
            // textBoxOffsetUL
            // 
            resources.ApplyResources(this.textBoxOffsetUL, "textBoxOffsetUL");
            this.textBoxOffsetUL.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.textBoxOffsetUL, resources.GetString("textBoxOffsetUL.Error"));
            this.textBoxOffsetUL.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.textBoxOffsetUL, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxOffsetUL.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.textBoxOffsetUL, ((int)(resources.GetObject("textBoxOffsetUL.IconPadding"))));
            this.textBoxOffsetUL.Name = "textBoxOffsetUL";
            this.toolTip1.SetToolTip(this.textBoxOffsetUL, resources.GetString("textBoxOffsetUL.ToolTip"));
            this.textBoxOffsetUL.TextChanged += new System.EventHandler(this.textBoxOffsetUL_TextChanged);
            // 
            // textBoxOffsetUR
            // 
            resources.ApplyResources(this.textBoxOffsetUR, "textBoxOffsetUR");
            this.textBoxOffsetUR.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.textBoxOffsetUR, resources.GetString("textBoxOffsetUR.Error"));
            this.textBoxOffsetUR.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.textBoxOffsetUR, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxOffsetUR.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.textBoxOffsetUR, ((int)(resources.GetObject("textBoxOffsetUR.IconPadding"))));
            this.textBoxOffsetUR.Name = "textBoxOffsetUR";
            this.toolTip1.SetToolTip(this.textBoxOffsetUR, resources.GetString("textBoxOffsetUR.ToolTip"));
            this.textBoxOffsetUR.TextChanged += new System.EventHandler(this.textBoxOffsetUR_TextChanged);
            // 
            // textBoxOffsetLL
            // 
            resources.ApplyResources(this.textBoxOffsetLL, "textBoxOffsetLL");
            this.textBoxOffsetLL.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.textBoxOffsetLL, resources.GetString("textBoxOffsetLL.Error"));
            this.textBoxOffsetLL.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.textBoxOffsetLL, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxOffsetLL.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.textBoxOffsetLL, ((int)(resources.GetObject("textBoxOffsetLL.IconPadding"))));
            this.textBoxOffsetLL.Name = "textBoxOffsetLL";
            this.toolTip1.SetToolTip(this.textBoxOffsetLL, resources.GetString("textBoxOffsetLL.ToolTip"));
            this.textBoxOffsetLL.TextChanged += new System.EventHandler(this.textBoxOffsetLL_TextChanged);
            // 
            // textBoxOffsetLR
            // 
            resources.ApplyResources(this.textBoxOffsetLR, "textBoxOffsetLR");
            this.textBoxOffsetLR.BackColor = System.Drawing.Color.Black;
            this.errorProviderNumCheck.SetError(this.textBoxOffsetLR, resources.GetString("textBoxOffsetLR.Error"));
            this.textBoxOffsetLR.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.textBoxOffsetLR, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxOffsetLR.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.textBoxOffsetLR, ((int)(resources.GetObject("textBoxOffsetLR.IconPadding"))));
            this.textBoxOffsetLR.Name = "textBoxOffsetLR";
            this.toolTip1.SetToolTip(this.textBoxOffsetLR, resources.GetString("textBoxOffsetLR.ToolTip"));
            this.textBoxOffsetLR.TextChanged += new System.EventHandler(this.textBoxOffsetLR_TextChanged);
            // 
            // labelFocuserDriverId
            // 
            resources.ApplyResources(this.labelFocuserDriverId, "labelFocuserDriverId");
            this.labelFocuserDriverId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelFocuserDriverId.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ASCOM.Chooser.Properties.Settings.Default, "FocuserDriverId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.errorProviderNumCheck.SetError(this.labelFocuserDriverId, resources.GetString("labelFocuserDriverId.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.labelFocuserDriverId, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelFocuserDriverId.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelFocuserDriverId, ((int)(resources.GetObject("labelFocuserDriverId.IconPadding"))));
            this.labelFocuserDriverId.Name = "labelFocuserDriverId";
            this.labelFocuserDriverId.Text = global::ASCOM.Chooser.Properties.Settings.Default.FocuserDriverId;
            this.toolTip1.SetToolTip(this.labelFocuserDriverId, resources.GetString("labelFocuserDriverId.ToolTip"));
            // 
            // labelFitsFolder
            // 
            resources.ApplyResources(this.labelFitsFolder, "labelFitsFolder");
            this.labelFitsFolder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelFitsFolder.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ASCOM.Chooser.Properties.Settings.Default, "FitsFolder", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.errorProviderNumCheck.SetError(this.labelFitsFolder, resources.GetString("labelFitsFolder.Error"));
            this.errorProviderNumCheck.SetIconAlignment(this.labelFitsFolder, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelFitsFolder.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelFitsFolder, ((int)(resources.GetObject("labelFitsFolder.IconPadding"))));
            this.labelFitsFolder.Name = "labelFitsFolder";
            this.labelFitsFolder.Text = global::ASCOM.Chooser.Properties.Settings.Default.FitsFolder;
            this.toolTip1.SetToolTip(this.labelFitsFolder, resources.GetString("labelFitsFolder.ToolTip"));
            // 
            // labelTelescopeDriverId
            // 
            resources.ApplyResources(this.labelTelescopeDriverId, "labelTelescopeDriverId");
            this.labelTelescopeDriverId.BackColor = System.Drawing.Color.Black;
            this.labelTelescopeDriverId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTelescopeDriverId.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ASCOM.Chooser.Properties.Settings.Default, "TelescopeDriverId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.errorProviderNumCheck.SetError(this.labelTelescopeDriverId, resources.GetString("labelTelescopeDriverId.Error"));
            this.labelTelescopeDriverId.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelTelescopeDriverId, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelTelescopeDriverId.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelTelescopeDriverId, ((int)(resources.GetObject("labelTelescopeDriverId.IconPadding"))));
            this.labelTelescopeDriverId.Name = "labelTelescopeDriverId";
            this.labelTelescopeDriverId.Text = global::ASCOM.Chooser.Properties.Settings.Default.TelescopeDriverId;
            this.toolTip1.SetToolTip(this.labelTelescopeDriverId, resources.GetString("labelTelescopeDriverId.ToolTip"));
            // 
            // labelCameraDriverId
            // 
            resources.ApplyResources(this.labelCameraDriverId, "labelCameraDriverId");
            this.labelCameraDriverId.BackColor = System.Drawing.Color.Black;
            this.labelCameraDriverId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCameraDriverId.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ASCOM.Chooser.Properties.Settings.Default, "CameraDriverId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.errorProviderNumCheck.SetError(this.labelCameraDriverId, resources.GetString("labelCameraDriverId.Error"));
            this.labelCameraDriverId.ForeColor = System.Drawing.Color.White;
            this.errorProviderNumCheck.SetIconAlignment(this.labelCameraDriverId, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelCameraDriverId.IconAlignment"))));
            this.errorProviderNumCheck.SetIconPadding(this.labelCameraDriverId, ((int)(resources.GetObject("labelCameraDriverId.IconPadding"))));
            this.labelCameraDriverId.Name = "labelCameraDriverId";
            this.labelCameraDriverId.Text = global::ASCOM.Chooser.Properties.Settings.Default.CameraDriverId;
            this.toolTip1.SetToolTip(this.labelCameraDriverId, resources.GetString("labelCameraDriverId.ToolTip"));
            // 
            // fileSystemWatcher1
            // 
            this.fileSystemWatcher1.EnableRaisingEvents = true;
            this.fileSystemWatcher1.SynchronizingObject = this;
            this.fileSystemWatcher1.Changed += new System.IO.FileSystemEventHandler(this.fileSystemWatcher1_Changed);
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.textBoxOffsetLR);
            this.Controls.Add(this.textBoxOffsetLL);
            this.Controls.Add(this.textBoxOffsetUR);
            this.Controls.Add(this.textBoxOffsetUL);
            this.Controls.Add(this.textBoxFocuserStep);
            this.Controls.Add(this.labelFocuserPosition);
            this.Controls.Add(this.labelFocuserDriverId);
            this.Controls.Add(this.buttonFocusMinus);
            this.Controls.Add(this.buttonFocusPlus);
            this.Controls.Add(this.buttonConnectFocuser);
            this.Controls.Add(this.buttonChooseFocuser);
            this.Controls.Add(this.labelDark);
            this.Controls.Add(this.buttonGetDark);
            this.Controls.Add(this.buttonSettingsShift);
            this.Controls.Add(this.panelShifter);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelVerVal);
            this.Controls.Add(this.labelErrSumDEC);
            this.Controls.Add(this.labelErrSumRA);
            this.Controls.Add(this.labelMean);
            this.Controls.Add(this.checkBoxFocusButton);
            this.Controls.Add(this.labelShift);
            this.Controls.Add(this.labelFitsGsBR);
            this.Controls.Add(this.labelFitsGsBL);
            this.Controls.Add(this.labelFitsGsTR);
            this.Controls.Add(this.labelFitsGsTL);
            this.Controls.Add(this.chartScatterPoint);
            this.Controls.Add(this.labelFitsFileName);
            this.Controls.Add(this.checkBoxFlipImageFITS);
            this.Controls.Add(this.labelFitsFolder);
            this.Controls.Add(this.buttonFitsFolder);
            this.Controls.Add(this.pictureBoxFitsGS);
            this.Controls.Add(this.pictureBoxFITS);
            this.Controls.Add(this.buttonClearFitsImage);
            this.Controls.Add(this.labelExpForm);
            this.Controls.Add(this.numericUpDownGraphScale);
            this.Controls.Add(this.chartGuideError);
            this.Controls.Add(this.checkBoxInvDEC);
            this.Controls.Add(this.labelDEC);
            this.Controls.Add(this.labelDeltaValDEC);
            this.Controls.Add(this.labelDeltaValRA);
            this.Controls.Add(this.labelDelta);
            this.Controls.Add(this.labelOffsetValDEC);
            this.Controls.Add(this.labelOffsetValRA);
            this.Controls.Add(this.labelOffset);
            this.Controls.Add(this.labelErrRmsValDEC);
            this.Controls.Add(this.labelErrRmsValRA);
            this.Controls.Add(this.labelErrDecVal);
            this.Controls.Add(this.labelErrRaVal);
            this.Controls.Add(this.labelRMS);
            this.Controls.Add(this.labelCurrentErr);
            this.Controls.Add(this.numericUpDownAgrDEC);
            this.Controls.Add(this.labelAgr);
            this.Controls.Add(this.labelRA);
            this.Controls.Add(this.numericUpDownAgrRA);
            this.Controls.Add(this.buttonStopGuide);
            this.Controls.Add(this.labelLengthDEC);
            this.Controls.Add(this.labelLengthDecVal);
            this.Controls.Add(this.labelLengthUnit);
            this.Controls.Add(this.labelLengthRaVal);
            this.Controls.Add(this.labelLengthRA);
            this.Controls.Add(this.buttonSettings);
            this.Controls.Add(this.buttonSeekGuideStar);
            this.Controls.Add(this.labelDpVal);
            this.Controls.Add(this.labelDp);
            this.Controls.Add(this.labelAccThVal);
            this.Controls.Add(this.labelAccTh);
            this.Controls.Add(this.pictureBoxGuideStar);
            this.Controls.Add(this.labelNumGuideStar);
            this.Controls.Add(this.panelSettings);
            this.Controls.Add(this.panelPlateSolve);
            this.Controls.Add(this.buttonPlateSolve);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.buttonCalibration);
            this.Controls.Add(this.labelExpUnit);
            this.Controls.Add(this.labelExpTimeVal);
            this.Controls.Add(this.labelGainVal);
            this.Controls.Add(this.labelExpTime);
            this.Controls.Add(this.labelGain);
            this.Controls.Add(this.trackBarExpTime);
            this.Controls.Add(this.trackBarGain);
            this.Controls.Add(this.labelTelescopeDriverId);
            this.Controls.Add(this.buttonChooseMount);
            this.Controls.Add(this.labelCameraDriverId);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.buttonChooseCamera);
            this.Controls.Add(this.trackBarDp);
            this.Controls.Add(this.trackBarAccTh);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mainForm_FormClosing);
            this.Load += new System.EventHandler(this.mainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarExpTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panelPlateSolve.ResumeLayout(false);
            this.panelPlateSolve.PerformLayout();
            this.panelSettings.ResumeLayout(false);
            this.panelSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutoCalThMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutoCalThMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxPulseLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinPulseLength)).EndInit();
            this.panelShifter.ResumeLayout(false);
            this.panelShifter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAstigTh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownShifterAgr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarAccTh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGuideStar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAgrRA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAgrDEC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderNumCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartGuideError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGraphScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFITS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFitsGS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartScatterPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
