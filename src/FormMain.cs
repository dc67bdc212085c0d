/*
 * Measures mains power from a 16-bit stereo sound-card input: the code treats the left channel as
 * the voltage signal and the right as the current signal. The constructor opens a looping 0.1 s
 * DirectSound capture buffer, loads the hourly history from PwrChk.xml, then starts the 500 ms UI
 * timer and a background HTTP thread. Each tick reads the whole buffer and computes real power,
 * apparent power, power factor and voltage. It then updates the labels, the wave chart, the
 * one-hour trend, the 24-hour bars and the running kWh, and copies the newest figures into fields
 * that the HTTP thread serves as HTML. When the form closes, the settings and the XML file are
 * saved.
 */
using System;
using System.IO;
using System.Text;
using System.Net;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.DirectX.DirectSound;
using System.Drawing;
using System.Xml.Serialization;
using System.Windows.Forms.DataVisualization.Charting;

namespace PowerChk
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Per-hour history indexed by hour of day (0–23), kept in PwrChk.xml through
        /// XmlSerializer. pwr holds the kWh recorded for that hour, pwrTime holds when it was
        /// recorded, and pwrAvr holds a smoothed average over earlier days.
        /// </summary>
        public class PwrDataset
        {
            public float[] pwr = new float[24];
            public DateTime[] pwrTime = new DateTime[24];
            public float[] pwrAvr = new float[24];
        }

        Capture applicationDevice;
        /// <summary>
        /// Sized in the constructor to exactly 0.1 s of audio. Each tick reads the whole buffer at
        /// once.
        /// </summary>
        CaptureBuffer applicationBuffer;
        bool Is50Hz = true;
        /// <summary>
        /// True until the end of the first tick. That first tick detects the mains frequency and
        /// always draws the wave and the charts.
        /// </summary>
        bool TimerFirst = true;
        PwrDataset pwrDataset = new PwrDataset();
        /// <summary>
        /// Holds 10-second power averages. 360 entries cover one hour and feed chartPrevHour.
        /// </summary>
        Queue<float> pwrPrevHour = new Queue<float>();
        /// <summary>
        /// Holds one power reading per tick. With 20 entries, the value dequeued each tick is the
        /// reading from 10 s earlier.
        /// </summary>
        Queue<float> pwrPrevAlart = new Queue<float>();
        DateTime date_test = DateTime.Parse("2011/1/3 0:01");

        public FormMain()
        {
            InitializeComponent();

            WaveFormat wFormat = new WaveFormat();
            wFormat.FormatTag = WaveFormatTag.Pcm;
            wFormat.SamplesPerSecond = 44100;
            wFormat.BitsPerSample = 16;
            wFormat.Channels = 2;
            // 2 channels × 2 bytes gives 4 bytes per frame, and 4 × 44100 gives 176400 bytes per
            // second.
            wFormat.BlockAlign = (short)(wFormat.Channels * (wFormat.BitsPerSample / 8));
            wFormat.AverageBytesPerSecond = wFormat.BlockAlign * wFormat.SamplesPerSecond;

            CaptureBufferDescription desc = new CaptureBufferDescription();
            // 176400 / 10 = 17640 bytes, which is 4410 frames or 8820 shorts. The tick's read
            // count and its divisors by 4410 depend on this size.
            desc.BufferBytes = wFormat.AverageBytesPerSecond / 10;
            desc.Format = wFormat;
            try
            {
                // If the device or the buffer cannot be created, a message is shown and the
                // constructor returns early. The timer, the queues and the HTTP thread are then
                // never started.
                applicationDevice = new Capture(DSoundHelper.DefaultCaptureDevice);
            }
            catch
            {
                MessageBox.Show("録音デバイスが無いか、またはデバイスが録音フォーマット(44.1KHz 16bit Mono)をサポートしていません", "電力計", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Close();
                return;
            }
            if (null == applicationDevice)
            {
                throw new NullReferenceException();
            }
            try
            {
                applicationBuffer = new CaptureBuffer(desc, applicationDevice);
            }
            catch
            {
                MessageBox.Show("録音デバイスが無いか、またはデバイスが録音フォーマット(44.1KHz 16bit Mono)をサポートしていません", "電力計", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Close();
                return;
            }
            if (null == applicationBuffer)
            {
                throw new NullReferenceException();
            }

            // Pre-filling with zeros keeps the hour chart at a fixed 360 points, so every enqueue
            // is matched by one dequeue.
            for (int i = 0; i < 360; i++)
            {
                pwrPrevHour.Enqueue(0f);
            }
            // Twenty zeros give a full 10 s delay line from the first tick.
            for (int i = 0; i < 20; i++)
            {
                pwrPrevAlart.Enqueue(0f);
            }
            // Restores yesterday's hourly data. Any failure, including a missing file, falls back
            // to an all-zero dataset.
            try
            {
                using (FileStream fs = new FileStream("PwrChk.xml", FileMode.Open))
                {
                    XmlSerializer xs = new XmlSerializer(typeof(PwrDataset));
                    pwrDataset = (PwrDataset)xs.Deserialize(fs);
                }
            }
            catch
            {
                // The old timestamp is more than 23.5 h in the past, so the tick's expiry loop
                // treats every hour as stale.
                for (int i = 0; i < 24; i++)
                {
                    pwrDataset.pwr[i] = 0f;
                    pwrDataset.pwrTime[i] = DateTime.Parse("2010/1/1 0:0");
                    pwrDataset.pwrAvr[i] = 0f;
                }
            }

            // Marks the hour being accumulated. The tick closes this hour out when the clock hour
            // changes.
            currentHour = DateTime.Now.Hour;

            // The designer sets the x-axis range to 0–25. These labels mark every third hour, and
            // the afternoon reuses 3, 6 and 9.
            chart24H.ChartAreas[0].AxisX.CustomLabels.Add(0, 2, "0");
            chart24H.ChartAreas[0].AxisX.CustomLabels.Add(3, 5, "3");
            chart24H.ChartAreas[0].AxisX.CustomLabels.Add(6, 8, "6");
            chart24H.ChartAreas[0].AxisX.CustomLabels.Add(9, 11, "9");
            chart24H.ChartAreas[0].AxisX.CustomLabels.Add(11, 15, "12");
            chart24H.ChartAreas[0].AxisX.CustomLabels.Add(15, 17, "3");
            chart24H.ChartAreas[0].AxisX.CustomLabels.Add(18, 20, "6");
            chart24H.ChartAreas[0].AxisX.CustomLabels.Add(21, 23, "9");
            chart24H.ChartAreas[0].AxisX.CustomLabels.Add(23, 27, "12");
            
            // Looping capture keeps overwriting the buffer, so each tick's read sees the most
            // recent 0.1 s.
            applicationBuffer.Start(true);

            timer1.Enabled = true;
            // A background thread, so the blocking listener loop does not keep the process alive
            // after the form closes.
            Thread th = new Thread(ThreadTask);
            th.IsBackground = true;
            th.Start();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            //--- 位置が不正なら動かす
            int maxX = 0;
            int maxY = 0;
            // The width limit adds up the widths of all screens, while the height limit uses the
            // tallest screen. Only the upper bounds are clamped; a stored negative position is
            // kept as it is.
            foreach (Screen screen in Screen.AllScreens)
            {
                maxX += screen.Bounds.Width;
                if (screen.Bounds.Height > maxY)
                {
                    maxY = screen.Bounds.Height;
                }
            }
            // Keeps the whole form width, and at least 100 px of height, inside that area.
            maxX -= Size.Width;
            maxY -= 100;
            if (PowerChk.Properties.Settings.Default.SettingLocationX > maxX)
            {
                PowerChk.Properties.Settings.Default.SettingLocationX = maxX;
            }
            if (PowerChk.Properties.Settings.Default.SettingLocationY > maxY)
            {
                PowerChk.Properties.Settings.Default.SettingLocationY = maxY;
            }
            
            //--- 位置を確定する
            Location = new System.Drawing.Point(PowerChk.Properties.Settings.Default.SettingLocationX, PowerChk.Properties.Settings.Default.SettingLocationY);
            chkSyncToolStripMenuItem.Checked = PowerChk.Properties.Settings.Default.SettingSync;
            toolStripMenuItemLowPower.Checked = PowerChk.Properties.Settings.Default.SettingLowPower;
        }

        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the position and the menu states for FormMain_Load. The cumulative kWh is
            // saved here too, since it lives in the same settings object.
            PowerChk.Properties.Settings.Default.SettingLocationX = Location.X;
            PowerChk.Properties.Settings.Default.SettingLocationY = Location.Y;
            PowerChk.Properties.Settings.Default.SettingSync = chkSyncToolStripMenuItem.Checked;
            PowerChk.Properties.Settings.Default.SettingLowPower = toolStripMenuItemLowPower.Checked;
            PowerChk.Properties.Settings.Default.Save();
            // Uses a relative path, so the file goes to the current working directory, the same
            // place the constructor reads it from.
            FileStream fs = new FileStream("PwrChk.xml", FileMode.Create);
            XmlSerializer xs = new XmlSerializer(typeof(PwrDataset));
            xs.Serialize(fs, pwrDataset);
            fs.Close();

            // applicationBuffer is null if the constructor failed early.
            if (null != applicationBuffer && applicationBuffer.Capturing)
            {
                applicationBuffer.Stop();
            }
        }

        /// <summary>
        /// Raw readings before calibration. The calibration dialogs divide by these, so a new
        /// factor replaces the old one rather than compounding it.
        /// </summary>
        float CurrentPwr;
        float CurrentVoltage;

        public int jj;
        /// <summary>
        /// Counts ticks from 0 to 19; one cycle is about 10 s.
        /// </summary>
        int TimerCountPrevHour;
        float TimerPwrIntHour = 0f;
        /// <summary>
        /// Sum of calibrated watt readings in the current clock hour, and how many ticks were
        /// added.
        /// </summary>
        float pwrIntHour = 0f;
        int pwrIntHourCount = 0;
        int currentHour;

        private void timer1_Tick(object sender, EventArgs e)
        {
            // 8820 shorts is the whole buffer: 4410 interleaved frames. Even indices are the
            // voltage channel and odd indices are the current channel.
            short[] readdata = (short[])applicationBuffer.Read(0, typeof(short), LockFlag.None, 8820);
            // Checked only once, at the first tick, and kept for the rest of the run.
            if (TimerFirst)
            {
                long cnt50Hz = 0;
                long cnt60Hz = 0;
                for (int i = 0; i < 100; i++)
                {
                    // At 44100 Hz, 882 frames is 20 ms (one 50 Hz period) and 735 frames is about
                    // 16.7 ms (one 60 Hz period). A periodic signal differs least from itself one
                    // true period later.
                    cnt50Hz += Math.Abs(readdata[i * 2] - readdata[(i + 882) * 2]);
                    cnt60Hz += Math.Abs(readdata[i * 2] - readdata[(i + 735) * 2]);
                }
                // The smaller difference sum picks the frequency. A tie picks 60 Hz.
                Is50Hz = cnt50Hz < cnt60Hz;
                if (Is50Hz)
                {
                    label50Hz.ForeColor = Color.FromArgb(200, 200, 255);
                    label60Hz.ForeColor = Color.FromArgb(30, 30, 30);
                }
                else
                {
                    label50Hz.ForeColor = Color.FromArgb(30, 30, 30);
                    label60Hz.ForeColor = Color.FromArgb(200, 200, 255);
                }
            }


            float pwr = 0f;
            // Real power is the mean of the voltage × current product over all 4410 frames.
            for (int i = 0; i < 8820; i += 2)
            {
                pwr += (float)readdata[i] * (float)readdata[i + 1];
            }
            pwr /= 4410.0f;
            // The sign is dropped, so reversed probe polarity still gives a positive reading.
            pwr = Math.Abs(pwr);
            // Fixed scale to watts. CurrentPwr keeps this raw value for the calibration dialog.
            pwr = pwr * 1000.0f / 540000000.0f;    //--- 電力に変換
            CurrentPwr = pwr;
            pwr *= PowerChk.Properties.Settings.Default.SettingCalPwr; //--- 変換係数補正
            labelPwr.Text = String.Format("{0:###0.0}", pwr);

            float vol1 = 0f;
            float vol2 = 0f;
            for (int i = 0; i < 8820; i += 2)
            {
                // Sums of squares per channel. Dividing by 4410 and taking the square root gives
                // each channel's RMS.
                vol1 += (float)readdata[i] * (float)readdata[i];
                vol2 += (float)readdata[i + 1] * (float)readdata[i + 1];
            }
            vol1 /= 4410.0f;
            vol2 /= 4410.0f;
            vol1 = (float)Math.Sqrt(vol1);
            vol2 = (float)Math.Sqrt(vol2);
            // Apparent power is RMS voltage × RMS current, scaled and calibrated the same way as
            // real power, so the ratio below is the power factor.
            float apw = vol1 * vol2 * 1000.0f / 540000000.0f; //--- 電力に変換
            apw *= PowerChk.Properties.Settings.Default.SettingCalPwr; //--- 変換係数補正
            labelHisouPwr.Text = String.Format("{0:###0.0}", apw);

            // Avoids division by zero on a silent current input; the power factor then shows as
            // 0.00.
            if (apw == 0)
            {
                apw = 0.001f;
            }
            labelPF.Text = String.Format("{0:0.00}", pwr / apw);

            // Voltage uses only the voltage channel's RMS and a fixed ratio, then its own
            // calibration factor.
            float voltage = vol1 * 100.0f / 23000.0f;
            CurrentVoltage = voltage;
            voltage *= PowerChk.Properties.Settings.Default.SettingCalVoltage; //--- 変換係数補正
            labelVoltage.Text = String.Format("{0:###0.0}", voltage);

            // Snapshot read by the HTTP thread. apw is already nonzero here.
            ResPwr = pwr;
            ResVlt = voltage;
            ResAprPwr = apw;

            labelLowPower.Visible = toolStripMenuItemLowPower.Checked;

            // In low-power mode the wave chart is left untouched after the first tick, but all the
            // measurements above still update.
            if (toolStripMenuItemLowPower.Checked == false || TimerFirst == true)
            {
                // The 0.1 s read holds 5 cycles at 50 Hz and 6 at 60 Hz, so the display width of
                // 8820/cyclesPerRead shorts is one cycle: 1764 shorts is 882 frames for 50 Hz, and
                // 1470 shorts is 735 frames for 60 Hz.
                int cyclesPerRead = 5;
                if (!Is50Hz)
                {
                    cyclesPerRead = 6;
                }
                int start = 0;
                int runningSum = 0;
                bool wentNegative = false;
                // This keeps a running sum of the last 20 voltage samples; stepping back 40 shorts
                // is 20 frames. It finds where the smoothed voltage goes from negative to
                // positive. The search covers two cycles. start stays even, so it still lands on a
                // voltage sample, and i+start stays inside the 8820 shorts.
                for (int i = 0; i < 17640 / cyclesPerRead; i += 2)
                {
                    runningSum += readdata[i];
                    if (i >= 40)
                    {
                        runningSum -= readdata[i - 40];
                        if (runningSum < 0) wentNegative = true;
                        if (wentNegative && runningSum > 0)
                        {
                            start = i - 20;
                            break;
                        }
                    }
                }
                // With sync off the search result is discarded, so the wave starts at the
                // beginning of the buffer.
                if (!chkSyncToolStripMenuItem.Checked)
                {
                    start = 0;
                }
                //--- 波形表示
                chartWave.Series[0].Points.Clear();
                chartWave.Series[1].Points.Clear();
                // Avoids division by zero when normalising a silent channel.
                if (vol1 == 0)
                {
                    vol1 = 0.001f;
                }
                if (vol2 == 0)
                {
                    vol2 = 0.001f;
                }
                if (chkDrawRawWaveToolStripMenuItem.Checked == false)
                {
                    // Each channel is divided by its RMS, so a sine peaks near ±1.41 and fits the
                    // fixed ±2 axis at any level.
                    chartWave.ChartAreas[0].Axes[1].Maximum = 2; //--- Y上限
                    chartWave.ChartAreas[0].Axes[1].Minimum = -2; //--- Y下限
                    chartWave.ChartAreas[0].Axes[1].MajorGrid.Interval = 0.5; //--- Yのメジャーグリット間隔
                    chartWave.ChartAreas[0].Axes[1].LabelStyle.Enabled = false;

                    // One display cycle: 882 points at 50 Hz (8820/5/2) or 735 at 60 Hz.
                    for (int i = 0; i < 8820 / cyclesPerRead; i += 2)
                    {
                        chartWave.Series[0].Points.Add(new double[1] { readdata[i + start] / vol1 });
                        chartWave.Series[1].Points.Add(new double[1] { readdata[i + start + 1] / vol2 });
                    }
                }
                else
                {
                    // Spans the full signed 16-bit range, to check input levels for clipping.
                    chartWave.ChartAreas[0].Axes[1].Maximum = 32770d;
                    chartWave.ChartAreas[0].Axes[1].Minimum = -32767d; //--- Y下限

                    chartWave.ChartAreas[0].Axes[1].MajorGrid.Interval = 8192d; //--- Yのメジャーグリット間隔
                    chartWave.ChartAreas[0].Axes[1].LabelStyle.Enabled = true;
                    chartWave.ChartAreas[0].Axes[1].LabelStyle.Interval = 32767d; //--- Yのメジャーグリット間隔

                    for (int i = 0; i < 8820 / cyclesPerRead; i += 2)
                    {
                        chartWave.Series[0].Points.Add(new double[1] { readdata[i + start] });
                        chartWave.Series[1].Points.Add(new double[1] { readdata[i + start + 1] });
                    }
                }
            }

            // Adds up 20 readings, then stores their mean as one 10-second point in the hour
            // trend.
            TimerPwrIntHour += pwr;
            TimerCountPrevHour++;
            if (TimerCountPrevHour >= 20) //--- 約10秒おきに実行
            {
                TimerCountPrevHour = 0;
                TimerPwrIntHour /= 20;
                pwrPrevHour.Enqueue(TimerPwrIntHour); //--- 平均を取ってデータに追加して１つ捨てる
                pwrPrevHour.Dequeue();
                TimerPwrIntHour = 0;
                float[] ary = new float[pwrPrevHour.Count];
                pwrPrevHour.CopyTo(ary, 0);
                chartPrevHour.Series[0].Points.Clear();
                for (int i = 0; i < pwrPrevHour.Count; i++)
                {
                    chartPrevHour.Series[0].Points.Add(new Double[] { ary[i] });
                }
            }
            // Before the first 10 s average exists, this single point keeps the hour chart from
            // being empty. It is cleared when the first average is drawn.
            if (TimerFirst)
            {
                chartPrevHour.Series[0].Points.Add(new Double[] { pwr });
            }

            // Any hour recorded more than 23.5 h ago is zeroed, so pwr only shows the last day.
            // pwrAvr is kept.
            for (int i = 0; i < 24; i++)
            {
                if (DateTime.Now - pwrDataset.pwrTime[i] > TimeSpan.FromHours(23.5))
                {
                    pwrDataset.pwr[i] = 0;
                }
            }
            // Runs once per clock-hour change and closes out the hour that just ended.
            if (currentHour != DateTime.Now.Hour)
            {
                // Mean watts ÷ 1000 equals kWh for one hour. For example, 7200 ticks adding up to
                // 3,600,000 W give 500 W, which is 0.5 kWh.
                pwrDataset.pwr[currentHour] = pwrIntHour / pwrIntHourCount / 1000;
                pwrDataset.pwrTime[currentHour] = DateTime.Now;

                // 1800 ticks are 15 minutes. Shorter partial hours, such as after a mid-hour
                // start, do not update the average.
                if (pwrIntHourCount > 1800)
                {
                    if (pwrDataset.pwrAvr[currentHour] == 0)
                    {
                        pwrDataset.pwrAvr[currentHour] = pwrDataset.pwr[currentHour];
                    }
                    else
                    {
                        // Exponential smoothing, where the newest hour weighs 30%. For example, an
                        // average of 0.50 and a new 1.00 give 0.65.
                        pwrDataset.pwrAvr[currentHour] = pwrDataset.pwrAvr[currentHour] * 0.7f + pwrDataset.pwr[currentHour] * 0.3f;
                    }
                }
                pwrIntHour = 0f;
                pwrIntHourCount = 0;
                currentHour = DateTime.Now.Hour;
                Draw24HGraph();
            }

            // Redraws the bars every 10 s and on the first tick; the hour-change branch also
            // redraws.
            if (TimerCountPrevHour == 0 || TimerFirst == true)
            {
                Draw24HGraph();
            }

            //--- アラート用の前回値
            pwrPrevAlart.Enqueue(pwr);
            // Compares the reading with the one 20 ticks (10 s) earlier. For example, 1200 W now
            // against 1100 W then gives ▲100.
            float diff = pwr - pwrPrevAlart.Dequeue();
            // Changes of 50 W or less clear the alert text.
            if (diff < -50)
            {
                labelAlart.Text = "▼" + string.Format("{0:#####0}", diff);
                labelAlart.ForeColor = Color.FromArgb(130, 130, 200);
            }
            else if (diff > 50)
            {
                labelAlart.Text = "▲" + string.Format("{0:#####0}", diff);
                labelAlart.ForeColor = Color.FromArgb(200, 120, 120);
            }
            else
            {
                labelAlart.Text = "";
            }

            // Each tick is 0.5 s, or 1/7200 h. So 1000 W adds 1/7200 ≈ 0.000139 kWh.
            PowerChk.Properties.Settings.Default.SettingSekisankWh += pwr / 1000f / 7200f;
            // Four decimals are formatted and then cut to five characters. For example, 12.34567
            // becomes "12.3457", which is shown as "12.34". The formatted string always has at
            // least six characters.
            labelSekisankWh.Text = string.Format("{0:####0.0000}", PowerChk.Properties.Settings.Default.SettingSekisankWh).Substring(0, 5) + "kWh";
            // The charge is the cumulative kWh times a flat 23 per kWh. Resetting the kWh
            // therefore also resets the charge.
            labelRyoukin.Text = String.Format("{0:####0.0}" , PowerChk.Properties.Settings.Default.SettingSekisankWh * 23F) + "円";

            pwrIntHour += pwr;
            pwrIntHourCount++;
            // kWh used so far in the current hour, the same conversion as the cumulative total.
            float pwrIntHourShow = pwrIntHour / 7200.0f / 1000.0f;
            //--- 積算電力の現在時刻の分を表示
            chart24H.Series[3].Points.Clear();
            // Series 3 has one nonzero bar at the current hour. Draw24HGraph leaves that slot
            // empty in series 1 and 2.
            for (int i = 0; i < 24; i++)
            {
                if (currentHour == i)
                {
                    chart24H.Series[3].Points.Add(new Double[] { pwrIntHourShow });
                }
                else
                {
                    chart24H.Series[3].Points.Add(new Double[1]);
                }
            }

            // Toggling visibility every tick makes the alert blink once per second.
            labelAlart.Visible = !labelAlart.Visible;
            TimerFirst = false;
        }

        /// <summary>
        /// Series 0 shows the smoothed average for every hour. Series 1 shows today's finished
        /// hours before currentHour. Series 2 shows the hours after it, which still hold values
        /// from the previous day unless they have expired. An empty Double[1] adds a zero-height
        /// placeholder, so each series keeps 24 points aligned with the hours.
        /// </summary>
        void Draw24HGraph()
        {
            chart24H.Series[0].Points.Clear();
            chart24H.Series[1].Points.Clear();
            chart24H.Series[2].Points.Clear();
            for (int i = 0; i < 24; i++)
            {
                chart24H.Series[0].Points.Add(new Double[] { pwrDataset.pwrAvr[i] });
                if (i < currentHour)
                {
                    chart24H.Series[1].Points.Add(new Double[] { pwrDataset.pwr[i] });
                    chart24H.Series[2].Points.Add(new Double[1]);
                }
                else if (i == currentHour)
                {
                    chart24H.Series[1].Points.Add(new Double[1]);
                    chart24H.Series[2].Points.Add(new Double[1]);
                }
                else if (i > currentHour)
                {
                    chart24H.Series[1].Points.Add(new Double[1]);
                    chart24H.Series[2].Points.Add(new Double[] { pwrDataset.pwr[i] });
                }
            }
        }

        private void ToolStripMenuItemCalPwr_Click(object sender, EventArgs e)
        {
            float tmpCal = 0f;
            FormInputCal f = new FormInputCal();
            f.labelText.Text = "現在の正しい電力（単位はＷ）を入力してください。\n 入力できる範囲は100～4000です。";
            f.labelUnit.Text = "W";
            f.ShowDialog();
            // blnEsc false means the dialog was confirmed rather than cancelled.
            if (f.blnEsc == false)
            {
                try
                {
                    tmpCal = float.Parse(f.textBoxInput.Text);
                }
                catch
                {
                    MessageBox.Show("校正値が有効な数値ではありません。", "電力計", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if (tmpCal < 100 || tmpCal > 4000)
                {
                    MessageBox.Show("校正値が有効な範囲ではありません。100～4000を指定してください。", "電力計", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if (CurrentPwr < 10)
                {
                    MessageBox.Show("入力が小さすぎるため校正を行えません。", "電力計", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // The factor is the entered watts over the raw reading. For example, a raw 500 W
                // with 600 entered gives 1.2. It takes effect from the next tick.
                PowerChk.Properties.Settings.Default.SettingCalPwr = tmpCal / CurrentPwr;
            }
        }

        private void ToolStripMenuItemCalVoltage_Click(object sender, EventArgs e)
        {
            float tmpCal = 0f;
            FormInputCal f = new FormInputCal();
            f.labelText.Text = "現在の正しい電圧（単位はＶ）を入力してください。\n 入力できる範囲は90～110です。";
            f.labelUnit.Text = "V";
            f.ShowDialog();
            if (f.blnEsc == false)
            {
                try
                {
                    tmpCal = float.Parse(f.textBoxInput.Text);
                }
                catch
                {
                    MessageBox.Show("校正値が有効な数値ではありません。", "電力計", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if (tmpCal < 90 || tmpCal > 110)
                {
                    MessageBox.Show("校正値が有効な範囲ではありません。90～110を指定してください。", "電力計", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // A silent input gives a raw voltage of zero, and the factor would be infinite.
                if (CurrentVoltage == 0)
                {
                    MessageBox.Show("入力が小さすぎるため校正を行えません。", "電力計", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // For example, a raw 95 V with 100 entered gives a factor of about 1.053.
                PowerChk.Properties.Settings.Default.SettingCalVoltage = tmpCal / CurrentVoltage;
            }
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Set by the HTTP thread when it falls back to localhost. The About dialog reports it.
        /// </summary>
        bool isLocalSvr;
        private void toolStripMenuItemAbout_Click(object sender, EventArgs e)
        {
            FormAbout f = new FormAbout();
            if (isLocalSvr)
            {
                f.labelLocalSvr.Text = "localhost Only.";
            }
            else
            {
                f.labelLocalSvr.Text = "Remote Ready.";
            }
            f.ShowDialog();
        }

        private void toolStripMenuItemReset_Click(object sender, EventArgs e)
        {
            // Only the kWh total is cleared. The displayed charge follows from it on the next
            // tick.
            PowerChk.Properties.Settings.Default.SettingSekisankWh = 0;
        }

        #region HTTP Server
        /// <summary>
        /// Serves one status page on port 5532, forever, handling one request at a time.
        /// </summary>
        void ThreadTask()
        {
            HttpListener listener;
            //--- リモートプライベートIP待受
            try
            {
                listener = new HttpListener();
                // First tries to listen on every host name.
                listener.Prefixes.Add("http://*:5532/");
                listener.Start();
            }
            catch //--- 失敗した場合は、localhostのみ
            {
                // If that fails, listens on localhost only. A failure here ends the thread, and
                // the form keeps running.
                listener = new HttpListener();
                listener.Prefixes.Add("http://localhost:5532/");
                listener.Start();
                isLocalSvr = true;
            }

            string str = "";
            // Matches the charset declared in the page's META tag.
            Encoding enc = Encoding.GetEncoding("Shift_JIS");
            while (true)
            {
                // Blocks until a request arrives. Every path and method gets the same page; the
                // request itself is never read.
                HttpListenerResponse response = listener.GetContext().Response; //--- リクエストを待受

                SetResHTML(ref str);

                byte[] buf = enc.GetBytes(str); //--- 文字列byte化
                response.OutputStream.Write(buf, 0, buf.Length); //--- responseに書き込み

                response.Close();
            }
        }

        /// <summary>
        /// Builds the page from the snapshot fields written by the latest tick. The values are
        /// formatted like the form's labels.
        /// </summary>
        void SetResHTML(ref string str)
        {
            str = "";
            str += "<HTML>";
            str += "<HEAD>";
            str += "<TITLE>電力計</TITLE>";
            str += "<META HTTP-EQUIV='Content-type' CONTENT='text/html; charset=Shift_JIS'>";
            str += "</HEAD>";
            str += "<BODY>";
            str += "<TABLE>";
            str += "<TR><TD>電力</TD><TD>";
            str += string.Format("{0:###0.0}", ResPwr);
            str += "</TD></TR>";
            str += "<TR><TD>電圧</TD><TD>";
            str += string.Format("{0:###0.0}", ResVlt);
            str += "</TD></TR>";
            str += "<TR><TD>皮相電力</TD><TD>";
            str += string.Format("{0:###0.0}", ResAprPwr);
            str += "</TD></TR>";
            str += "<TR><TD>力率</TD><TD>";
            // After the first tick, ResAprPwr is at least 0.001, because the tick replaces zero
            // before storing it.
            str += string.Format("{0:0.00}", ResPwr / ResAprPwr);
            str += "</TD></TR>";
            str += "</TABLE>";
            str += "</BODY>";
            str += "</HTML>";
        }

        /// <summary>
        /// Written on the UI thread in timer1_Tick and read on the HTTP thread in SetResHTML.
        /// </summary>
        float ResPwr, ResAprPwr, ResVlt;

        #endregion

    }
}
