namespace PowerChk
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.label2 = new System.Windows.Forms.Label();
            this.labelPwr = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.labelVoltage = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelPF = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemReset = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemLowPower = new System.Windows.Forms.ToolStripMenuItem();
            this.chkSyncToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chkDrawRawWaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemCalPwr = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemCalVoltage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelHisouPwr = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.chartWave = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.labelAlart = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label50Hz = new System.Windows.Forms.Label();
            this.label60Hz = new System.Windows.Forms.Label();
            this.chartPrevHour = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.chart24H = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label14 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelSekisankWh = new System.Windows.Forms.Label();
            this.labelRyoukin = new System.Windows.Forms.Label();
            this.labelLowPower = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartWave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPrevHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart24H)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(97, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "W";
            // 
            // labelPwr
            // 
            this.labelPwr.Font = new System.Drawing.Font("MS UI Gothic", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPwr.ForeColor = System.Drawing.Color.White;
            this.labelPwr.Location = new System.Drawing.Point(4, 6);
            this.labelPwr.Name = "labelPwr";
            this.labelPwr.Size = new System.Drawing.Size(94, 28);
            this.labelPwr.TabIndex = 2;
            this.labelPwr.Text = "0000.0";
            this.labelPwr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.DarkGray;
            this.label3.Location = new System.Drawing.Point(12, 302);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 11);
            this.label3.TabIndex = 4;
            this.label3.Text = "電圧";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelVoltage
            // 
            this.labelVoltage.BackColor = System.Drawing.Color.Transparent;
            this.labelVoltage.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelVoltage.ForeColor = System.Drawing.Color.White;
            this.labelVoltage.Location = new System.Drawing.Point(76, 299);
            this.labelVoltage.Name = "labelVoltage";
            this.labelVoltage.Size = new System.Drawing.Size(53, 15);
            this.labelVoltage.TabIndex = 5;
            this.labelVoltage.Text = "000.0";
            this.labelVoltage.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.DarkGray;
            this.label4.Location = new System.Drawing.Point(128, 302);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "Vrms";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.Color.DarkGray;
            this.label5.Location = new System.Drawing.Point(12, 335);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 11);
            this.label5.TabIndex = 7;
            this.label5.Text = "力率";
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelPF
            // 
            this.labelPF.BackColor = System.Drawing.Color.Transparent;
            this.labelPF.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPF.ForeColor = System.Drawing.Color.White;
            this.labelPF.Location = new System.Drawing.Point(85, 330);
            this.labelPF.Name = "labelPF";
            this.labelPF.Size = new System.Drawing.Size(44, 17);
            this.labelPF.TabIndex = 8;
            this.labelPF.Text = "0.00";
            this.labelPF.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemReset,
            this.toolStripSeparator3,
            this.toolStripMenuItemLowPower,
            this.chkSyncToolStripMenuItem,
            this.chkDrawRawWaveToolStripMenuItem,
            this.toolStripSeparator1,
            this.ToolStripMenuItemCalPwr,
            this.ToolStripMenuItemCalVoltage,
            this.toolStripSeparator2,
            this.toolStripMenuItemAbout,
            this.closeToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(375, 220);
            // 
            // toolStripMenuItemReset
            // 
            this.toolStripMenuItemReset.Name = "toolStripMenuItemReset";
            this.toolStripMenuItemReset.Size = new System.Drawing.Size(374, 22);
            this.toolStripMenuItemReset.Text = "積算電力計・料金リセット";
            this.toolStripMenuItemReset.Click += new System.EventHandler(this.toolStripMenuItemReset_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(371, 6);
            // 
            // toolStripMenuItemLowPower
            // 
            this.toolStripMenuItemLowPower.CheckOnClick = true;
            this.toolStripMenuItemLowPower.Name = "toolStripMenuItemLowPower";
            this.toolStripMenuItemLowPower.Size = new System.Drawing.Size(374, 22);
            this.toolStripMenuItemLowPower.Text = "省エネモード";
            // 
            // chkSyncToolStripMenuItem
            // 
            this.chkSyncToolStripMenuItem.CheckOnClick = true;
            this.chkSyncToolStripMenuItem.Name = "chkSyncToolStripMenuItem";
            this.chkSyncToolStripMenuItem.Size = new System.Drawing.Size(374, 22);
            this.chkSyncToolStripMenuItem.Text = "波形を固定(同期)";
            // 
            // chkDrawRawWaveToolStripMenuItem
            // 
            this.chkDrawRawWaveToolStripMenuItem.CheckOnClick = true;
            this.chkDrawRawWaveToolStripMenuItem.Name = "chkDrawRawWaveToolStripMenuItem";
            this.chkDrawRawWaveToolStripMenuItem.Size = new System.Drawing.Size(374, 22);
            this.chkDrawRawWaveToolStripMenuItem.Text = "A/D出力の生のデータのまま波形表示（レベル確認用）";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(371, 6);
            // 
            // ToolStripMenuItemCalPwr
            // 
            this.ToolStripMenuItemCalPwr.Name = "ToolStripMenuItemCalPwr";
            this.ToolStripMenuItemCalPwr.Size = new System.Drawing.Size(374, 22);
            this.ToolStripMenuItemCalPwr.Text = "電力値を校正";
            this.ToolStripMenuItemCalPwr.Click += new System.EventHandler(this.ToolStripMenuItemCalPwr_Click);
            // 
            // ToolStripMenuItemCalVoltage
            // 
            this.ToolStripMenuItemCalVoltage.Name = "ToolStripMenuItemCalVoltage";
            this.ToolStripMenuItemCalVoltage.Size = new System.Drawing.Size(374, 22);
            this.ToolStripMenuItemCalVoltage.Text = "電圧値を校正";
            this.ToolStripMenuItemCalVoltage.Click += new System.EventHandler(this.ToolStripMenuItemCalVoltage_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(371, 6);
            // 
            // toolStripMenuItemAbout
            // 
            this.toolStripMenuItemAbout.Name = "toolStripMenuItemAbout";
            this.toolStripMenuItemAbout.Size = new System.Drawing.Size(374, 22);
            this.toolStripMenuItemAbout.Text = "ヘルプ？";
            this.toolStripMenuItemAbout.Click += new System.EventHandler(this.toolStripMenuItemAbout_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(374, 22);
            this.closeToolStripMenuItem.Text = "終了";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // labelHisouPwr
            // 
            this.labelHisouPwr.BackColor = System.Drawing.Color.Transparent;
            this.labelHisouPwr.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelHisouPwr.ForeColor = System.Drawing.Color.White;
            this.labelHisouPwr.Location = new System.Drawing.Point(63, 313);
            this.labelHisouPwr.Name = "labelHisouPwr";
            this.labelHisouPwr.Size = new System.Drawing.Size(66, 18);
            this.labelHisouPwr.TabIndex = 9;
            this.labelHisouPwr.Text = "0000.0";
            this.labelHisouPwr.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.ForeColor = System.Drawing.Color.DarkGray;
            this.label7.Location = new System.Drawing.Point(12, 318);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 11);
            this.label7.TabIndex = 10;
            this.label7.Text = "皮相電力";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // chartWave
            // 
            this.chartWave.BackColor = System.Drawing.Color.Transparent;
            chartArea1.AxisX.LabelStyle.Enabled = false;
            chartArea1.AxisX.LineColor = System.Drawing.Color.RoyalBlue;
            chartArea1.AxisX.MajorGrid.Interval = 100D;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.LightSlateGray;
            chartArea1.AxisX.MajorTickMark.Enabled = false;
            chartArea1.AxisY.Crossing = 0D;
            chartArea1.AxisY.InterlacedColor = System.Drawing.Color.White;
            chartArea1.AxisY.Interval = 1D;
            chartArea1.AxisY.LabelAutoFitMaxFontSize = 7;
            chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea1.AxisY.LabelStyle.Interval = 100D;
            chartArea1.AxisY.LineColor = System.Drawing.Color.Transparent;
            chartArea1.AxisY.MajorGrid.Interval = 0D;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightSlateGray;
            chartArea1.AxisY.MajorTickMark.Enabled = false;
            chartArea1.AxisY.Maximum = 2D;
            chartArea1.AxisY.Minimum = -2D;
            chartArea1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            chartArea1.BackImageTransparentColor = System.Drawing.Color.Black;
            chartArea1.BorderColor = System.Drawing.Color.DarkRed;
            chartArea1.BorderWidth = 2;
            chartArea1.Name = "ChartArea1";
            this.chartWave.ChartAreas.Add(chartArea1);
            this.chartWave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            this.chartWave.Legends.Add(legend1);
            this.chartWave.Location = new System.Drawing.Point(4, 353);
            this.chartWave.Name = "chartWave";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Color = System.Drawing.Color.LightGreen;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Color = System.Drawing.Color.Plum;
            series2.Legend = "Legend1";
            series2.Name = "Series2";
            this.chartWave.Series.Add(series1);
            this.chartWave.Series.Add(series2);
            this.chartWave.Size = new System.Drawing.Size(193, 91);
            this.chartWave.TabIndex = 11;
            this.chartWave.Text = "chart1";
            // 
            // labelAlart
            // 
            this.labelAlart.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelAlart.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelAlart.Location = new System.Drawing.Point(95, 8);
            this.labelAlart.Name = "labelAlart";
            this.labelAlart.Size = new System.Drawing.Size(60, 18);
            this.labelAlart.TabIndex = 12;
            this.labelAlart.Text = "▲1000";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.ForeColor = System.Drawing.Color.LightGreen;
            this.label6.Location = new System.Drawing.Point(65, 436);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 11);
            this.label6.TabIndex = 13;
            this.label6.Text = "--電圧";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.ForeColor = System.Drawing.Color.Plum;
            this.label8.Location = new System.Drawing.Point(107, 436);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 11);
            this.label8.TabIndex = 14;
            this.label8.Text = "--電流";
            // 
            // label50Hz
            // 
            this.label50Hz.AutoSize = true;
            this.label50Hz.BackColor = System.Drawing.Color.Transparent;
            this.label50Hz.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label50Hz.Location = new System.Drawing.Point(166, 325);
            this.label50Hz.Name = "label50Hz";
            this.label50Hz.Size = new System.Drawing.Size(29, 11);
            this.label50Hz.TabIndex = 16;
            this.label50Hz.Text = "50Hz";
            // 
            // label60Hz
            // 
            this.label60Hz.AutoSize = true;
            this.label60Hz.BackColor = System.Drawing.Color.Transparent;
            this.label60Hz.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label60Hz.Location = new System.Drawing.Point(166, 336);
            this.label60Hz.Name = "label60Hz";
            this.label60Hz.Size = new System.Drawing.Size(29, 11);
            this.label60Hz.TabIndex = 17;
            this.label60Hz.Text = "60Hz";
            // 
            // chartPrevHour
            // 
            this.chartPrevHour.BackColor = System.Drawing.Color.Transparent;
            chartArea2.AxisX.LabelStyle.Enabled = false;
            chartArea2.AxisX.LineColor = System.Drawing.Color.DarkKhaki;
            chartArea2.AxisX.MajorGrid.Interval = 60D;
            chartArea2.AxisX.MajorGrid.LineColor = System.Drawing.Color.LightSlateGray;
            chartArea2.AxisY.LabelAutoFitMaxFontSize = 7;
            chartArea2.AxisY.LabelAutoFitMinFontSize = 7;
            chartArea2.AxisY.LabelStyle.ForeColor = System.Drawing.Color.LightSlateGray;
            chartArea2.AxisY.LineColor = System.Drawing.Color.Transparent;
            chartArea2.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightSlateGray;
            chartArea2.AxisY.MajorTickMark.Enabled = false;
            chartArea2.AxisY.Minimum = 0D;
            chartArea2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            chartArea2.BorderColor = System.Drawing.Color.Transparent;
            chartArea2.Name = "ChartArea1";
            this.chartPrevHour.ChartAreas.Add(chartArea2);
            legend2.Enabled = false;
            legend2.Name = "Legend1";
            this.chartPrevHour.Legends.Add(legend2);
            this.chartPrevHour.Location = new System.Drawing.Point(4, 65);
            this.chartPrevHour.Name = "chartPrevHour";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Color = System.Drawing.Color.Salmon;
            series3.Legend = "Legend1";
            series3.Name = "Series1";
            this.chartPrevHour.Series.Add(series3);
            this.chartPrevHour.Size = new System.Drawing.Size(201, 99);
            this.chartPrevHour.TabIndex = 18;
            this.chartPrevHour.Text = "chart1";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.label9.Location = new System.Drawing.Point(64, 151);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(96, 11);
            this.label9.TabIndex = 19;
            this.label9.Text = "電力推移(１時間分)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.DarkGray;
            this.label10.Location = new System.Drawing.Point(128, 318);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(14, 12);
            this.label10.TabIndex = 20;
            this.label10.Text = "W";
            this.label10.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // chart24H
            // 
            this.chart24H.BackColor = System.Drawing.Color.Transparent;
            chartArea3.AxisX.IsLabelAutoFit = false;
            chartArea3.AxisX.LabelAutoFitMaxFontSize = 7;
            chartArea3.AxisX.LabelAutoFitMinFontSize = 7;
            chartArea3.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea3.AxisX.LabelStyle.ForeColor = System.Drawing.Color.LightGray;
            chartArea3.AxisX.LabelStyle.Interval = 3D;
            chartArea3.AxisX.LabelStyle.IntervalOffset = 3D;
            chartArea3.AxisX.LabelStyle.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea3.AxisX.LabelStyle.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea3.AxisX.LineColor = System.Drawing.Color.LightSlateGray;
            chartArea3.AxisX.MajorGrid.LineColor = System.Drawing.Color.LightSlateGray;
            chartArea3.AxisX.Maximum = 25D;
            chartArea3.AxisX.Minimum = 0D;
            chartArea3.AxisY.LabelAutoFitMaxFontSize = 7;
            chartArea3.AxisY.LabelAutoFitMinFontSize = 7;
            chartArea3.AxisY.LabelStyle.ForeColor = System.Drawing.Color.LightSlateGray;
            chartArea3.AxisY.LineColor = System.Drawing.Color.LightSlateGray;
            chartArea3.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightSlateGray;
            chartArea3.BackColor = System.Drawing.Color.Transparent;
            chartArea3.Name = "ChartArea1";
            this.chart24H.ChartAreas.Add(chartArea3);
            this.chart24H.Location = new System.Drawing.Point(4, 170);
            this.chart24H.Name = "chart24H";
            series4.ChartArea = "ChartArea1";
            series4.Color = System.Drawing.Color.Gray;
            series4.CustomProperties = "DrawSideBySide=False, PointWidth=1";
            series4.IsVisibleInLegend = false;
            series4.Name = "Series1";
            series5.ChartArea = "ChartArea1";
            series5.Color = System.Drawing.Color.Bisque;
            series5.CustomProperties = "PixelPointWidth=3, DrawSideBySide=False, PointWidth=1";
            series5.IsVisibleInLegend = false;
            series5.Name = "Series2";
            series6.ChartArea = "ChartArea1";
            series6.Color = System.Drawing.Color.LightSteelBlue;
            series6.CustomProperties = "PixelPointWidth=3, DrawSideBySide=False, PointWidth=1";
            series6.Name = "Series3";
            series7.ChartArea = "ChartArea1";
            series7.Color = System.Drawing.Color.Violet;
            series7.CustomProperties = "PixelPointWidth=3, LabelStyle=Top, DrawSideBySide=False, PointWidth=1";
            series7.Name = "Series4";
            this.chart24H.Series.Add(series4);
            this.chart24H.Series.Add(series5);
            this.chart24H.Series.Add(series6);
            this.chart24H.Series.Add(series7);
            this.chart24H.Size = new System.Drawing.Size(200, 116);
            this.chart24H.TabIndex = 27;
            this.chart24H.Text = "chart1";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label14.ForeColor = System.Drawing.Color.DarkGray;
            this.label14.Location = new System.Drawing.Point(54, 281);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(118, 11);
            this.label14.TabIndex = 29;
            this.label14.Text = "時刻毎の積算電力[kWh]";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DimGray;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.Silver;
            this.label1.Location = new System.Drawing.Point(-3, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 19);
            this.label1.TabIndex = 30;
            this.label1.Text = "  積算電力";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // labelSekisankWh
            // 
            this.labelSekisankWh.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelSekisankWh.BackColor = System.Drawing.Color.DimGray;
            this.labelSekisankWh.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSekisankWh.ForeColor = System.Drawing.Color.DarkKhaki;
            this.labelSekisankWh.Location = new System.Drawing.Point(76, 39);
            this.labelSekisankWh.Name = "labelSekisankWh";
            this.labelSekisankWh.Size = new System.Drawing.Size(62, 19);
            this.labelSekisankWh.TabIndex = 31;
            this.labelSekisankWh.Text = "999.0kWh";
            this.labelSekisankWh.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // labelRyoukin
            // 
            this.labelRyoukin.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelRyoukin.BackColor = System.Drawing.Color.DimGray;
            this.labelRyoukin.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelRyoukin.ForeColor = System.Drawing.Color.DarkKhaki;
            this.labelRyoukin.Location = new System.Drawing.Point(143, 39);
            this.labelRyoukin.Name = "labelRyoukin";
            this.labelRyoukin.Size = new System.Drawing.Size(59, 19);
            this.labelRyoukin.TabIndex = 32;
            this.labelRyoukin.Text = "\\99,999";
            this.labelRyoukin.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // labelLowPower
            // 
            this.labelLowPower.AutoSize = true;
            this.labelLowPower.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelLowPower.ForeColor = System.Drawing.Color.White;
            this.labelLowPower.Location = new System.Drawing.Point(51, 386);
            this.labelLowPower.Name = "labelLowPower";
            this.labelLowPower.Size = new System.Drawing.Size(109, 13);
            this.labelLowPower.TabIndex = 33;
            this.labelLowPower.Text = "波形更新は停止中";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.DimGray;
            this.label11.Location = new System.Drawing.Point(-13, 39);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(232, 23);
            this.label11.TabIndex = 34;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::PowerChk.Properties.Resources.PwrChkIcon2nd;
            this.pictureBox1.Location = new System.Drawing.Point(168, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 35;
            this.pictureBox1.TabStop = false;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(205, 454);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelRyoukin);
            this.Controls.Add(this.labelSekisankWh);
            this.Controls.Add(this.labelLowPower);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.chart24H);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label60Hz);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label50Hz);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.labelHisouPwr);
            this.Controls.Add(this.chartPrevHour);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.labelAlart);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.labelPwr);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.labelVoltage);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.labelPF);
            this.Controls.Add(this.chartWave);
            this.Controls.Add(this.label11);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Location = new System.Drawing.Point(0, 1100);
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "電力計";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartWave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPrevHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart24H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelPwr;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelVoltage;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelPF;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCalPwr;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCalVoltage;
        private System.Windows.Forms.Label labelHisouPwr;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartWave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.Label labelAlart;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label50Hz;
        private System.Windows.Forms.Label label60Hz;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartPrevHour;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart24H;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ToolStripMenuItem chkSyncToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem chkDrawRawWaveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAbout;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelSekisankWh;
        private System.Windows.Forms.Label labelRyoukin;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReset;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemLowPower;
        private System.Windows.Forms.Label labelLowPower;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
