/*
 * Runs xUnit facts against one live PowerChk session, which the Start50Hz fixture starts once and
 * all the facts share. The fixture first writes a 50 Hz two-sine WAV, a day of hourly history in
 * PwrChk.xml and the user settings, so every expected number below follows from those inputs.
 * Facts read labels, charts and fields by reflection, and they press menu items on the message
 * loop. Most facts then wait for real timer ticks before they read. A fact that changes a toggle
 * or a calibration puts it back before it returns, and InDeclarationOrder keeps the fact that
 * disposes the form for last.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Serialization;
using Microsoft.DirectX.DirectSound;
using PowerChk.Properties;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

namespace PowerChk.Tests
{
    /// <summary>
    /// 50 Hz, 22000 RMS volts, 14142 RMS amps lagging by 60 degrees. Settings put the window off screen with the
    /// trace synced, and PwrChk.xml holds a day of hours, one of them 23.4 h old and one 23.6 h old.
    /// </summary>
    public class Start50Hz : Meter
    {
        /// <summary>
        /// Taken once, when the fixture is built; the 24-hour facts split the chart slots at this
        /// hour.
        /// </summary>
        public readonly int Hour = DateTime.Now.Hour;
        public readonly FormMain.PwrDataset Data = new FormMain.PwrDataset();
        /// <summary>
        /// These are the two slots after the current hour, which the prepare step dates almost a
        /// day back. At 14:00, for example, slot 15 is 23.4 h old and slot 16 is 23.6 h old, while
        /// every other slot is one hour old.
        /// </summary>
        public int Kept { get { return (Hour + 1) % 24; } }
        public int Stale { get { return (Hour + 2) % 24; } }

        public Start50Hz()
        {
            // Each peak is the RMS value times √2: 22000 × 1.41421 ≈ 31113 and 14142 × 1.41421 ≈
            // 20000. The prepare step runs before the program starts, so the program loads the
            // file and settings that it writes.
            Start(50, 31113, 20000, 60, () =>
            {
                for (int i = 0; i < 24; i++)
                {
                    // Each slot gets its own value, so each chart point can be matched to its
                    // hour: slot 3 holds 0.04 kWh and an average of 0.4.
                    Data.pwr[i] = (i + 1) / 100f;
                    Data.pwrAvr[i] = (i + 1) / 10f;
                    Data.pwrTime[i] = DateTime.Now.AddHours(-1);
                }
                Data.pwrTime[Kept] = DateTime.Now.AddHours(-23.4);
                Data.pwrTime[Stale] = DateTime.Now.AddHours(-23.6);
                using (FileStream fs = File.Create("PwrChk.xml"))
                {
                    new XmlSerializer(typeof(FormMain.PwrDataset)).Serialize(fs, Data);
                }
                // This location lies far off every screen, and the settings fact expects the form
                // to pull it back.
                Settings.Default.SettingLocationX = 100000;
                Settings.Default.SettingLocationY = 100000;
                Settings.Default.SettingSync = true;
                Settings.Default.SettingLowPower = false;
                Settings.Default.SettingCalPwr = 1;
                Settings.Default.SettingCalVoltage = 1;
                Settings.Default.SettingSekisankWh = 2;
            });
        }
    }

    /// <summary>Runs in declaration order: the session ends with 「終了」.</summary>
    public class InDeclarationOrder : ITestCaseOrderer
    {
        public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
        {
            // Within one class, the methods' metadata tokens rise in source order, so sorting by
            // the token gives declaration order.
            return testCases.OrderBy(t => ((IReflectionMethodInfo)t.TestMethod.Method).MethodInfo.MetadataToken);
        }
    }

    /// <summary>
    /// All facts share one Start50Hz and so one form, and any state one fact leaves behind is seen
    /// by the next.
    /// </summary>
    [TestCaseOrderer("PowerChk.Tests.InDeclarationOrder", "PowerChk.Tests")]
    public class Meter50Hz : IClassFixture<Start50Hz>
    {
        /// <summary>
        /// Real power uses cos 60° = 0.5, so 22000 × 14142.1 × 0.5 / 540000 ≈ 288.1 W, and the
        /// apparent power is ≈ 576.2. The voltage is scaled so that a raw RMS of 23000 reads 100,
        /// which gives ≈ 95.65.
        /// </summary>
        const double Watts = 22000 * 14142.1 * 0.5 / 540000;
        const double VoltAmperes = 22000 * 14142.1 / 540000;
        const double Volts = 22000 * 100 / 23000.0;
        readonly Start50Hz m;

        public Meter50Hz(Start50Hz m)
        {
            this.m = m;
        }

        ToolStripMenuItem Item(string name)
        {
            return m.Field<ToolStripMenuItem>(name);
        }

        double[] Trace(string chart, int series)
        {
            return m.On(() => m.Field<Chart>(chart).Series[series].Points.Select(p => p[0]).ToArray());
        }

        [Fact]
        public void Start_ProgramMainShowsTheMeter()
        {
            Assert.True(m.On(() => m.Form.Visible));
            Assert.Equal("電力計", m.On(() => m.Form.Text));
        }

        [Fact]
        public void LiveReadings_FromTheAmplitudesAndPhase()
        {
            // The tolerances of 0.2 W and 0.1 V allow for the sampled, rounded sines, and the
            // power factor is 288.1 / 576.2 = 0.50.
            Assert.InRange(m.Reading("labelPwr"), Watts - 0.2, Watts + 0.2);
            Assert.InRange(m.Reading("labelHisouPwr"), VoltAmperes - 0.2, VoltAmperes + 0.2);
            Assert.Equal("0.50", m.Text("labelPF"));
            Assert.InRange(m.Reading("labelVoltage"), Volts - 0.1, Volts + 0.1);
        }

        [Fact]
        public void MainsFrequency_50HzLit()
        {
            Assert.Equal(Color.FromArgb(200, 200, 255), m.On(() => m.Field<Label>("label50Hz").ForeColor));
            Assert.Equal(Color.FromArgb(30, 30, 30), m.On(() => m.Field<Label>("label60Hz").ForeColor));
        }

        [Fact]
        public void Waveform_OneCycleSyncedNormalisedOrRaw()
        {
            double[] volts = Trace("chartWave", 0), amps = Trace("chartWave", 1);
            // One cycle at 50 Hz is 44100 / 50 = 882 samples, so each trace holds exactly one
            // cycle.
            Assert.Equal(882, volts.Length);
            Assert.Equal(882, amps.Length);
            // Synced: from the voltage's rising zero crossing; normalised: a sine peaks at √2.
            Assert.InRange(volts[0], -0.05, 0.05);
            Assert.True(volts[1] > volts[0]);
            Assert.InRange(volts.Max(), 1.40, 1.42);
            Assert.InRange(amps.Max(), 1.40, 1.42);

            // Unsynced, the trace starts where the captured data starts, and the fact expects the
            // voltage peak there because the WAV's voltage starts at its peak.
            m.On(() => Item("chkSyncToolStripMenuItem").PerformClick());
            m.Tick();
            Assert.InRange(Trace("chartWave", 0)[0], 1.40, 1.42);

            // Raw mode plots sample values. The largest voltage sample is 31113 itself, at n = 0.
            // The current peaks at n = 882 × 60 / 360 = 147, where 20000 × cos 0 = 20000.
            m.On(() => Item("chkDrawRawWaveToolStripMenuItem").PerformClick());
            m.Tick();
            Assert.InRange(Trace("chartWave", 0).Max(), 31100, 31113);
            Assert.InRange(Trace("chartWave", 1).Max(), 19990, 20000);

            // Both toggles are put back, so later facts again see a synced, normalised trace.
            m.On(() => Item("chkDrawRawWaveToolStripMenuItem").PerformClick());
            m.On(() => Item("chkSyncToolStripMenuItem").PerformClick());
        }

        [Fact]
        public void HourTrend_MeanOf20TicksAmong360Points()
        {
            // The fact polls until the trend holds all 360 points, and 360 means of 20 ticks each
            // cover 7200 ticks.
            double[] trend = Meter.Wait(() =>
            {
                double[] points = Trace("chartPrevHour", 0);
                return points.Length == 360 ? points : null;
            });
            // The oldest point reads 0, while the newest holds the mean power.
            Assert.Equal(0, trend[0]);
            Assert.InRange(trend[359], Watts - 0.2, Watts + 0.2);
        }

        [Fact]
        public void Chart24H_FromPwrChkXml_StaleHoursZeroed()
        {
            double[][] series = Enumerable.Range(0, 4).Select(s => Trace("chart24H", s)).ToArray();
            for (int i = 0; i < 24; i++)
            {
                // Only the slot that is 23.6 h old is zeroed. Series 0 shows every hour's average,
                // series 1 the kWh of the hours before now and series 2 the kWh of the hours after
                // now. Series 3 is positive only at the current hour.
                double kWh = i == m.Stale ? 0 : m.Data.pwr[i];
                Assert.Equal(m.Data.pwrAvr[i], series[0][i], 5);
                Assert.Equal(i < m.Hour ? kWh : 0, series[1][i], 5);
                Assert.Equal(i > m.Hour ? kWh : 0, series[2][i], 5);
                Assert.Equal(i == m.Hour, series[3][i] > 0);
            }
            // The kept slot, 23.4 h old, must show its kWh in series 1 or 2.
            Assert.NotEqual(0, series[1][m.Kept] + series[2][m.Kept]);
        }

        [Fact]
        public void HourChange_StoresKWhAndSmoothsTheAverageAfter1800Ticks()
        {
            // The hour that ends is taken as one other than now; its stored averages are tenths of a kWh.
            int hour = (m.Hour + 12) % 24;
            FormMain.PwrDataset data = m.Field<FormMain.PwrDataset>("pwrDataset");
            float average = data.pwrAvr[hour];
            // Makes the next tick see an hour change by setting currentHour to the other hour. The
            // hour's integral and tick count are set so that their mean is the given watts, and
            // 450 W stores 0.45 kWh.
            Action<float, int> endHour = (watts, ticks) =>
            {
                m.On(() =>
                {
                    m.SetField("currentHour", hour);
                    m.SetField("pwrIntHour", watts * ticks);
                    m.SetField("pwrIntHourCount", ticks);
                });
                m.Tick();
            };

            // At exactly 1800 ticks only the kWh changes, and the average stays as it was.
            endHour(450, 1800);
            Assert.Equal(0.45, data.pwr[hour], 4);
            Assert.Equal(average, data.pwrAvr[hour]);

            // With 1801 ticks the average blends 70 % old with 30 % new: a stored 0.6 becomes 0.6
            // × 0.7 + 0.65 × 0.3 = 0.615.
            endHour(650, 1801);
            Assert.Equal(0.65, data.pwr[hour], 4);
            Assert.Equal(average * 0.7 + 0.65 * 0.3, data.pwrAvr[hour], 4);

            // When the stored average is zero, the new kWh is taken as it stands rather than
            // blended.
            m.On(() => data.pwrAvr[hour] = 0);
            endHour(550, 1801);
            Assert.Equal(0.55, data.pwrAvr[hour], 4);
        }

        [Fact]
        public void KWhAndCost_GrowEachTickAndReset()
        {
            // Both values are read in one call on the message loop, so the kWh and the tick count
            // belong to the same moment.
            Func<float[]> kWhAndTicks = () => m.On(() => new float[] { Settings.Default.SettingSekisankWh, m.Ticks });
            float[] before = kWhAndTicks();
            m.Tick();
            float[] after = kWhAndTicks();
            float watts = m.Reading("labelPwr");
            // At watts / 7200000 kWh per tick, each tick adds the energy of half a second at that
            // power (watts × 0.5 / 3600000). The ±2 % margin allows for the reading moving between
            // ticks.
            Assert.InRange((after[0] - before[0]) / (after[1] - before[1]), watts / 7200000 * 0.98, watts / 7200000 * 1.02);
            // The 2 kWh stored by the fixture still leads the label, and the cost label shows 46.0
            // for it.
            Assert.StartsWith("2.00", m.Text("labelSekisankWh"));
            Assert.Equal("46.0円", m.Text("labelRyoukin"));

            m.On(() => Item("toolStripMenuItemReset").PerformClick());
            m.Tick();
            Assert.Equal("0.000kWh", m.Text("labelSekisankWh"));
            Assert.Equal("0.0円", m.Text("labelRyoukin"));
        }

        [Fact]
        public void Alert_MoreThan50WAgainst10sEarlier_Blinking()
        {
            // Waits until no alert shows, so the reading of 10 s earlier matches the present one.
            Meter.Wait(() => m.Text("labelAlart") == "" ? m : null);
            float watts = m.Reading("labelPwr");
            float cal = Settings.Default.SettingCalPwr;
            Func<float, string> alertAt = w =>
            {
                // Scaling the power calibration by w / watts makes the next reading w.
                Settings.Default.SettingCalPwr = cal * w / watts;
                m.Tick();
                return m.Text("labelAlart");
            };
            // Each step is compared with the reading of 10 s earlier, which is still the unscaled
            // one. So +55 and −55 both pass the 50 W threshold, while ±45 do not.
            Assert.Equal("", alertAt(watts + 45));
            Assert.Equal("▲55", alertAt(watts + 55));
            Assert.Equal("▼-55", alertAt(watts - 55));
            Assert.Equal("", alertAt(watts - 45));

            // Blinking: the label's visibility flips with each tick.
            Func<int> blink = () => m.On(() => (m.Field<Label>("labelAlart").Visible ? 1 : 0) + m.Ticks) % 2;
            // The sum of the visibility and the tick count keeps its parity across a tick only if
            // the visibility flips on every tick.
            int phase = blink();
            m.Tick();
            Assert.Equal(phase, blink());
            Settings.Default.SettingCalPwr = cal;
        }

        [Fact]
        public void CalibratePower_TrueOverRawFrom100To4000()
        {
            float cal = Settings.Default.SettingCalPwr;
            // Non-numbers and values outside 100 to 4000 bring a message box, while cancelling
            // brings none, and the setting stays as it was.
            Assert.Equal("校正値が有効な数値ではありません。", m.Calibrate("ToolStripMenuItemCalPwr", "abc"));
            Assert.Equal("校正値が有効な範囲ではありません。100～4000を指定してください。", m.Calibrate("ToolStripMenuItemCalPwr", "99"));
            Assert.Equal("校正値が有効な範囲ではありません。100～4000を指定してください。", m.Calibrate("ToolStripMenuItemCalPwr", "4001"));
            Assert.Null(m.Calibrate("ToolStripMenuItemCalPwr", null));
            Assert.Equal(cal, Settings.Default.SettingCalPwr);

            // The 300 entered is taken as the true power, so the next reading shows 300.0.
            Assert.Null(m.Calibrate("ToolStripMenuItemCalPwr", "300"));
            m.Tick();
            Assert.Equal("300.0", m.Text("labelPwr"));
        }

        [Fact]
        public void CalibrateVoltage_TrueOverRawFrom90To110()
        {
            float cal = Settings.Default.SettingCalVoltage;
            Assert.Equal("校正値が有効な数値ではありません。", m.Calibrate("ToolStripMenuItemCalVoltage", "x"));
            Assert.Equal("校正値が有効な範囲ではありません。90～110を指定してください。", m.Calibrate("ToolStripMenuItemCalVoltage", "89"));
            Assert.Equal("校正値が有効な範囲ではありません。90～110を指定してください。", m.Calibrate("ToolStripMenuItemCalVoltage", "111"));
            Assert.Null(m.Calibrate("ToolStripMenuItemCalVoltage", null));
            Assert.Equal(cal, Settings.Default.SettingCalVoltage);

            // A silent input: the probe is unplugged.
            short[] samples = (short[])typeof(Capture).GetField("Samples", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m.Field<Capture>("applicationDevice"));
            short[] plugged = (short[])samples.Clone();
            Array.Clear(samples, 0, samples.Length);
            m.Tick();
            Assert.Equal("入力が小さすぎるため校正を行えません。", m.Calibrate("ToolStripMenuItemCalVoltage", "100"));
            Assert.Equal(cal, Settings.Default.SettingCalVoltage);
            // The samples are copied back into that same array, because the device keeps this
            // reference.
            Array.Copy(plugged, samples, samples.Length);
            m.Tick();

            Assert.Null(m.Calibrate("ToolStripMenuItemCalVoltage", "100"));
            m.Tick();
            Assert.Equal("100.0", m.Text("labelVoltage"));
        }

        [Fact]
        public void SettingsRestored_OffScreenPositionPulledBack()
        {
            // The expected clamp puts x at the summed screen widths less the form width, and y at
            // the tallest screen's height less 100.
            int maxX = Screen.AllScreens.Sum(s => s.Bounds.Width) - m.On(() => m.Form.Size.Width);
            int maxY = Screen.AllScreens.Max(s => s.Bounds.Height) - 100;
            Assert.Equal(new Point(maxX, maxY), m.On(() => m.Form.Location));
            // Sync was stored as true, and the waveform fact clicked it twice, so it is still
            // checked.
            Assert.True(m.On(() => Item("chkSyncToolStripMenuItem").Checked));
        }

        [Fact]
        public void About_TellsHowTheServerListens()
        {
            string shown = null;
            m.Modal(() => Item("toolStripMenuItemAbout").PerformClick(), "FormAbout", f =>
            {
                shown = ((FormAbout)f).labelLocalSvr.Text;
                f.AcceptButton.PerformClick();
            });
            // The expected text follows the form's own isLocalSvr field.
            Assert.Equal(m.Field<bool>("isLocalSvr") ? "localhost Only." : "Remote Ready.", shown);
        }

        [Fact]
        public void Close_SavesSettingsAndPwrChkXml()
        {
            Point location = Point.Empty;
            float kWh = 0, calPwr = 0;
            m.On(() =>
            {
                location = m.Form.Location;
                kWh = Settings.Default.SettingSekisankWh;
                calPwr = Settings.Default.SettingCalPwr;
                // Closing runs on the message loop and disposes the shared form, so this fact must
                // run last.
                Item("closeToolStripMenuItem").PerformClick();
            });
            Assert.True(m.Form.IsDisposed);

            // Reload reads back what closing saved, so each value must equal what the form held
            // before.
            Settings.Default.Reload();
            Assert.Equal(location, new Point(Settings.Default.SettingLocationX, Settings.Default.SettingLocationY));
            Assert.Equal(kWh, Settings.Default.SettingSekisankWh);
            Assert.Equal(calPwr, Settings.Default.SettingCalPwr);
            Assert.True(Settings.Default.SettingSync);

            FormMain.PwrDataset data = m.Field<FormMain.PwrDataset>("pwrDataset");
            using (FileStream fs = File.OpenRead(Path.Combine(m.Dir, "PwrChk.xml")))
            {
                FormMain.PwrDataset saved = (FormMain.PwrDataset)new XmlSerializer(typeof(FormMain.PwrDataset)).Deserialize(fs);
                Assert.Equal(data.pwr, saved.pwr);
                Assert.Equal(data.pwrAvr, saved.pwrAvr);
                // The stale slot was zeroed when the file was loaded, and it is saved as 0.
                Assert.Equal(0, saved.pwr[m.Stale]);
            }
        }
    }
}
