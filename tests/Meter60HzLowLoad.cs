/*
 * Tests the program started on a 60 Hz input whose power is too small to calibrate, with low-power
 * mode and a window position preset in settings. Start60HzLowLoad is an xUnit class fixture: its
 * constructor calls Start once, and every test in Meter60HzLowLoad works on that one shared
 * instance through m. Changes that one test makes, such as switching low-power mode off, stay in
 * place for the tests that follow.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using PowerChk.Properties;
using Xunit;

namespace PowerChk.Tests
{
    /// <summary>
    /// 60 Hz, 22000 RMS volts and 141 RMS amps lagging by 60 degrees: 2.9 W raw, under the 10 W that calibration
    /// needs.
    /// Settings put the window on screen in low-power mode; there is no PwrChk.xml.
    /// </summary>
    public class Start60HzLowLoad : Meter
    {
        public Start60HzLowLoad()
        {
            // The action sets up settings for the start: sync off, low power on, both calibration
            // factors at 1, the count at zero, and the location that
            // SettingsRestored_OnScreenPositionKept checks.
            Start(60, 31113, 200, 60, () =>
            {
                Settings.Default.SettingLocationX = 10;
                Settings.Default.SettingLocationY = 20;
                Settings.Default.SettingSync = false;
                Settings.Default.SettingLowPower = true;
                Settings.Default.SettingCalPwr = 1;
                Settings.Default.SettingCalVoltage = 1;
                Settings.Default.SettingSekisankWh = 0;
            });
        }
    }

    public class Meter60HzLowLoad : IClassFixture<Start60HzLowLoad>
    {
        readonly Start60HzLowLoad m;

        public Meter60HzLowLoad(Start60HzLowLoad m)
        {
            this.m = m;
        }

        [Fact]
        public void Start_WithoutDeviceOrWithAnUnsupportedFormat_WarnsAndEnds()
        {
            // The old value is saved so that the finally block restores it for other code in the
            // same process.
            string wav = Environment.GetEnvironmentVariable("CAPTURE_WAV");
            // Main is static, so Invoke gets a null target.
            Action main = () => typeof(FormMain).Assembly.EntryPoint.Invoke(null, null);
            try
            {
                Environment.SetEnvironmentVariable("CAPTURE_WAV", null);
                Assert.StartsWith("録音デバイスが無いか", m.Modal(main, null, null));

                // A mono WAV file gets the same warning as having no file at all.
                Environment.SetEnvironmentVariable("CAPTURE_WAV", m.WriteWav("mono.wav", 1, 50, 31113, 0, 0));
                Assert.StartsWith("録音デバイスが無いか", m.Modal(main, null, null));
            }
            finally
            {
                Environment.SetEnvironmentVariable("CAPTURE_WAV", wav);
            }
        }

        [Fact]
        public void MainsFrequency_60HzLit()
        {
            // The 50 Hz label stays dim while the 60 Hz label is lit.
            Assert.Equal(Color.FromArgb(30, 30, 30), m.On(() => m.Field<Label>("label50Hz").ForeColor));
            Assert.Equal(Color.FromArgb(200, 200, 255), m.On(() => m.Field<Label>("label60Hz").ForeColor));
        }

        [Fact]
        public void LowPowerRestored_OnlyTheFirstTickDrawsTheWave()
        {
            Chart chart = m.Field<Chart>("chartWave");
            Assert.True(m.On(() => m.Field<Label>("labelLowPower").Visible));
            // Startup draws 735 points. After they are cleared, a tick in low-power mode draws
            // nothing. After the menu switches low-power mode off, the next tick draws all 735
            // again.
            Assert.Equal(735, m.On(() => chart.Series[0].Points.Count));
            m.On(() => chart.Series[0].Points.Clear());
            m.Tick();
            Assert.Equal(0, m.On(() => chart.Series[0].Points.Count));

            m.On(() => m.Field<ToolStripMenuItem>("toolStripMenuItemLowPower").PerformClick());
            m.Tick();
            Assert.False(m.On(() => m.Field<Label>("labelLowPower").Visible));
            Assert.Equal(735, m.On(() => chart.Series[0].Points.Count));
        }

        [Fact]
        public void CalibratePower_RefusedUnder10WRaw()
        {
            // The factor is saved first so the test can show that the refusal left it unchanged.
            float cal = Settings.Default.SettingCalPwr;
            Assert.Equal("入力が小さすぎるため校正を行えません。", m.Calibrate("ToolStripMenuItemCalPwr", "1000"));
            Assert.Equal(cal, Settings.Default.SettingCalPwr);
        }

        [Fact]
        public void SettingsRestored_OnScreenPositionKept()
        {
            Assert.Equal(new Point(10, 20), m.On(() => m.Form.Location));
        }

        [Fact]
        public void HttpPage_LatestReadingsInShiftJis()
        {
            // Proxy is null so the localhost request goes direct.
            byte[] page = new WebClient { Proxy = null }.DownloadData("http://localhost:5532/");
            string[] shown = m.On(() => new[] { "labelPwr", "labelVoltage", "labelHisouPwr", "labelPF" }.Select(l => m.Field<Label>(l).Text).ToArray());
            // The page declares Shift_JIS, so its bytes are decoded with that encoding before the
            // table rows are compared with the label texts.
            string html = Encoding.GetEncoding("Shift_JIS").GetString(page);
            Assert.Contains("charset=Shift_JIS", html);
            Assert.Contains("<TR><TD>電力</TD><TD>" + shown[0] + "</TD></TR><TR><TD>電圧</TD><TD>" + shown[1] + "</TD></TR><TR><TD>皮相電力</TD><TD>"
                + shown[2] + "</TD></TR><TR><TD>力率</TD><TD>" + shown[3] + "</TD></TR>", html);
        }
    }
}
