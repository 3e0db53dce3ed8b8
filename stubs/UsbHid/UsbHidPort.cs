// STAND-IN: this file stands in for the USB HID port library. No real HID device is opened;
// the "device" behind the port is the simulated DSP in SimDsp.cs.
// DSP_ABSENT=1 leaves the device absent (SpecifiedDevice stays null, writes go nowhere).
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace UsbHid
{
    /// <summary>Stand-in HID port: SpecifiedDevice is the opened device, null while none is found.</summary>
    public class UsbHidPort
    {
        public HidDevice SpecifiedDevice { get; private set; }

        /// <summary>An input report (byte 0 report id, then the data), raised on the port's reader thread.</summary>
        public event Action<byte[]> DataReceived;

        readonly BlockingCollection<byte[]> _in = new BlockingCollection<byte[]>();

        public UsbHidPort()
        {
            Thread t = new Thread(() =>
            {
                foreach (byte[] r in _in.GetConsumingEnumerable())
                {
                    Action<byte[]> h = DataReceived;
                    if (h != null && SpecifiedDevice != null) h(r);
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>Looks for the device.</summary>
        public void Open()
        {
            if (SpecifiedDevice == null && Environment.GetEnvironmentVariable("DSP_ABSENT") != "1")
                SpecifiedDevice = new HidDevice(this);
        }

        public void Close()
        {
            SpecifiedDevice = null;
        }

        internal void Deliver(byte[] report)
        {
            _in.Add(report);
        }
    }

    /// <summary>Stand-in opened HID device.</summary>
    public class HidDevice
    {
        readonly UsbHidPort _port;

        internal HidDevice(UsbHidPort port) { _port = port; }

        /// <summary>Writes an output report (byte 0 report id, then the frame).</summary>
        public void Write(byte[] report)
        {
            byte[] frame = new byte[report.Length - 1];
            Array.Copy(report, 1, frame, 0, frame.Length);
            byte[] answer = SimDsp.Device.Handle(frame);
            if (answer == null) return;
            byte[] r = new byte[Math.Max(65, answer.Length + 1)];
            Array.Copy(answer, 0, r, 1, answer.Length);
            _port.Deliver(r);
        }
    }
}
