namespace Zephyr
{
    using System;
    using System.Windows.Forms;
    using Steema.TeeChart;
    using Steema.TeeChart.Styles;
    using Steema.TeeChart.Tools;

    public partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.processButton = new System.Windows.Forms.Button();
            this.graphsTabControl = new System.Windows.Forms.TabControl();
            this.tachogramTabPage = new System.Windows.Forms.TabPage();
            this.tachogramChart = new TChart();
            this.tachogramSeries = new FastLine();
            this.whiteNoiseSeries = new FastLine();
            this.unSanitizedTachogramFastLine = new FastLine();
            this.spectrogramTabPage = new System.Windows.Forms.TabPage();
            this.reset3DButton = new System.Windows.Forms.Button();
            this.spectrogramChart = new TChart();
            this.spectrogramSurface = new Steema.TeeChart.Styles.Surface();
            this.rotate1 = new Steema.TeeChart.Tools.Rotate();
            this.ratioTabPage = new System.Windows.Forms.TabPage();
            this.autoScaleButton = new System.Windows.Forms.Button();
            this.ratioChart = new TChart();
            this.areaRatioFastLine = new FastLine();
            this.powerTabPage = new System.Windows.Forms.TabPage();
            this.powerChart = new TChart();
            this.totalPowerFastLine = new FastLine();
            this.highFrequencyFastLine = new FastLine();
            this.lowFrequencyFastLine = new FastLine();
            this.desTabPage = new System.Windows.Forms.TabPage();
            this.normalizedPowerTabPage = new System.Windows.Forms.TabPage();
            this.normalizedPowerDistributionChart = new TChart();
            this.normalizedHighFrequencyFastLine = new FastLine();
            this.normalizedLowFrequencyFastLine = new FastLine();
            this.timeDomainTabPage = new System.Windows.Forms.TabPage();
            this.timeDomainChart = new TChart();
            this.rootMeanSquareSuccessiveDifferencesFastLine = new FastLine();
            this.meanFastLine = new FastLine();
            this.medianFastLine = new FastLine();
            this.standardDevFastLine = new FastLine();
            this.timeDomainSignificantVariationTabPage = new System.Windows.Forms.TabPage();
            this.significantDifferenceChart = new TChart();
            this.significantDifferencePercentageFastLine = new FastLine();
            this.desChart = new TChart();
            this.desFastLine = new FastLine();
            this.blockProcessRadioButton = new System.Windows.Forms.RadioButton();
            this.rollingProcessingRadioButton = new System.Windows.Forms.RadioButton();
            this.frequencyStepsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.modelOrderNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.saveFileButton = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.samplesNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.SaveImageButton = new System.Windows.Forms.Button();
            this.imageExportSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.sanitizerWindowNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.sanitizerMedianLengthNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.sanitizerSigmaLengthNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.NormalizedUnitsCheckBox = new System.Windows.Forms.CheckBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.versionStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.fileProcessingProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.statisticsLengthNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.rootMeanSquareSuccessiveDifferencesNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.significantChangeLimitNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.graphsTabControl.SuspendLayout();
            this.tachogramTabPage.SuspendLayout();
            this.spectrogramTabPage.SuspendLayout();
            this.ratioTabPage.SuspendLayout();
            this.powerTabPage.SuspendLayout();
            this.desTabPage.SuspendLayout();
            this.normalizedPowerTabPage.SuspendLayout();
            this.timeDomainTabPage.SuspendLayout();
            this.timeDomainSignificantVariationTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frequencyStepsNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelOrderNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.samplesNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sanitizerWindowNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sanitizerMedianLengthNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sanitizerSigmaLengthNumericUpDown)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statisticsLengthNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootMeanSquareSuccessiveDifferencesNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.significantChangeLimitNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // processButton
            // 
            this.processButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.processButton.Location = new System.Drawing.Point(837, 595);
            this.processButton.Name = "processButton";
            this.processButton.Size = new System.Drawing.Size(53, 36);
            this.processButton.TabIndex = 0;
            this.processButton.Text = "Process File";
            this.processButton.UseVisualStyleBackColor = true;
            this.processButton.Click += new System.EventHandler(this.ProcessButtonClick);
            // 
            // graphsTabControl
            // 
            this.graphsTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graphsTabControl.Controls.Add(this.tachogramTabPage);
            this.graphsTabControl.Controls.Add(this.desTabPage);
            this.graphsTabControl.Controls.Add(this.timeDomainTabPage);
            this.graphsTabControl.Controls.Add(this.timeDomainSignificantVariationTabPage);
            this.graphsTabControl.Controls.Add(this.spectrogramTabPage);
            this.graphsTabControl.Controls.Add(this.powerTabPage);
            this.graphsTabControl.Controls.Add(this.normalizedPowerTabPage);
            this.graphsTabControl.Controls.Add(this.ratioTabPage);
            this.graphsTabControl.Location = new System.Drawing.Point(12, 27);
            this.graphsTabControl.Name = "graphsTabControl";
            this.graphsTabControl.SelectedIndex = 0;
            this.graphsTabControl.Size = new System.Drawing.Size(878, 529);
            this.graphsTabControl.TabIndex = 1;
            // 
            // tachogramTabPage
            // 
            this.tachogramTabPage.Controls.Add(this.tachogramChart);
            this.tachogramTabPage.Location = new System.Drawing.Point(4, 22);
            this.tachogramTabPage.Name = "tachogramTabPage";
            this.tachogramTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.tachogramTabPage.Size = new System.Drawing.Size(870, 503);
            this.tachogramTabPage.TabIndex = 0;
            this.tachogramTabPage.Text = "Tachogram";
            this.tachogramTabPage.UseVisualStyleBackColor = true;
            // 
            // tachogramChart
            // 
            this.tachogramChart.Aspect.ElevationFloat = 345D;
            this.tachogramChart.Aspect.RotationFloat = 345D;
            this.tachogramChart.Aspect.View3D = false;
            this.tachogramChart.Axes.Bottom.Automatic = true;
            this.tachogramChart.Axes.Bottom.Grid.ZPosition = 0D;
            this.tachogramChart.Axes.Bottom.Title.Caption = "Beat";
            this.tachogramChart.Axes.Bottom.Title.Lines = new string[] {
        "Beat"};
            this.tachogramChart.Axes.Depth.Automatic = true;
            this.tachogramChart.Axes.Depth.Grid.ZPosition = 0D;
            this.tachogramChart.Axes.DepthTop.Automatic = true;
            this.tachogramChart.Axes.DepthTop.Grid.ZPosition = 0D;
            this.tachogramChart.Axes.Left.AutomaticMinimum = false;
            this.tachogramChart.Axes.Left.Grid.ZPosition = 0D;
            this.tachogramChart.Axes.Left.Minimum = 0D;
            this.tachogramChart.Axes.Left.Title.Caption = "Period (msec)";
            this.tachogramChart.Axes.Left.Title.Lines = new string[] {
        "Period (msec)"};
            this.tachogramChart.Axes.Right.Automatic = true;
            this.tachogramChart.Axes.Right.Grid.Visible = false;
            this.tachogramChart.Axes.Right.Grid.ZPosition = 0D;
            this.tachogramChart.Axes.Right.Title.Angle = 90;
            this.tachogramChart.Axes.Right.Title.Caption = "Noise Power (dB)";
            this.tachogramChart.Axes.Right.Title.Lines = new string[] {
        "Noise Power (dB)"};
            this.tachogramChart.Axes.Top.Automatic = true;
            this.tachogramChart.Axes.Top.Grid.ZPosition = 0D;
            this.tachogramChart.Axes.Top.Visible = false;
            this.tachogramChart.BackColor = System.Drawing.Color.Transparent;
            this.tachogramChart.Cursor = System.Windows.Forms.Cursors.Default;
            this.tachogramChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tachogramChart.Header.Lines = new string[] {
        "TeeChart"};
            this.tachogramChart.Header.Visible = false;
            this.tachogramChart.Legend.Alignment = Steema.TeeChart.LegendAlignments.Top;
            this.tachogramChart.Legend.Shadow.Visible = true;
            this.tachogramChart.Legend.Title.Font.Bold = true;
            this.tachogramChart.Legend.Title.Pen.Visible = false;
            this.tachogramChart.Location = new System.Drawing.Point(3, 3);
            this.tachogramChart.Name = "tachogramChart";
            this.tachogramChart.Panel.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            this.tachogramChart.Panel.Brush.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tachogramChart.Panel.MarginBottom = 0D;
            this.tachogramChart.Panel.MarginLeft = 1D;
            this.tachogramChart.Panel.MarginRight = 1D;
            this.tachogramChart.Panel.MarginTop = 7D;
            this.tachogramChart.Series.Add(this.tachogramSeries);
            this.tachogramChart.Series.Add(this.whiteNoiseSeries);
            this.tachogramChart.Series.Add(this.unSanitizedTachogramFastLine);
            this.tachogramChart.Size = new System.Drawing.Size(864, 497);
            this.tachogramChart.TabIndex = 0;
            this.tachogramChart.Walls.Back.AutoHide = false;
            this.tachogramChart.Walls.Bottom.AutoHide = false;
            this.tachogramChart.Walls.Left.AutoHide = false;
            this.tachogramChart.Walls.Right.AutoHide = false;
            // 
            // tachogramSeries
            // 
            this.tachogramSeries.LinePen.Color = System.Drawing.Color.Red;
            this.tachogramSeries.LinePen.Width = 2;
            this.tachogramSeries.Marks.Callout.ArrowHead = ArrowHeadStyles.None;
            this.tachogramSeries.Marks.Callout.ArrowHeadSize = 8;
            this.tachogramSeries.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.tachogramSeries.Marks.Callout.Distance = 0;
            this.tachogramSeries.Marks.Callout.Draw3D = false;
            this.tachogramSeries.Marks.Callout.Length = 10;
            this.tachogramSeries.Marks.Callout.Style = PointerStyles.Rectangle;
            this.tachogramSeries.Marks.Shadow.Visible = true;
            this.tachogramSeries.Marks.Symbol.Shadow.Visible = true;
            this.tachogramSeries.Title = "Tachogram";
            this.tachogramSeries.XValues.DataMember = "X";
            this.tachogramSeries.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.tachogramSeries.YValues.DataMember = "Y";
            // 
            // whiteNoiseSeries
            // 
            this.whiteNoiseSeries.LinePen.Color = System.Drawing.Color.Green;
            this.whiteNoiseSeries.Marks.Callout.ArrowHead = ArrowHeadStyles.None;
            this.whiteNoiseSeries.Marks.Callout.ArrowHeadSize = 8;
            this.whiteNoiseSeries.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.whiteNoiseSeries.Marks.Callout.Distance = 0;
            this.whiteNoiseSeries.Marks.Callout.Draw3D = false;
            this.whiteNoiseSeries.Marks.Callout.Length = 10;
            this.whiteNoiseSeries.Marks.Callout.Style = PointerStyles.Rectangle;
            this.whiteNoiseSeries.Marks.Shadow.Visible = true;
            this.whiteNoiseSeries.Marks.Symbol.Shadow.Visible = true;
            this.whiteNoiseSeries.Title = "White Noise Variance";
            this.whiteNoiseSeries.VertAxis = Steema.TeeChart.Styles.VerticalAxis.Right;
            this.whiteNoiseSeries.XValues.DataMember = "X";
            this.whiteNoiseSeries.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.whiteNoiseSeries.YValues.DataMember = "Y";
            // 
            // unSanitizedTachogramFastLine
            // 
            this.unSanitizedTachogramFastLine.LinePen.Color = System.Drawing.Color.Yellow;
            this.unSanitizedTachogramFastLine.LinePen.Transparency = 80;
            this.unSanitizedTachogramFastLine.LinePen.Width = 2;
            this.unSanitizedTachogramFastLine.Marks.Callout.ArrowHead = ArrowHeadStyles.None;
            this.unSanitizedTachogramFastLine.Marks.Callout.ArrowHeadSize = 8;
            this.unSanitizedTachogramFastLine.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.unSanitizedTachogramFastLine.Marks.Callout.Distance = 0;
            this.unSanitizedTachogramFastLine.Marks.Callout.Draw3D = false;
            this.unSanitizedTachogramFastLine.Marks.Callout.Length = 10;
            this.unSanitizedTachogramFastLine.Marks.Callout.Style = PointerStyles.Rectangle;
            this.unSanitizedTachogramFastLine.Marks.Shadow.Visible = true;
            this.unSanitizedTachogramFastLine.Marks.Symbol.Shadow.Visible = true;
            this.unSanitizedTachogramFastLine.Title = "Unsanitized Tachogram";
            this.unSanitizedTachogramFastLine.XValues.DataMember = "X";
            this.unSanitizedTachogramFastLine.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.unSanitizedTachogramFastLine.YValues.DataMember = "Y";
            // 
            // desTabPage
            // 
            this.desTabPage.Controls.Add(this.desChart);
            this.desTabPage.Location = new System.Drawing.Point(4, 22);
            this.desTabPage.Name = "desTabPage";
            this.desTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.desTabPage.Size = new System.Drawing.Size(870, 503);
            this.desTabPage.TabIndex = 4;
            this.desTabPage.Text = "Discrete Event Sequence";
            this.desTabPage.UseVisualStyleBackColor = true;
            // 
            // desChart
            // 
            this.desChart.Aspect.ElevationFloat = 345D;
            this.desChart.Aspect.RotationFloat = 345D;
            this.desChart.Aspect.View3D = false;
            this.desChart.Axes.Bottom.Automatic = true;
            this.desChart.Axes.Bottom.Grid.ZPosition = 0D;
            this.desChart.Axes.Bottom.Title.Caption = "Cumulative Time (sec)";
            this.desChart.Axes.Bottom.Title.Lines = new string[] {
        "Cumulative Time (sec)"};
            this.desChart.Axes.Depth.Automatic = true;
            this.desChart.Axes.Depth.Grid.ZPosition = 0D;
            this.desChart.Axes.DepthTop.Automatic = true;
            this.desChart.Axes.DepthTop.Grid.ZPosition = 0D;
            this.desChart.Axes.Left.Automatic = true;
            this.desChart.Axes.Left.Grid.ZPosition = 0D;
            this.desChart.Axes.Left.Title.Caption = "R to R interval (msec)";
            this.desChart.Axes.Left.Title.Lines = new string[] {
        "R to R interval (msec)"};
            this.desChart.Axes.Right.Automatic = true;
            this.desChart.Axes.Right.Grid.ZPosition = 0D;
            this.desChart.Axes.Top.Automatic = true;
            this.desChart.Axes.Top.Grid.ZPosition = 0D;
            this.desChart.BackColor = System.Drawing.Color.Transparent;
            this.desChart.Cursor = System.Windows.Forms.Cursors.Default;
            this.desChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.desChart.Header.Lines = new string[] {
        "TeeChart"};
            this.desChart.Header.Visible = false;
            this.desChart.Legend.Shadow.Visible = true;
            this.desChart.Legend.Title.Font.Bold = true;
            this.desChart.Legend.Title.Pen.Visible = false;
            this.desChart.Legend.Visible = false;
            this.desChart.Location = new System.Drawing.Point(3, 3);
            this.desChart.Name = "desChart";
            this.desChart.Panel.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            this.desChart.Panel.Brush.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            this.desChart.Panel.MarginBottom = 0D;
            this.desChart.Panel.MarginLeft = 1D;
            this.desChart.Panel.MarginRight = 1D;
            this.desChart.Panel.MarginTop = 7D;
            this.desChart.Series.Add(this.desFastLine);
            this.desChart.Size = new System.Drawing.Size(864, 497);
            this.desChart.TabIndex = 0;
            this.desChart.Walls.Back.AutoHide = false;
            this.desChart.Walls.Bottom.AutoHide = false;
            this.desChart.Walls.Left.AutoHide = false;
            this.desChart.Walls.Right.AutoHide = false;
            // 
            // desFastLine
            // 
            this.desFastLine.LinePen.Color = System.Drawing.Color.Red;
            this.desFastLine.Marks.Callout.ArrowHead = ArrowHeadStyles.None;
            this.desFastLine.Marks.Callout.ArrowHeadSize = 8;
            this.desFastLine.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.desFastLine.Marks.Callout.Distance = 0;
            this.desFastLine.Marks.Callout.Draw3D = false;
            this.desFastLine.Marks.Callout.Length = 10;
            this.desFastLine.Marks.Callout.Style = PointerStyles.Rectangle;
            this.desFastLine.Marks.Shadow.Visible = true;
            this.desFastLine.Marks.Symbol.Shadow.Visible = true;
            this.desFastLine.Title = "Discrete Event Sequence ";
            this.desFastLine.XValues.DataMember = "X";
            this.desFastLine.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.desFastLine.YValues.DataMember = "Y";
            // 
            // timeDomainTabPage
            // 
            this.timeDomainTabPage.Controls.Add(this.timeDomainChart);
            this.timeDomainTabPage.Location = new System.Drawing.Point(4, 22);
            this.timeDomainTabPage.Name = "timeDomainTabPage";
            this.timeDomainTabPage.Size = new System.Drawing.Size(870, 503);
            this.timeDomainTabPage.TabIndex = 5;
            this.timeDomainTabPage.Text = "Time Domain Analysis";
            this.timeDomainTabPage.UseVisualStyleBackColor = true;
            // 
            // timeDomainChart
            // 
            this.timeDomainChart.Aspect.ElevationFloat = 345D;
            this.timeDomainChart.Aspect.RotationFloat = 345D;
            this.timeDomainChart.Aspect.View3D = false;
            this.timeDomainChart.Axes.Bottom.Automatic = true;
            this.timeDomainChart.Axes.Bottom.Grid.ZPosition = 0D;
            this.timeDomainChart.Axes.Bottom.Title.Caption = "Beat";
            this.timeDomainChart.Axes.Bottom.Title.Lines = new string[] {
        "Beat"};
            this.timeDomainChart.Axes.Depth.Automatic = true;
            this.timeDomainChart.Axes.Depth.Grid.ZPosition = 0D;
            this.timeDomainChart.Axes.DepthTop.Automatic = true;
            this.timeDomainChart.Axes.DepthTop.Grid.ZPosition = 0D;
            this.timeDomainChart.Axes.Left.Automatic = true;
            this.timeDomainChart.Axes.Left.Grid.ZPosition = 0D;
            this.timeDomainChart.Axes.Left.Title.Caption = "RR inteval (msec)";
            this.timeDomainChart.Axes.Left.Title.Lines = new string[] {
        "RR inteval (msec)"};
            this.timeDomainChart.Axes.Right.Automatic = true;
            this.timeDomainChart.Axes.Right.Grid.Visible = false;
            this.timeDomainChart.Axes.Right.Grid.ZPosition = 0D;
            this.timeDomainChart.Axes.Right.Title.Angle = 90;
            this.timeDomainChart.Axes.Right.Title.Caption = "RMSSD / Std. Dev (msec)";
            this.timeDomainChart.Axes.Right.Title.Lines = new string[] {
        "RMSSD / Std. Dev (msec)"};
            this.timeDomainChart.Axes.Top.Automatic = true;
            this.timeDomainChart.Axes.Top.Grid.ZPosition = 0D;
            this.timeDomainChart.BackColor = System.Drawing.Color.Transparent;
            this.timeDomainChart.Cursor = System.Windows.Forms.Cursors.Default;
            this.timeDomainChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.timeDomainChart.Header.Lines = new string[] {
        "TeeChart"};
            this.timeDomainChart.Header.Visible = false;
            this.timeDomainChart.Legend.Alignment = Steema.TeeChart.LegendAlignments.Top;
            this.timeDomainChart.Legend.Shadow.Visible = true;
            this.timeDomainChart.Legend.Title.Font.Bold = true;
            this.timeDomainChart.Legend.Title.Pen.Visible = false;
            this.timeDomainChart.Location = new System.Drawing.Point(0, 0);
            this.timeDomainChart.Name = "timeDomainChart";
            this.timeDomainChart.Panel.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            this.timeDomainChart.Panel.Brush.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            this.timeDomainChart.Panel.MarginBottom = 0D;
            this.timeDomainChart.Panel.MarginLeft = 1D;
            this.timeDomainChart.Panel.MarginRight = 1D;
            this.timeDomainChart.Panel.MarginTop = 7D;
            this.timeDomainChart.Series.Add(this.rootMeanSquareSuccessiveDifferencesFastLine);
            this.timeDomainChart.Series.Add(this.meanFastLine);
            this.timeDomainChart.Series.Add(this.medianFastLine);
            this.timeDomainChart.Series.Add(this.standardDevFastLine);
            this.timeDomainChart.Size = new System.Drawing.Size(870, 503);
            this.timeDomainChart.TabIndex = 0;
            this.timeDomainChart.Walls.Back.AutoHide = false;
            this.timeDomainChart.Walls.Bottom.AutoHide = false;
            this.timeDomainChart.Walls.Left.AutoHide = false;
            this.timeDomainChart.Walls.Right.AutoHide = false;
            // 
            // rootMeanSquareSuccessiveDifferencesFastLine
            // 
            this.rootMeanSquareSuccessiveDifferencesFastLine.LinePen.Color = System.Drawing.Color.Red;
            this.rootMeanSquareSuccessiveDifferencesFastLine.LinePen.Width = 2;
            this.rootMeanSquareSuccessiveDifferencesFastLine.Marks.Callout.ArrowHead = ArrowHeadStyles.None;
            this.rootMeanSquareSuccessiveDifferencesFastLine.Marks.Callout.ArrowHeadSize = 8;
            this.rootMeanSquareSuccessiveDifferencesFastLine.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.rootMeanSquareSuccessiveDifferencesFastLine.Marks.Callout.Distance = 0;
            this.rootMeanSquareSuccessiveDifferencesFastLine.Marks.Callout.Draw3D = false;
            this.rootMeanSquareSuccessiveDifferencesFastLine.Marks.Callout.Length = 10;
            this.rootMeanSquareSuccessiveDifferencesFastLine.Marks.Callout.Style = PointerStyles.Rectangle;
            this.rootMeanSquareSuccessiveDifferencesFastLine.Marks.Shadow.Visible = true;
            this.rootMeanSquareSuccessiveDifferencesFastLine.Marks.Symbol.Shadow.Visible = true;
            this.rootMeanSquareSuccessiveDifferencesFastLine.Title = "RMSSD";
            this.rootMeanSquareSuccessiveDifferencesFastLine.VertAxis = Steema.TeeChart.Styles.VerticalAxis.Right;
            this.rootMeanSquareSuccessiveDifferencesFastLine.XValues.DataMember = "X";
            this.rootMeanSquareSuccessiveDifferencesFastLine.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.rootMeanSquareSuccessiveDifferencesFastLine.YValues.DataMember = "Y";
            // 
            // meanFastLine
            // 
            this.meanFastLine.LinePen.Color = System.Drawing.Color.Green;
            this.meanFastLine.LinePen.Width = 2;
            this.meanFastLine.Marks.Callout.ArrowHead = ArrowHeadStyles.None;
            this.meanFastLine.Marks.Callout.ArrowHeadSize = 8;
            this.meanFastLine.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.meanFastLine.Marks.Callout.Distance = 0;
            this.meanFastLine.Marks.Callout.Draw3D = false;
            this.meanFastLine.Marks.Callout.Length = 10;
            this.meanFastLine.Marks.Callout.Style = PointerStyles.Rectangle;
            this.meanFastLine.Marks.Shadow.Visible = true;
            this.meanFastLine.Marks.Symbol.Shadow.Visible = true;
            this.meanFastLine.Title = "Mean";
            this.meanFastLine.XValues.DataMember = "X";
            this.meanFastLine.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.meanFastLine.YValues.DataMember = "Y";
            // 
            // medianFastLine
            // 
            this.medianFastLine.LinePen.Color = System.Drawing.Color.Yellow;
            this.medianFastLine.LinePen.Width = 2;
            this.medianFastLine.Marks.Callout.ArrowHead = ArrowHeadStyles.None;
            this.medianFastLine.Marks.Callout.ArrowHeadSize = 8;
            this.medianFastLine.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.medianFastLine.Marks.Callout.Distance = 0;
            this.medianFastLine.Marks.Callout.Draw3D = false;
            this.medianFastLine.Marks.Callout.Length = 10;
            this.medianFastLine.Marks.Callout.Style = PointerStyles.Rectangle;
            this.medianFastLine.Marks.Shadow.Visible = true;
            this.medianFastLine.Marks.Symbol.Shadow.Visible = true;
            this.medianFastLine.Title = "Median";
            this.medianFastLine.XValues.DataMember = "X";
            this.medianFastLine.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.medianFastLine.YValues.DataMember = "Y";
            // 
            // standardDevFastLine
            // 
            this.standardDevFastLine.LinePen.Color = System.Drawing.Color.Blue;
            this.standardDevFastLine.LinePen.Width = 2;
            this.standardDevFastLine.Marks.Callout.ArrowHead = ArrowHeadStyles.None;
            this.standardDevFastLine.Marks.Callout.ArrowHeadSize = 8;
            this.standardDevFastLine.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.standardDevFastLine.Marks.Callout.Distance = 0;
            this.standardDevFastLine.Marks.Callout.Draw3D = false;
            this.standardDevFastLine.Marks.Callout.Length = 10;
            this.standardDevFastLine.Marks.Callout.Style = PointerStyles.Rectangle;
            this.standardDevFastLine.Marks.Shadow.Visible = true;
            this.standardDevFastLine.Marks.Symbol.Shadow.Visible = true;
            this.standardDevFastLine.Title = "Std. Dev. (σ)";
            this.standardDevFastLine.VertAxis = Steema.TeeChart.Styles.VerticalAxis.Right;
            this.standardDevFastLine.XValues.DataMember = "X";
            this.standardDevFastLine.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.standardDevFastLine.YValues.DataMember = "Y";
            // 
            // timeDomainSignificantVariationTabPage
            // 
            this.timeDomainSignificantVariationTabPage.Controls.Add(this.significantDifferenceChart);
            this.timeDomainSignificantVariationTabPage.Location = new System.Drawing.Point(4, 22);
            this.timeDomainSignificantVariationTabPage.Name = "timeDomainSignificantVariationTabPage";
            this.timeDomainSignificantVariationTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.timeDomainSignificantVariationTabPage.Size = new System.Drawing.Size(870, 503);
            this.timeDomainSignificantVariationTabPage.TabIndex = 7;
            this.timeDomainSignificantVariationTabPage.Text = "TD Significant Variation";
            this.timeDomainSignificantVariationTabPage.UseVisualStyleBackColor = true;
            // 
            // significantDifferenceChart
            // 
            this.significantDifferenceChart.Aspect.ElevationFloat = 345D;
            this.significantDifferenceChart.Aspect.RotationFloat = 345D;
            this.significantDifferenceChart.Aspect.View3D = false;
            this.significantDifferenceChart.Axes.Bottom.Automatic = true;
            this.significantDifferenceChart.Axes.Bottom.Grid.ZPosition = 0D;
            this.significantDifferenceChart.Axes.Bottom.Title.Caption = "Beat";
            this.significantDifferenceChart.Axes.Bottom.Title.Lines = new string[] {
        "Beat"};
            this.significantDifferenceChart.Axes.Depth.Automatic = true;
            this.significantDifferenceChart.Axes.Depth.Grid.ZPosition = 0D;
            this.significantDifferenceChart.Axes.DepthTop.Automatic = true;
            this.significantDifferenceChart.Axes.DepthTop.Grid.ZPosition = 0D;
            this.significantDifferenceChart.Axes.Left.AutomaticMaximum = false;
            this.significantDifferenceChart.Axes.Left.AutomaticMinimum = false;
            this.significantDifferenceChart.Axes.Left.Grid.ZPosition = 0D;
            this.significantDifferenceChart.Axes.Left.Maximum = 100D;
            this.significantDifferenceChart.Axes.Left.Minimum = 0D;
            this.significantDifferenceChart.Axes.Left.Title.Caption = "% exceeding limit";
            this.significantDifferenceChart.Axes.Left.Title.Lines = new string[] {
        "% exceeding limit"};
            this.significantDifferenceChart.Axes.Right.Automatic = true;
            this.significantDifferenceChart.Axes.Right.Grid.ZPosition = 0D;
            this.significantDifferenceChart.Axes.Top.Automatic = true;
            this.significantDifferenceChart.Axes.Top.Grid.ZPosition = 0D;
            this.significantDifferenceChart.BackColor = System.Drawing.Color.Transparent;
            this.significantDifferenceChart.Cursor = System.Windows.Forms.Cursors.Default;
            this.significantDifferenceChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.significantDifferenceChart.Header.Lines = new string[] {
        "TeeChart"};
            this.significantDifferenceChart.Header.Visible = false;
            this.significantDifferenceChart.Legend.Alignment = Steema.TeeChart.LegendAlignments.Top;
            this.significantDifferenceChart.Legend.Shadow.Visible = true;
            this.significantDifferenceChart.Legend.Title.Font.Bold = true;
            this.significantDifferenceChart.Legend.Title.Pen.Visible = false;
            this.significantDifferenceChart.Legend.Visible = false;
            this.significantDifferenceChart.Location = new System.Drawing.Point(3, 3);
            this.significantDifferenceChart.Name = "significantDifferenceChart";
            this.significantDifferenceChart.Panel.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            this.significantDifferenceChart.Panel.Brush.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            this.significantDifferenceChart.Panel.MarginBottom = 0D;
            this.significantDifferenceChart.Panel.MarginLeft = 1D;
            this.significantDifferenceChart.Panel.MarginRight = 1D;
            this.significantDifferenceChart.Panel.MarginTop = 7D;
            this.significantDifferenceChart.Series.Add(this.significantDifferencePercentageFastLine);
            this.significantDifferenceChart.Size = new System.Drawing.Size(864, 497);
            this.significantDifferenceChart.TabIndex = 0;
            this.significantDifferenceChart.Walls.Back.AutoHide = false;
            this.significantDifferenceChart.Walls.Bottom.AutoHide = false;
            this.significantDifferenceChart.Walls.Left.AutoHide = false;
            this.significantDifferenceChart.Walls.Right.AutoHide = false;
            // 
            // significantDifferencePercentageFastLine
            // 
            this.significantDifferencePercentageFastLine.LinePen.Color = System.Drawing.Color.Red;
            this.significantDifferencePercentageFastLine.Marks.Callout.ArrowHead = ArrowHeadStyles.None;
            this.significantDifferencePercentageFastLine.Marks.Callout.ArrowHeadSize = 8;
            this.significantDifferencePercentageFastLine.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.significantDifferencePercentageFastLine.Marks.Callout.Distance = 0;
            this.significantDifferencePercentageFastLine.Marks.Callout.Draw3D = false;
            this.significantDifferencePercentageFastLine.Marks.Callout.Length = 10;
            this.significantDifferencePercentageFastLine.Marks.Callout.Style = PointerStyles.Rectangle;
            this.significantDifferencePercentageFastLine.Marks.Shadow.Visible = true;
            this.significantDifferencePercentageFastLine.Marks.Symbol.Shadow.Visible = true;
            this.significantDifferencePercentageFastLine.Title = "Percentage with variation > Limit";
            this.significantDifferencePercentageFastLine.XValues.DataMember = "X";
            this.significantDifferencePercentageFastLine.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.significantDifferencePercentageFastLine.YValues.DataMember = "Y";
            // 
            // spectrogramTabPage
            // 
            this.spectrogramTabPage.Controls.Add(this.reset3DButton);
            this.spectrogramTabPage.Controls.Add(this.spectrogramChart);
            this.spectrogramTabPage.Location = new System.Drawing.Point(4, 22);
            this.spectrogramTabPage.Name = "spectrogramTabPage";
            this.spectrogramTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.spectrogramTabPage.Size = new System.Drawing.Size(870, 503);
            this.spectrogramTabPage.TabIndex = 1;
            this.spectrogramTabPage.Text = "Spectrogram";
            this.spectrogramTabPage.UseVisualStyleBackColor = true;
            // 
            // reset3DButton
            // 
            this.reset3DButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.reset3DButton.Location = new System.Drawing.Point(789, 6);
            this.reset3DButton.Name = "reset3DButton";
            this.reset3DButton.Size = new System.Drawing.Size(75, 24);
            this.reset3DButton.TabIndex = 1;
            this.reset3DButton.Text = "Reset 3D";
            this.reset3DButton.UseVisualStyleBackColor = true;
            this.reset3DButton.Click += new System.EventHandler(this.Reset3DButtonClick);
            // 
            // spectrogramChart
            // 
            this.spectrogramChart.Aspect.Chart3DPercent = 100;
            this.spectrogramChart.Aspect.Elevation = 270;
            this.spectrogramChart.Aspect.ElevationFloat = 270D;
            this.spectrogramChart.Aspect.Orthogonal = false;
            this.spectrogramChart.Aspect.Perspective = 0;
            this.spectrogramChart.Aspect.Rotation = 360;
            this.spectrogramChart.Aspect.RotationFloat = 360D;
            this.spectrogramChart.Aspect.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.spectrogramChart.Aspect.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.spectrogramChart.Aspect.Zoom = 54;
            this.spectrogramChart.Aspect.ZoomText = false;
            this.spectrogramChart.Axes.Bottom.Automatic = true;
            this.spectrogramChart.Axes.Bottom.Grid.ZPosition = 0D;
            this.spectrogramChart.Axes.Bottom.Increment = 0.05D;
            this.spectrogramChart.Axes.Bottom.Title.Caption = "Frequency (c/b)";
            this.spectrogramChart.Axes.Bottom.Title.Lines = new string[] {
        "Frequency (c/b)"};
            this.spectrogramChart.Axes.Depth.Automatic = true;
            this.spectrogramChart.Axes.Depth.Grid.ZPosition = 0D;
            this.spectrogramChart.Axes.Depth.Title.Angle = 90;
            this.spectrogramChart.Axes.Depth.Title.Caption = "   Spectrogram";
            this.spectrogramChart.Axes.Depth.Title.Lines = new string[] {
        "   Spectrogram"};
            this.spectrogramChart.Axes.Depth.Visible = true;
            this.spectrogramChart.Axes.DepthTop.Automatic = true;
            this.spectrogramChart.Axes.DepthTop.Grid.ZPosition = 0D;
            this.spectrogramChart.Axes.DepthTop.Increment = 1D;
            this.spectrogramChart.Axes.DepthTop.MinorTickCount = 4;
            this.spectrogramChart.Axes.DepthTop.Title.Caption = "Sample Set";
            this.spectrogramChart.Axes.DepthTop.Title.Lines = new string[] {
        "Sample Set"};
            this.spectrogramChart.Axes.Left.Automatic = true;
            this.spectrogramChart.Axes.Left.AxisPen.Width = 4;
            this.spectrogramChart.Axes.Left.Grid.ZPosition = 0D;
            this.spectrogramChart.Axes.Left.Ticks.Length = 10;
            this.spectrogramChart.Axes.Left.Title.Caption = "dB";
            this.spectrogramChart.Axes.Left.Title.Lines = new string[] {
        "dB"};
            this.spectrogramChart.Axes.Left.Visible = false;
            this.spectrogramChart.Axes.Right.Automatic = true;
            this.spectrogramChart.Axes.Right.Grid.ZPosition = 0D;
            this.spectrogramChart.Axes.Right.Visible = false;
            this.spectrogramChart.Axes.Top.Automatic = true;
            this.spectrogramChart.Axes.Top.Grid.ZPosition = 0D;
            this.spectrogramChart.Axes.Top.Visible = false;
            this.spectrogramChart.BackColor = System.Drawing.Color.Transparent;
            this.spectrogramChart.Cursor = System.Windows.Forms.Cursors.Default;
            this.spectrogramChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spectrogramChart.Header.Lines = new string[] {
        "TeeChart"};
            this.spectrogramChart.Header.Visible = false;
            this.spectrogramChart.Legend.MaxNumRows = 8;
            this.spectrogramChart.Legend.Shadow.Visible = true;
            this.spectrogramChart.Legend.Symbol.Continous = true;
            this.spectrogramChart.Legend.TextStyle = Steema.TeeChart.LegendTextStyles.Value;
            this.spectrogramChart.Legend.Title.Font.Bold = true;
            this.spectrogramChart.Legend.Title.Lines = new string[] {
        "PSD dB Scale"};
            this.spectrogramChart.Legend.Title.Pen.Visible = false;
            this.spectrogramChart.Legend.VertSpacing = 2;
            this.spectrogramChart.Location = new System.Drawing.Point(3, 3);
            this.spectrogramChart.Name = "spectrogramChart";
            this.spectrogramChart.Panel.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            this.spectrogramChart.Panel.Brush.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            this.spectrogramChart.Panel.MarginBottom = 0D;
            this.spectrogramChart.Panel.MarginLeft = 0D;
            this.spectrogramChart.Panel.MarginRight = 0D;
            this.spectrogramChart.Panel.MarginTop = 0D;
            this.spectrogramChart.Panning.Allow = Steema.TeeChart.ScrollModes.None;
            this.spectrogramChart.Series.Add(this.spectrogramSurface);
            this.spectrogramChart.Size = new System.Drawing.Size(864, 497);
            this.spectrogramChart.TabIndex = 0;
            this.spectrogramChart.Tools.Add(this.rotate1);
            this.spectrogramChart.Walls.Back.AutoHide = false;
            this.spectrogramChart.Walls.Bottom.AutoHide = false;
            this.spectrogramChart.Walls.Left.AutoHide = false;
            this.spectrogramChart.Walls.Right.AutoHide = false;
            this.spectrogramChart.Zoom.Allow = false;
            // 
            // spectrogramSurface
            // 
            this.spectrogramSurface.Brush.Color = System.Drawing.Color.FromArgb(255, 0, 0);
            this.spectrogramSurface.EndColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.spectrogramSurface.IrregularGrid = true;
            this.spectrogramSurface.Marks.Callout.ArrowHead = ArrowHeadStyles.None;
            this.spectrogramSurface.Marks.Callout.ArrowHeadSize = 8;
            this.spectrogramSurface.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.spectrogramSurface.Marks.Callout.Distance = 0;
            this.spectrogramSurface.Marks.Callout.Draw3D = false;
            this.spectrogramSurface.Marks.Callout.Length = 10;
            this.spectrogramSurface.Marks.Callout.Style = PointerStyles.Rectangle;
            this.spectrogramSurface.Marks.Shadow.Visible = true;
            this.spectrogramSurface.Marks.Symbol.Shadow.Visible = true;
            this.spectrogramSurface.MidColor = System.Drawing.Color.FromArgb(0, 0, 128);
            this.spectrogramSurface.NumXValues = 64;
            this.spectrogramSurface.NumZValues = 64;
            this.spectrogramSurface.PaletteMin = 0D;
            this.spectrogramSurface.PaletteStep = 0D;
            this.spectrogramSurface.PaletteSteps = 100;
            this.spectrogramSurface.PaletteStyle = Steema.TeeChart.Styles.PaletteStyles.Strong;
            this.spectrogramSurface.Pen.Visible = false;
            this.spectrogramSurface.SmoothPalette = true;
            this.spectrogramSurface.StartColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.spectrogramSurface.Title = "surface1";
            this.spectrogramSurface.XValues.DataMember = "X";
            this.spectrogramSurface.YValues.DataMember = "Y";
            this.spectrogramSurface.ZValues.DataMember = "Z";
            // 
            // ratioTabPage
            // 
            this.ratioTabPage.Controls.Add(this.autoScaleButton);
            this.ratioTabPage.Controls.Add(this.ratioChart);
            this.ratioTabPage.Location = new System.Drawing.Point(4, 22);
            this.ratioTabPage.Name = "ratioTabPage";
            this.ratioTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ratioTabPage.Size = new System.Drawing.Size(870, 503);
            this.ratioTabPage.TabIndex = 2;
            this.ratioTabPage.Text = "Band Power Ratio";
            this.ratioTabPage.UseVisualStyleBackColor = true;
            // 
            // autoScaleButton
            // 
            this.autoScaleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autoScaleButton.Location = new System.Drawing.Point(789, 6);
            this.autoScaleButton.Name = "autoScaleButton";
            this.autoScaleButton.Size = new System.Drawing.Size(75, 23);
            this.autoScaleButton.TabIndex = 1;
            this.autoScaleButton.Text = "AutoScale";
            this.autoScaleButton.UseVisualStyleBackColor = true;
            this.autoScaleButton.Click += new System.EventHandler(this.AutoScaleButtonClick);
            // 
            // ratioChart
            // 
            this.ratioChart.Aspect.ElevationFloat = 345D;
            this.ratioChart.Aspect.RotationFloat = 345D;
            this.ratioChart.Aspect.View3D = false;
            this.ratioChart.Axes.Bottom.Automatic = true;
            this.ratioChart.Axes.Bottom.Grid.ZPosition = 0D;
            this.ratioChart.Axes.Bottom.Title.Caption = "Specrogram";
            this.ratioChart.Axes.Bottom.Title.Lines = new string[] {
        "Specrogram"};
            this.ratioChart.Axes.Depth.Automatic = true;
            this.ratioChart.Axes.Depth.Grid.ZPosition = 0D;
            this.ratioChart.Axes.DepthTop.Automatic = true;
            this.ratioChart.Axes.DepthTop.Grid.ZPosition = 0D;
            this.ratioChart.Axes.Left.AutomaticMaximum = false;
            this.ratioChart.Axes.Left.AutomaticMinimum = false;
            this.ratioChart.Axes.Left.Grid.ZPosition = 0D;
            this.ratioChart.Axes.Left.Maximum = 20D;
            this.ratioChart.Axes.Left.Minimum = 0D;
            this.ratioChart.Axes.Left.Title.Caption = "Area Ratio";
            this.ratioChart.Axes.Left.Title.Lines = new string[] {
        "Area Ratio"};
            this.ratioChart.Axes.Right.AutomaticMaximum = false;
            this.ratioChart.Axes.Right.AutomaticMinimum = false;
            this.ratioChart.Axes.Right.Grid.Visible = false;
            this.ratioChart.Axes.Right.Grid.ZPosition = 0D;
            this.ratioChart.Axes.Right.Maximum = 75D;
            this.ratioChart.Axes.Right.Minimum = 0D;
            this.ratioChart.Axes.Right.Title.Angle = 90;
            this.ratioChart.Axes.Right.Title.Caption = "Peak Ratio";
            this.ratioChart.Axes.Right.Title.Lines = new string[] {
        "Peak Ratio"};
            this.ratioChart.Axes.Top.Automatic = true;
            this.ratioChart.Axes.Top.Grid.ZPosition = 0D;
            this.ratioChart.Axes.Top.Visible = false;
            this.ratioChart.BackColor = System.Drawing.Color.Transparent;
            this.ratioChart.Cursor = System.Windows.Forms.Cursors.Default;
            this.ratioChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ratioChart.Header.Lines = new string[] {
        "TeeChart"};
            this.ratioChart.Header.Visible = false;
            this.ratioChart.Legend.Alignment = Steema.TeeChart.LegendAlignments.Top;
            this.ratioChart.Legend.Shadow.Visible = true;
            this.ratioChart.Legend.Title.Font.Bold = true;
            this.ratioChart.Legend.Title.Pen.Visible = false;
            this.ratioChart.Legend.Title.Visible = false;
            this.ratioChart.Legend.Visible = false;
            this.ratioChart.Location = new System.Drawing.Point(3, 3);
            this.ratioChart.Name = "ratioChart";
            this.ratioChart.Panel.Bevel.ColorOne = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ratioChart.Panel.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            this.ratioChart.Panel.Brush.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ratioChart.Panel.MarginBottom = 0D;
            this.ratioChart.Panel.MarginLeft = 1D;
            this.ratioChart.Panel.MarginRight = 1D;
            this.ratioChart.Panel.MarginTop = 7D;
            this.ratioChart.Series.Add(this.areaRatioFastLine);
            this.ratioChart.Size = new System.Drawing.Size(864, 497);
            this.ratioChart.TabIndex = 0;
            this.ratioChart.Walls.Back.AutoHide = false;
            this.ratioChart.Walls.Bottom.AutoHide = false;
            this.ratioChart.Walls.Left.AutoHide = false;
            this.ratioChart.Walls.Right.AutoHide = false;
            // 
            // areaRatioFastLine
            // 
            this.areaRatioFastLine.LinePen.Color = System.Drawing.Color.Red;
            this.areaRatioFastLine.LinePen.Width = 2;
            this.areaRatioFastLine.Marks.Callout.ArrowHead = ArrowHeadStyles.None;
            this.areaRatioFastLine.Marks.Callout.ArrowHeadSize = 8;
            this.areaRatioFastLine.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.areaRatioFastLine.Marks.Callout.Distance = 0;
            this.areaRatioFastLine.Marks.Callout.Draw3D = false;
            this.areaRatioFastLine.Marks.Callout.Length = 10;
            this.areaRatioFastLine.Marks.Callout.Style = PointerStyles.Rectangle;
            this.areaRatioFastLine.Marks.Shadow.Visible = true;
            this.areaRatioFastLine.Marks.Symbol.Shadow.Visible = true;
            this.areaRatioFastLine.Title = "LF/HF Area Ratio";
            this.areaRatioFastLine.XValues.DataMember = "X";
            this.areaRatioFastLine.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.areaRatioFastLine.YValues.DataMember = "Y";
            // 
            // powerTabPage
            // 
            this.powerTabPage.Controls.Add(this.powerChart);
            this.powerTabPage.Location = new System.Drawing.Point(4, 22);
            this.powerTabPage.Name = "powerTabPage";
            this.powerTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.powerTabPage.Size = new System.Drawing.Size(870, 503);
            this.powerTabPage.TabIndex = 3;
            this.powerTabPage.Text = "Power Distribution";
            this.powerTabPage.UseVisualStyleBackColor = true;
            // 
            // powerChart
            // 
            this.powerChart.Aspect.ElevationFloat = 345D;
            this.powerChart.Aspect.RotationFloat = 345D;
            this.powerChart.Aspect.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.powerChart.Aspect.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.powerChart.Aspect.View3D = false;
            this.powerChart.Axes.Bottom.Automatic = true;
            this.powerChart.Axes.Bottom.Grid.ZPosition = 0D;
            this.powerChart.Axes.Bottom.Title.Caption = "Spectrogram";
            this.powerChart.Axes.Bottom.Title.Lines = new string[] {
        "Spectrogram"};
            this.powerChart.Axes.Depth.Automatic = true;
            this.powerChart.Axes.Depth.Grid.ZPosition = 0D;
            this.powerChart.Axes.DepthTop.Automatic = true;
            this.powerChart.Axes.DepthTop.Grid.ZPosition = 0D;
            this.powerChart.Axes.Left.Automatic = true;
            this.powerChart.Axes.Left.Grid.ZPosition = 0D;
            this.powerChart.Axes.Left.Title.Caption = "msec^2/Hz";
            this.powerChart.Axes.Left.Title.Lines = new string[] {
        "msec^2/Hz"};
            this.powerChart.Axes.Right.AutomaticMaximum = false;
            this.powerChart.Axes.Right.AutomaticMinimum = false;
            this.powerChart.Axes.Right.Grid.Visible = false;
            this.powerChart.Axes.Right.Grid.ZPosition = 0D;
            this.powerChart.Axes.Right.Maximum = 100D;
            this.powerChart.Axes.Right.Minimum = 0D;
            this.powerChart.Axes.Right.Title.Caption = "% of full spectrum";
            this.powerChart.Axes.Right.Title.Lines = new string[] {
        "% of full spectrum"};
            this.powerChart.Axes.Top.Automatic = true;
            this.powerChart.Axes.Top.Grid.ZPosition = 0D;
            this.powerChart.BackColor = System.Drawing.Color.Transparent;
            this.powerChart.Cursor = System.Windows.Forms.Cursors.Default;
            this.powerChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.powerChart.Header.Lines = new string[] {
        "TeeChart"};
            this.powerChart.Header.Visible = false;
            this.powerChart.Legend.Alignment = Steema.TeeChart.LegendAlignments.Top;
            this.powerChart.Legend.Shadow.Visible = true;
            this.powerChart.Legend.Title.Font.Bold = true;
            this.powerChart.Legend.Title.Pen.Visible = false;
            this.powerChart.Location = new System.Drawing.Point(3, 3);
            this.powerChart.Name = "powerChart";
            this.powerChart.Panel.Bevel.ColorOne = System.Drawing.Color.FromArgb(255, 255, 255);
            this.powerChart.Panel.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            this.powerChart.Panel.Brush.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            this.powerChart.Panel.MarginBottom = 0D;
            this.powerChart.Panel.MarginLeft = 1D;
            this.powerChart.Panel.MarginRight = 1D;
            this.powerChart.Panel.MarginTop = 7D;
            this.powerChart.Series.Add(this.totalPowerFastLine);
            this.powerChart.Series.Add(this.highFrequencyFastLine);
            this.powerChart.Series.Add(this.lowFrequencyFastLine);
            this.powerChart.Size = new System.Drawing.Size(864, 497);
            this.powerChart.TabIndex = 0;
            this.powerChart.Walls.Back.AutoHide = false;
            this.powerChart.Walls.Bottom.AutoHide = false;
            this.powerChart.Walls.Left.AutoHide = false;
            this.powerChart.Walls.Right.AutoHide = false;
            // 
            // totalPowerFastLine
            // 
            this.totalPowerFastLine.LinePen.Color = System.Drawing.Color.Red;
            this.totalPowerFastLine.LinePen.Width = 2;
            this.totalPowerFastLine.Marks.Callout.ArrowHead = ArrowHeadStyles.None;
            this.totalPowerFastLine.Marks.Callout.ArrowHeadSize = 8;
            this.totalPowerFastLine.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.totalPowerFastLine.Marks.Callout.Distance = 0;
            this.totalPowerFastLine.Marks.Callout.Draw3D = false;
            this.totalPowerFastLine.Marks.Callout.Length = 10;
            this.totalPowerFastLine.Marks.Callout.Style = PointerStyles.Rectangle;
            this.totalPowerFastLine.Marks.Shadow.Visible = true;
            this.totalPowerFastLine.Marks.Symbol.Shadow.Visible = true;
            this.totalPowerFastLine.Title = "Total Power";
            this.totalPowerFastLine.XValues.DataMember = "X";
            this.totalPowerFastLine.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.totalPowerFastLine.YValues.DataMember = "Y";
            // 
            // highFrequencyFastLine
            // 
            this.highFrequencyFastLine.LinePen.Color = System.Drawing.Color.Green;
            this.highFrequencyFastLine.LinePen.Width = 2;
            this.highFrequencyFastLine.Marks.Callout.ArrowHead = ArrowHeadStyles.None;
            this.highFrequencyFastLine.Marks.Callout.ArrowHeadSize = 8;
            this.highFrequencyFastLine.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.highFrequencyFastLine.Marks.Callout.Distance = 0;
            this.highFrequencyFastLine.Marks.Callout.Draw3D = false;
            this.highFrequencyFastLine.Marks.Callout.Length = 10;
            this.highFrequencyFastLine.Marks.Callout.Style = PointerStyles.Rectangle;
            this.highFrequencyFastLine.Marks.Shadow.Visible = true;
            this.highFrequencyFastLine.Marks.Symbol.Shadow.Visible = true;
            this.highFrequencyFastLine.Title = "HF Power";
            this.highFrequencyFastLine.XValues.DataMember = "X";
            this.highFrequencyFastLine.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.highFrequencyFastLine.YValues.DataMember = "Y";
            // 
            // lowFrequencyFastLine
            // 
            this.lowFrequencyFastLine.LinePen.Color = System.Drawing.Color.Yellow;
            this.lowFrequencyFastLine.LinePen.Width = 2;
            this.lowFrequencyFastLine.Marks.Callout.ArrowHead = ArrowHeadStyles.None;
            this.lowFrequencyFastLine.Marks.Callout.ArrowHeadSize = 8;
            this.lowFrequencyFastLine.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.lowFrequencyFastLine.Marks.Callout.Distance = 0;
            this.lowFrequencyFastLine.Marks.Callout.Draw3D = false;
            this.lowFrequencyFastLine.Marks.Callout.Length = 10;
            this.lowFrequencyFastLine.Marks.Callout.Style = PointerStyles.Rectangle;
            this.lowFrequencyFastLine.Marks.Shadow.Visible = true;
            this.lowFrequencyFastLine.Marks.Symbol.Shadow.Visible = true;
            this.lowFrequencyFastLine.Title = "LF Power";
            this.lowFrequencyFastLine.XValues.DataMember = "X";
            this.lowFrequencyFastLine.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.lowFrequencyFastLine.YValues.DataMember = "Y";
            // 
            // normalizedPowerTabPage
            // 
            this.normalizedPowerTabPage.Controls.Add(this.normalizedPowerDistributionChart);
            this.normalizedPowerTabPage.Location = new System.Drawing.Point(4, 22);
            this.normalizedPowerTabPage.Name = "normalizedPowerTabPage";
            this.normalizedPowerTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.normalizedPowerTabPage.Size = new System.Drawing.Size(870, 503);
            this.normalizedPowerTabPage.TabIndex = 6;
            this.normalizedPowerTabPage.Text = "Normalized Power Distribution";
            this.normalizedPowerTabPage.UseVisualStyleBackColor = true;
            // 
            // normalizedPowerDistributionChart
            // 
            this.normalizedPowerDistributionChart.Aspect.ElevationFloat = 345D;
            this.normalizedPowerDistributionChart.Aspect.RotationFloat = 345D;
            this.normalizedPowerDistributionChart.Aspect.View3D = false;
            this.normalizedPowerDistributionChart.Axes.Bottom.Automatic = true;
            this.normalizedPowerDistributionChart.Axes.Bottom.Grid.ZPosition = 0D;
            this.normalizedPowerDistributionChart.Axes.Bottom.Title.Caption = "Spectrogram";
            this.normalizedPowerDistributionChart.Axes.Bottom.Title.Lines = new string[] {
        "Spectrogram"};
            this.normalizedPowerDistributionChart.Axes.Depth.Automatic = true;
            this.normalizedPowerDistributionChart.Axes.Depth.Grid.ZPosition = 0D;
            this.normalizedPowerDistributionChart.Axes.DepthTop.Automatic = true;
            this.normalizedPowerDistributionChart.Axes.DepthTop.Grid.ZPosition = 0D;
            this.normalizedPowerDistributionChart.Axes.Left.AutomaticMaximum = false;
            this.normalizedPowerDistributionChart.Axes.Left.AutomaticMinimum = false;
            this.normalizedPowerDistributionChart.Axes.Left.Grid.ZPosition = 0D;
            this.normalizedPowerDistributionChart.Axes.Left.Maximum = 100D;
            this.normalizedPowerDistributionChart.Axes.Left.Minimum = 0D;
            this.normalizedPowerDistributionChart.Axes.Left.Title.Caption = "% Total power";
            this.normalizedPowerDistributionChart.Axes.Left.Title.Lines = new string[] {
        "% Total power"};
            this.normalizedPowerDistributionChart.Axes.Right.Automatic = true;
            this.normalizedPowerDistributionChart.Axes.Right.Grid.ZPosition = 0D;
            this.normalizedPowerDistributionChart.Axes.Top.Automatic = true;
            this.normalizedPowerDistributionChart.Axes.Top.Grid.ZPosition = 0D;
            this.normalizedPowerDistributionChart.BackColor = System.Drawing.Color.Transparent;
            this.normalizedPowerDistributionChart.Cursor = System.Windows.Forms.Cursors.Default;
            this.normalizedPowerDistributionChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.normalizedPowerDistributionChart.Header.Lines = new string[] {
        "TeeChart"};
            this.normalizedPowerDistributionChart.Header.Visible = false;
            this.normalizedPowerDistributionChart.Legend.Alignment = Steema.TeeChart.LegendAlignments.Top;
            this.normalizedPowerDistributionChart.Legend.Shadow.Visible = true;
            this.normalizedPowerDistributionChart.Legend.Title.Font.Bold = true;
            this.normalizedPowerDistributionChart.Legend.Title.Pen.Visible = false;
            this.normalizedPowerDistributionChart.Location = new System.Drawing.Point(3, 3);
            this.normalizedPowerDistributionChart.Name = "normalizedPowerDistributionChart";
            this.normalizedPowerDistributionChart.Panel.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            this.normalizedPowerDistributionChart.Panel.Brush.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            this.normalizedPowerDistributionChart.Panel.MarginBottom = 0D;
            this.normalizedPowerDistributionChart.Panel.MarginLeft = 1D;
            this.normalizedPowerDistributionChart.Panel.MarginRight = 1D;
            this.normalizedPowerDistributionChart.Panel.MarginTop = 7D;
            this.normalizedPowerDistributionChart.Series.Add(this.normalizedHighFrequencyFastLine);
            this.normalizedPowerDistributionChart.Series.Add(this.normalizedLowFrequencyFastLine);
            this.normalizedPowerDistributionChart.Size = new System.Drawing.Size(864, 497);
            this.normalizedPowerDistributionChart.TabIndex = 0;
            this.normalizedPowerDistributionChart.Walls.Back.AutoHide = false;
            this.normalizedPowerDistributionChart.Walls.Bottom.AutoHide = false;
            this.normalizedPowerDistributionChart.Walls.Left.AutoHide = false;
            this.normalizedPowerDistributionChart.Walls.Right.AutoHide = false;
            // 
            // normalizedHighFrequencyFastLine
            // 
            this.normalizedHighFrequencyFastLine.LinePen.Color = System.Drawing.Color.Red;
            this.normalizedHighFrequencyFastLine.LinePen.Width = 2;
            this.normalizedHighFrequencyFastLine.Marks.Callout.ArrowHead = ArrowHeadStyles.None;
            this.normalizedHighFrequencyFastLine.Marks.Callout.ArrowHeadSize = 8;
            this.normalizedHighFrequencyFastLine.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.normalizedHighFrequencyFastLine.Marks.Callout.Distance = 0;
            this.normalizedHighFrequencyFastLine.Marks.Callout.Draw3D = false;
            this.normalizedHighFrequencyFastLine.Marks.Callout.Length = 10;
            this.normalizedHighFrequencyFastLine.Marks.Callout.Style = PointerStyles.Rectangle;
            this.normalizedHighFrequencyFastLine.Marks.Shadow.Visible = true;
            this.normalizedHighFrequencyFastLine.Marks.Symbol.Shadow.Visible = true;
            this.normalizedHighFrequencyFastLine.Title = "% power in HF band";
            this.normalizedHighFrequencyFastLine.XValues.DataMember = "X";
            this.normalizedHighFrequencyFastLine.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.normalizedHighFrequencyFastLine.YValues.DataMember = "Y";
            // 
            // normalizedLowFrequencyFastLine
            // 
            this.normalizedLowFrequencyFastLine.LinePen.Color = System.Drawing.Color.Green;
            this.normalizedLowFrequencyFastLine.LinePen.Width = 2;
            this.normalizedLowFrequencyFastLine.Marks.Callout.ArrowHead = ArrowHeadStyles.None;
            this.normalizedLowFrequencyFastLine.Marks.Callout.ArrowHeadSize = 8;
            this.normalizedLowFrequencyFastLine.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.normalizedLowFrequencyFastLine.Marks.Callout.Distance = 0;
            this.normalizedLowFrequencyFastLine.Marks.Callout.Draw3D = false;
            this.normalizedLowFrequencyFastLine.Marks.Callout.Length = 10;
            this.normalizedLowFrequencyFastLine.Marks.Callout.Style = PointerStyles.Rectangle;
            this.normalizedLowFrequencyFastLine.Marks.Shadow.Visible = true;
            this.normalizedLowFrequencyFastLine.Marks.Symbol.Shadow.Visible = true;
            this.normalizedLowFrequencyFastLine.Title = "% power in LF band";
            this.normalizedLowFrequencyFastLine.XValues.DataMember = "X";
            this.normalizedLowFrequencyFastLine.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.normalizedLowFrequencyFastLine.YValues.DataMember = "Y";
            // 
            // blockProcessRadioButton
            // 
            this.blockProcessRadioButton.AutoSize = true;
            this.blockProcessRadioButton.Location = new System.Drawing.Point(6, 19);
            this.blockProcessRadioButton.Name = "blockProcessRadioButton";
            this.blockProcessRadioButton.Size = new System.Drawing.Size(109, 17);
            this.blockProcessRadioButton.TabIndex = 2;
            this.blockProcessRadioButton.Text = "Process in Blocks";
            this.blockProcessRadioButton.UseVisualStyleBackColor = true;
            // 
            // rollingProcessingRadioButton
            // 
            this.rollingProcessingRadioButton.AutoSize = true;
            this.rollingProcessingRadioButton.Checked = true;
            this.rollingProcessingRadioButton.Location = new System.Drawing.Point(6, 45);
            this.rollingProcessingRadioButton.Name = "rollingProcessingRadioButton";
            this.rollingProcessingRadioButton.Size = new System.Drawing.Size(175, 17);
            this.rollingProcessingRadioButton.TabIndex = 3;
            this.rollingProcessingRadioButton.TabStop = true;
            this.rollingProcessingRadioButton.Text = "Rolling 50% Overlapping Blocks";
            this.rollingProcessingRadioButton.UseVisualStyleBackColor = true;
            // 
            // frequencyStepsNumericUpDown
            // 
            this.frequencyStepsNumericUpDown.Location = new System.Drawing.Point(184, 19);
            this.frequencyStepsNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.frequencyStepsNumericUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.frequencyStepsNumericUpDown.Name = "frequencyStepsNumericUpDown";
            this.frequencyStepsNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.frequencyStepsNumericUpDown.TabIndex = 4;
            this.frequencyStepsNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.frequencyStepsNumericUpDown.Value = new decimal(new int[] {
            64,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(238, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Frequency steps";
            // 
            // modelOrderNumericUpDown
            // 
            this.modelOrderNumericUpDown.Location = new System.Drawing.Point(184, 45);
            this.modelOrderNumericUpDown.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.modelOrderNumericUpDown.Name = "modelOrderNumericUpDown";
            this.modelOrderNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.modelOrderNumericUpDown.TabIndex = 6;
            this.modelOrderNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.modelOrderNumericUpDown.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(238, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(135, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Autoregressive model order";
            // 
            // saveFileButton
            // 
            this.saveFileButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.saveFileButton.Enabled = false;
            this.saveFileButton.Location = new System.Drawing.Point(837, 631);
            this.saveFileButton.Name = "saveFileButton";
            this.saveFileButton.Size = new System.Drawing.Size(53, 36);
            this.saveFileButton.TabIndex = 8;
            this.saveFileButton.Text = "Save Results";
            this.saveFileButton.UseVisualStyleBackColor = true;
            this.saveFileButton.Click += new System.EventHandler(this.SaveFileButtonClick);
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "*.csv";
            this.openFileDialog.Filter = "csv files|*.csv|All Files|*.*";
            this.openFileDialog.SupportMultiDottedExtensions = true;
            this.openFileDialog.Title = "Open File";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "*.csv";
            this.saveFileDialog.Filter = "csv files|*.csv|All files|*.*";
            this.saveFileDialog.SupportMultiDottedExtensions = true;
            this.saveFileDialog.Title = "Save File";
            // 
            // samplesNumericUpDown
            // 
            this.samplesNumericUpDown.Location = new System.Drawing.Point(6, 71);
            this.samplesNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.samplesNumericUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.samplesNumericUpDown.Name = "samplesNumericUpDown";
            this.samplesNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.samplesNumericUpDown.TabIndex = 10;
            this.samplesNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.samplesNumericUpDown.Value = new decimal(new int[] {
            64,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(58, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Block Size";
            // 
            // SaveImageButton
            // 
            this.SaveImageButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveImageButton.Enabled = false;
            this.SaveImageButton.Location = new System.Drawing.Point(837, 560);
            this.SaveImageButton.Name = "SaveImageButton";
            this.SaveImageButton.Size = new System.Drawing.Size(53, 36);
            this.SaveImageButton.TabIndex = 12;
            this.SaveImageButton.Text = "Save Image";
            this.SaveImageButton.UseVisualStyleBackColor = true;
            this.SaveImageButton.Click += new System.EventHandler(this.SaveImageButtonClick);
            // 
            // imageExportSaveFileDialog
            // 
            this.imageExportSaveFileDialog.DefaultExt = "*.jpg";
            this.imageExportSaveFileDialog.Filter = "JPEG File|*.jpg";
            this.imageExportSaveFileDialog.SupportMultiDottedExtensions = true;
            this.imageExportSaveFileDialog.Title = "Save Image";
            // 
            // sanitizerWindowNumericUpDown
            // 
            this.sanitizerWindowNumericUpDown.DecimalPlaces = 1;
            this.sanitizerWindowNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.sanitizerWindowNumericUpDown.Location = new System.Drawing.Point(6, 19);
            this.sanitizerWindowNumericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.sanitizerWindowNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sanitizerWindowNumericUpDown.Name = "sanitizerWindowNumericUpDown";
            this.sanitizerWindowNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.sanitizerWindowNumericUpDown.TabIndex = 13;
            this.sanitizerWindowNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sanitizerWindowNumericUpDown.Value = new decimal(new int[] {
            25,
            0,
            0,
            65536});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(60, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Sanitizer Window";
            // 
            // sanitizerMedianLengthNumericUpDown
            // 
            this.sanitizerMedianLengthNumericUpDown.Location = new System.Drawing.Point(6, 45);
            this.sanitizerMedianLengthNumericUpDown.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.sanitizerMedianLengthNumericUpDown.Name = "sanitizerMedianLengthNumericUpDown";
            this.sanitizerMedianLengthNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.sanitizerMedianLengthNumericUpDown.TabIndex = 15;
            this.sanitizerMedianLengthNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sanitizerMedianLengthNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.sanitizerMedianLengthNumericUpDown.ValueChanged += new System.EventHandler(this.SanitizerMedianLengthNumericUpDownValueChanged);
            // 
            // sanitizerSigmaLengthNumericUpDown
            // 
            this.sanitizerSigmaLengthNumericUpDown.Location = new System.Drawing.Point(6, 71);
            this.sanitizerSigmaLengthNumericUpDown.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.sanitizerSigmaLengthNumericUpDown.Name = "sanitizerSigmaLengthNumericUpDown";
            this.sanitizerSigmaLengthNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.sanitizerSigmaLengthNumericUpDown.TabIndex = 16;
            this.sanitizerSigmaLengthNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sanitizerSigmaLengthNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.sanitizerSigmaLengthNumericUpDown.ValueChanged += new System.EventHandler(this.SanitizerSigmaLengthNumericUpDownValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(60, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Median Length";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(60, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "σ length";
            // 
            // NormalizedUnitsCheckBox
            // 
            this.NormalizedUnitsCheckBox.AutoSize = true;
            this.NormalizedUnitsCheckBox.Location = new System.Drawing.Point(184, 71);
            this.NormalizedUnitsCheckBox.Name = "NormalizedUnitsCheckBox";
            this.NormalizedUnitsCheckBox.Size = new System.Drawing.Size(127, 17);
            this.NormalizedUnitsCheckBox.TabIndex = 19;
            this.NormalizedUnitsCheckBox.Text = "Use Normalized Units";
            this.NormalizedUnitsCheckBox.UseVisualStyleBackColor = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.versionStatusLabel,
            this.fileProcessingProgressBar});
            this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStrip1.Location = new System.Drawing.Point(0, 669);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(902, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 20;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // versionStatusLabel
            // 
            this.versionStatusLabel.AutoSize = false;
            this.versionStatusLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.versionStatusLabel.Name = "versionStatusLabel";
            this.versionStatusLabel.Size = new System.Drawing.Size(100, 16);
            this.versionStatusLabel.Text = "VERSION";
            this.versionStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fileProcessingProgressBar
            // 
            this.fileProcessingProgressBar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.fileProcessingProgressBar.Name = "fileProcessingProgressBar";
            this.fileProcessingProgressBar.Size = new System.Drawing.Size(100, 16);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip1.Size = new System.Drawing.Size(902, 24);
            this.menuStrip1.TabIndex = 21;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.ProcessButtonClick);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItemClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.blockProcessRadioButton);
            this.groupBox1.Controls.Add(this.rollingProcessingRadioButton);
            this.groupBox1.Controls.Add(this.samplesNumericUpDown);
            this.groupBox1.Controls.Add(this.NormalizedUnitsCheckBox);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.frequencyStepsNumericUpDown);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.modelOrderNumericUpDown);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(452, 562);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(379, 98);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Spectrogram Settings";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.sanitizerWindowNumericUpDown);
            this.groupBox2.Controls.Add(this.sanitizerMedianLengthNumericUpDown);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.sanitizerSigmaLengthNumericUpDown);
            this.groupBox2.Location = new System.Drawing.Point(12, 562);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(161, 98);
            this.groupBox2.TabIndex = 23;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "R to R Sanitizer Settings";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.significantChangeLimitNumericUpDown);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.rootMeanSquareSuccessiveDifferencesNumericUpDown);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.statisticsLengthNumericUpDown);
            this.groupBox3.Location = new System.Drawing.Point(179, 562);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(267, 98);
            this.groupBox3.TabIndex = 24;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Time Domain Analysis";
            // 
            // statisticsLengthNumericUpDown
            // 
            this.statisticsLengthNumericUpDown.Location = new System.Drawing.Point(6, 19);
            this.statisticsLengthNumericUpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.statisticsLengthNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.statisticsLengthNumericUpDown.Name = "statisticsLengthNumericUpDown";
            this.statisticsLengthNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.statisticsLengthNumericUpDown.TabIndex = 0;
            this.statisticsLengthNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(60, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(150, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Statistics Block Length (beats)";
            // 
            // rootMeanSquareSuccessiveDifferencesNumericUpDown
            // 
            this.rootMeanSquareSuccessiveDifferencesNumericUpDown.Location = new System.Drawing.Point(6, 45);
            this.rootMeanSquareSuccessiveDifferencesNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.rootMeanSquareSuccessiveDifferencesNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.rootMeanSquareSuccessiveDifferencesNumericUpDown.Name = "rootMeanSquareSuccessiveDifferencesNumericUpDown";
            this.rootMeanSquareSuccessiveDifferencesNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.rootMeanSquareSuccessiveDifferencesNumericUpDown.TabIndex = 2;
            this.rootMeanSquareSuccessiveDifferencesNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(60, 47);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(113, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "RMSSD length (beats)";
            // 
            // significantChangeLimitNumericUpDown
            // 
            this.significantChangeLimitNumericUpDown.Location = new System.Drawing.Point(6, 71);
            this.significantChangeLimitNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.significantChangeLimitNumericUpDown.Name = "significantChangeLimitNumericUpDown";
            this.significantChangeLimitNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.significantChangeLimitNumericUpDown.TabIndex = 4;
            this.significantChangeLimitNumericUpDown.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(60, 73);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(150, 13);
            this.label9.TabIndex = 5;
            this.label9.Text = "Significant Change limit (msec)";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(902, 691);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.SaveImageButton);
            this.Controls.Add(this.saveFileButton);
            this.Controls.Add(this.graphsTabControl);
            this.Controls.Add(this.processButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(910, 725);
            this.Name = "MainForm";
            this.Text = "Zephyr HRV Toolkit";
            this.graphsTabControl.ResumeLayout(false);
            this.tachogramTabPage.ResumeLayout(false);
            this.spectrogramTabPage.ResumeLayout(false);
            this.ratioTabPage.ResumeLayout(false);
            this.powerTabPage.ResumeLayout(false);
            this.desTabPage.ResumeLayout(false);
            this.normalizedPowerTabPage.ResumeLayout(false);
            this.timeDomainTabPage.ResumeLayout(false);
            this.timeDomainSignificantVariationTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frequencyStepsNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelOrderNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.samplesNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sanitizerWindowNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sanitizerMedianLengthNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sanitizerSigmaLengthNumericUpDown)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statisticsLengthNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootMeanSquareSuccessiveDifferencesNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.significantChangeLimitNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Button processButton;
        private System.Windows.Forms.TabControl graphsTabControl;
        private System.Windows.Forms.TabPage tachogramTabPage;
        private System.Windows.Forms.TabPage spectrogramTabPage;
        private TChart tachogramChart;
        private TChart spectrogramChart;
        private System.Windows.Forms.RadioButton blockProcessRadioButton;
        private System.Windows.Forms.RadioButton rollingProcessingRadioButton;
        private System.Windows.Forms.NumericUpDown frequencyStepsNumericUpDown;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown modelOrderNumericUpDown;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button saveFileButton;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.NumericUpDown samplesNumericUpDown;
        private System.Windows.Forms.Label label3;
        private FastLine tachogramSeries;
        private Surface spectrogramSurface;
        private Rotate rotate1;
        private System.Windows.Forms.Button SaveImageButton;
        private System.Windows.Forms.SaveFileDialog imageExportSaveFileDialog;
        private Button reset3DButton;
        private FastLine whiteNoiseSeries;
        private System.Windows.Forms.TabPage ratioTabPage;
        private TChart ratioChart;
        private FastLine areaRatioFastLine;
        private FastLine unSanitizedTachogramFastLine;
        private System.Windows.Forms.NumericUpDown sanitizerWindowNumericUpDown;
        private System.Windows.Forms.Label label4;
        private NumericUpDown sanitizerMedianLengthNumericUpDown;
        private NumericUpDown sanitizerSigmaLengthNumericUpDown;
        private Label label5;
        private Label label6;
        private Button autoScaleButton;
        private CheckBox NormalizedUnitsCheckBox;
        private System.Windows.Forms.TabPage powerTabPage;
        private TChart powerChart;
        private FastLine totalPowerFastLine;
        private FastLine highFrequencyFastLine;
        private FastLine lowFrequencyFastLine;
        private System.Windows.Forms.TabPage desTabPage;
        private System.Windows.Forms.TabPage timeDomainTabPage;
        private TChart desChart;
        private FastLine desFastLine;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel versionStatusLabel;
        private ToolStripProgressBar fileProcessingProgressBar;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private TChart timeDomainChart;
        private FastLine rootMeanSquareSuccessiveDifferencesFastLine;
        private FastLine standardDevFastLine;
        private FastLine meanFastLine;
        private FastLine medianFastLine;
        private Label label7;
        private NumericUpDown statisticsLengthNumericUpDown;
        private NumericUpDown rootMeanSquareSuccessiveDifferencesNumericUpDown;
        private Label label8;
        private System.Windows.Forms.TabPage normalizedPowerTabPage;
        private TChart normalizedPowerDistributionChart;
        private FastLine normalizedHighFrequencyFastLine;
        private FastLine normalizedLowFrequencyFastLine;
        private System.Windows.Forms.TabPage timeDomainSignificantVariationTabPage;
        private TChart significantDifferenceChart;
        private FastLine significantDifferencePercentageFastLine;
        private Label label9;
        private NumericUpDown significantChangeLimitNumericUpDown;
    }
}
