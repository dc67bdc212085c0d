// Stand-in for Managed DirectX's DirectSound capture (Microsoft.DirectX.DirectSound), which is Windows only.
// The capture device is a 16-bit PCM WAV file named by the environment variable CAPTURE_WAV: from Start on it
// is recorded in real time into the capture buffer's ring, looping at the file's end. Only the members that
// PowerChk calls are here.
using System;
using System.Diagnostics;
using NAudio.Wave;

namespace Microsoft.DirectX.DirectSound
{
    public enum WaveFormatTag { Pcm = 1 }

    public enum LockFlag { None = 0 }

    public struct WaveFormat
    {
        public WaveFormatTag FormatTag;
        public int SamplesPerSecond;
        public short BitsPerSample;
        public short Channels;
        public short BlockAlign;
        public int AverageBytesPerSecond;
    }

    public class CaptureBufferDescription
    {
        public int BufferBytes;
        public WaveFormat Format;
    }

    public static class DSoundHelper
    {
        public static readonly Guid DefaultCaptureDevice = Guid.Empty;
    }

    /// <summary>The capture device: the WAV file named by CAPTURE_WAV. Throws where there is no such file.</summary>
    public class Capture
    {
        internal readonly NAudio.Wave.WaveFormat Format;
        internal readonly short[] Samples;

        public Capture(Guid device)
        {
            using (WaveFileReader reader = new WaveFileReader(Environment.GetEnvironmentVariable("CAPTURE_WAV")))
            {
                Format = reader.WaveFormat;
                byte[] bytes = new byte[reader.Length];
                int read = reader.Read(bytes, 0, bytes.Length);
                Samples = new short[read / 2];
                Buffer.BlockCopy(bytes, 0, Samples, 0, Samples.Length * 2);
            }
        }
    }

    public class CaptureBuffer
    {
        readonly Capture device;
        readonly int ringShorts;
        readonly Stopwatch clock = new Stopwatch();

        /// <summary>Throws where the device's channels, rate or bits differ from the format asked for.</summary>
        public CaptureBuffer(CaptureBufferDescription desc, Capture device)
        {
            NAudio.Wave.WaveFormat f = device.Format;
            if (f.Channels != desc.Format.Channels || f.SampleRate != desc.Format.SamplesPerSecond || f.BitsPerSample != desc.Format.BitsPerSample)
            {
                throw new ArgumentException("The capture device does not support this format.");
            }
            this.device = device;
            ringShorts = desc.BufferBytes / 2;
        }

        public bool Capturing
        {
            get { return clock.IsRunning; }
        }

        public void Start(bool looping)
        {
            clock.Start();
        }

        public void Stop()
        {
            clock.Stop();
        }

        /// <summary>
        /// Returns counts[0] samples from the byte offset on, as the ring held them at the end of the latest
        /// complete pass; silence before the first pass is complete.
        /// </summary>
        public Array Read(int offset, Type returnedDataType, LockFlag flag, params int[] counts)
        {
            short[] data = new short[counts[0]];
            long captured = (long)(clock.Elapsed.TotalSeconds * device.Format.SampleRate) * device.Format.Channels;
            long pass = captured / ringShorts - 1;
            if (pass < 0)
            {
                return data;
            }
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = device.Samples[(pass * ringShorts + (offset / 2 + i) % ringShorts) % device.Samples.Length];
            }
            return data;
        }
    }
}
