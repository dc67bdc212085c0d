using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NAudio.Wave;
using PowerChk.Properties;
using Xunit;

namespace PowerChk.Tests
{
    /// <summary>
    /// Starts PowerChk through its entry point, as a user does, on a thread that runs its message loop, in a
    /// folder of its own with a WAV of two sines as the capture device. Tests read and drive the running form
    /// on that thread and wait for timer1's real ticks.
    /// </summary>
    public abstract class Meter : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "PowerChkTest" + Guid.NewGuid().ToString("N"));
        public FormMain Form;
        /// <summary>The ticks run so far, counted on the message loop.</summary>
        public int Ticks;
        readonly AutoResetEvent ticked = new AutoResetEvent(false);

        /// <summary>Voltage (left) leads current (right) by phase degrees; the voltage starts at its peak.</summary>
        protected void Start(double hz, short voltPeak, short ampPeak, double phase, Action prepare)
        {
            Directory.CreateDirectory(Dir);
            Directory.SetCurrentDirectory(Dir);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Dir);
            Environment.SetEnvironmentVariable("CAPTURE_WAV", WriteWav("in.wav", 2, hz, voltPeak, ampPeak, phase));
            prepare();
            Settings.Default.Save();
            Settings.Default.Reload();
            Thread ui = new Thread(() => typeof(FormMain).Assembly.EntryPoint.Invoke(null, null)) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Form = Wait(() => Application.OpenForms.OfType<FormMain>().FirstOrDefault(f => f.IsHandleCreated));
            On(() => Field<System.Windows.Forms.Timer>("timer1").Tick += (s, e) =>
            {
                Ticks++;
                ticked.Set();
            });
            Tick();
        }

        public string WriteWav(string name, int channels, double hz, short voltPeak, short ampPeak, double phase)
        {
            string path = Path.Combine(Dir, name);
            short[] samples = new short[44100 * channels];
            for (int n = 0; n < 44100; n++)
            {
                double t = 2 * Math.PI * hz * n / 44100;
                samples[n * channels] = (short)Math.Round(voltPeak * Math.Cos(t));
                if (channels == 2)
                {
                    samples[n * 2 + 1] = (short)Math.Round(ampPeak * Math.Cos(t - phase * Math.PI / 180));
                }
            }
            using (WaveFileWriter w = new WaveFileWriter(path, new WaveFormat(44100, 16, channels)))
            {
                w.WriteSamples(samples, 0, samples.Length);
            }
            return path;
        }

        public T On<T>(Func<T> f)
        {
            return (T)Form.Invoke(f);
        }

        public void On(Action a)
        {
            Form.Invoke(a);
        }

        /// <summary>A field of the running FormMain, such as a label or menu item of its designer.</summary>
        public T Field<T>(string name)
        {
            return (T)typeof(FormMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void SetField(string name, object value)
        {
            typeof(FormMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, value);
        }

        public string Text(string label)
        {
            return On(() => Field<Label>(label).Text);
        }

        public float Reading(string label)
        {
            return float.Parse(Text(label));
        }

        /// <summary>Waits until the next tick has run.</summary>
        public void Tick()
        {
            ticked.Reset();
            Assert.True(ticked.WaitOne(5000), "timer1 did not tick");
        }

        public static T Wait<T>(Func<T> find) where T : class
        {
            for (int i = 0; i < 400; i++)
            {
                T found = find();
                if (found != null)
                {
                    return found;
                }
                Thread.Sleep(50);
            }
            throw new TimeoutException();
        }

        public Form OpenForm(string typeName)
        {
            return On(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == typeName));
        }

        /// <summary>
        /// Runs start on the message loop, lets answer deal with the modal form of type dialog that it opens,
        /// then closes each message box it shows. Returns the last message box's text, or null.
        /// </summary>
        public string Modal(Action start, string dialog, Action<Form> answer)
        {
            IAsyncResult done = Form.BeginInvoke(start);
            if (dialog != null)
            {
                Form f = Wait(() => OpenForm(dialog));
                On(() => answer(f));
            }
            string message = null;
            while (!done.IsCompleted)
            {
                Form box = OpenForm("MessageBoxForm");
                if (box != null)
                {
                    message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    On(() => box.Close());
                }
                Thread.Sleep(50);
            }
            Form.EndInvoke(done);
            return message;
        }

        /// <summary>Clicks a calibration menu item and enters input, or cancels where input is null.</summary>
        public string Calibrate(string menuItem, string input)
        {
            return Modal(() => Field<ToolStripMenuItem>(menuItem).PerformClick(), "FormInputCal", f =>
            {
                FormInputCal cal = (FormInputCal)f;
                cal.textBoxInput.Text = input ?? "";
                (input == null ? cal.CancelButton : cal.AcceptButton).PerformClick();
            });
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(Path.GetTempPath());
            Directory.Delete(Dir, true);
        }
    }
}
