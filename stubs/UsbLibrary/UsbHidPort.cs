// Stand-in for the USB HID library and for the charger behind it. The device is a script file
// named in the environment variable CHARGER_DEVICE: while that file exists, a device with vendor
// 0 and product 1 is present. Each script line "CMD: hex bytes" is one 65-byte report the device
// sends back when it receives command CMD (byte 3 of the sent packet); missing bytes are 0 and
// '#' starts a comment. The replies to one command are used in file order, the last one
// repeating; a command with no line is answered with the packet that was sent. Byte 4 of every
// reply is byte 4 of the packet received (its port), so scripts need not give it. The system
// settings that command 17 sends for a port are kept and answered in that port's later replies
// to 90; before any 17 those replies are the script's. Replies arrive on a background thread.
// Deleting the file unplugs the device: the next send raises OnSpecifiedDeviceRemoved.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;

namespace UsbLibrary
{
    public delegate void DataRecievedEventHandler(object sender, DataRecievedEventArgs args);

    public class DataRecievedEventArgs : EventArgs
    {
        public byte[] data;

        public DataRecievedEventArgs(byte[] data)
        {
            this.data = data;
        }
    }

    public class UsbHidPort
    {
        private const int WM_DEVICECHANGE = 0x0219;
        private const int DBT_DEVICEARRIVAL = 0x8000;
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
        private const int DEVICE_VENDOR_ID = 0;
        private const int DEVICE_PRODUCT_ID = 1;

        public int VendorId { get; set; }
        public int ProductId { get; set; }
        public SpecifiedDevice SpecifiedDevice { get; private set; }

        public event EventHandler OnSpecifiedDeviceArrived;
        public event EventHandler OnSpecifiedDeviceRemoved;
        public event EventHandler OnDeviceArrived;
        public event EventHandler OnDeviceRemoved;
        public event DataRecievedEventHandler OnDataRecieved;
        public event EventHandler OnDataSend;

        public void RegisterHandle(IntPtr handle)
        {
            this.CheckDevicePresent();
        }

        public void ParseMessages(int msg, IntPtr wParam)
        {
            if (msg != WM_DEVICECHANGE)
            {
                return;
            }
            if (wParam.ToInt32() == DBT_DEVICEARRIVAL && this.OnDeviceArrived != null)
            {
                this.OnDeviceArrived(this, EventArgs.Empty);
            }
            else if (wParam.ToInt32() == DBT_DEVICEREMOVECOMPLETE && this.OnDeviceRemoved != null)
            {
                this.OnDeviceRemoved(this, EventArgs.Empty);
            }
            this.CheckDevicePresent();
        }

        public void CheckDevicePresent()
        {
            string path = Environment.GetEnvironmentVariable("CHARGER_DEVICE");
            bool present = this.VendorId == DEVICE_VENDOR_ID && this.ProductId == DEVICE_PRODUCT_ID
                && !string.IsNullOrEmpty(path) && File.Exists(path);
            if (present && this.SpecifiedDevice == null)
            {
                this.SpecifiedDevice = new SpecifiedDevice(this, path);
                if (this.OnSpecifiedDeviceArrived != null)
                {
                    this.OnSpecifiedDeviceArrived(this, EventArgs.Empty);
                }
            }
            else if (!present && this.SpecifiedDevice != null)
            {
                this.SpecifiedDevice.Close();
                this.SpecifiedDevice = null;
                if (this.OnSpecifiedDeviceRemoved != null)
                {
                    this.OnSpecifiedDeviceRemoved(this, EventArgs.Empty);
                }
            }
        }

        internal void RaiseDataSend()
        {
            if (this.OnDataSend != null)
            {
                this.OnDataSend(this, EventArgs.Empty);
            }
        }

        internal void RaiseDataRecieved(byte[] data)
        {
            if (this.OnDataRecieved != null)
            {
                this.OnDataRecieved(this, new DataRecievedEventArgs(data));
            }
        }
    }

    public class SpecifiedDevice
    {
        private const int REPORT_LENGTH = 65;
        private readonly UsbHidPort port;
        private readonly string scriptPath;
        private readonly Dictionary<int, int> replyIndex = new Dictionary<int, int>();
        private readonly BlockingCollection<byte[]> replies = new BlockingCollection<byte[]>();

        // Pairs of (byte of a 90 reply, byte of the 17 packet that carries the same setting).
        private static readonly int[,] SystemFields = { { 5, 14 }, { 6, 8 }, { 7, 11 }, { 8, 12 }, { 9, 7 }, { 10, 9 }, { 11, 10 }, { 12, 5 }, { 13, 6 }, { 14, 15 }, { 15, 16 }, { 18, 13 } };
        private readonly Dictionary<byte, byte[]> keptSettings = new Dictionary<byte, byte[]>();

        internal SpecifiedDevice(UsbHidPort port, string scriptPath)
        {
            this.port = port;
            this.scriptPath = scriptPath;
            Thread reader = new Thread(this.ReadLoop);
            reader.IsBackground = true;
            reader.Start();
        }

        public void SendData(byte[] data)
        {
            if (!File.Exists(this.scriptPath))
            {
                this.port.CheckDevicePresent();
                return;
            }
            int command = data[3];
            List<byte[]> scripted = this.ReadScript(command);
            byte[] reply = new byte[REPORT_LENGTH];
            if (scripted.Count == 0)
            {
                Array.Copy(data, reply, Math.Min(data.Length, REPORT_LENGTH));
            }
            else
            {
                int index;
                this.replyIndex.TryGetValue(command, out index);
                scripted[Math.Min(index, scripted.Count - 1)].CopyTo(reply, 0);
                this.replyIndex[command] = index + 1;
                reply[4] = data[4];
            }
            byte[] kept;
            if (command == 17)
            {
                this.keptSettings[data[4]] = (byte[])data.Clone();
            }
            else if (command == 90 && this.keptSettings.TryGetValue(data[4], out kept))
            {
                for (int i = 0; i < SystemFields.GetLength(0); i++)
                {
                    reply[SystemFields[i, 0]] = kept[SystemFields[i, 1]];
                }
            }
            this.port.RaiseDataSend();
            this.replies.Add(reply);
        }

        internal void Close()
        {
            this.replies.CompleteAdding();
        }

        private List<byte[]> ReadScript(int command)
        {
            List<byte[]> result = new List<byte[]>();
            foreach (string raw in File.ReadAllLines(this.scriptPath))
            {
                string line = raw.Split('#')[0];
                int colon = line.IndexOf(':');
                int lineCommand;
                if (colon < 0 || !int.TryParse(line.Substring(0, colon).Trim(), out lineCommand) || lineCommand != command)
                {
                    continue;
                }
                byte[] report = new byte[REPORT_LENGTH];
                string[] bytes = line.Substring(colon + 1).Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < bytes.Length && i < REPORT_LENGTH; i++)
                {
                    report[i] = byte.Parse(bytes[i], NumberStyles.HexNumber);
                }
                result.Add(report);
            }
            return result;
        }

        private void ReadLoop()
        {
            foreach (byte[] reply in this.replies.GetConsumingEnumerable())
            {
                this.port.RaiseDataRecieved(reply);
            }
        }
    }
}
