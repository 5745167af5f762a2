/*
 * Runs the firmware check, download and update on the System screen against a FirmwareServer that
 * serves VERSION.hex files from a per-test folder. Start writes the files and connects, using the
 * server's URL as the upgrade address. Click invokes the screen's private handlers directly, and
 * Downloaded decides when the file has fully arrived. TEMP and the thread culture are changed for
 * each test and restored in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using UpgradeServer;
using Xunit;

namespace ChargeMaster3.Tests
{
    /// <summary>
    /// Check for new version, download and update against the upgrade server stand-in on
    /// 127.0.0.1 and the scripted charger (d200.txt, firmware 1.05).
    /// </summary>
    public class FirmwareTests : IDisposable
    {
        /// <summary>
        /// A unique folder per test instance, so files from one test cannot satisfy another test's
        /// checks.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "firmware-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Saved so that Dispose can restore the process-wide TEMP variable and the thread culture.
        /// </summary>
        private readonly string temp = Environment.GetEnvironmentVariable("TEMP");
        private readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        private FirmwareServer server;
        private MainWindow window;

        public FirmwareTests()
        {
            Directory.CreateDirectory(this.folder);
            // The downloaded firmware goes to TEMP + "\WELMERA_Firmware".
            Environment.SetEnvironmentVariable("TEMP", this.folder);
        }

        public void Dispose()
        {
            if (this.window != null)
            {
                ConnectionTests.Disconnect(this.window);
                // The downloaded file is removed along with the window; File.Delete does not throw
                // when the file is missing.
                File.Delete(ChargeData.hexPath);
            }
            if (this.server != null)
            {
                this.server.Dispose();
            }
            Environment.SetEnvironmentVariable("TEMP", this.temp);
            Thread.CurrentThread.CurrentCulture = this.culture;
            // The recursive delete removes the served .hex files and anything downloaded into the
            // redirected TEMP.
            Directory.Delete(this.folder, true);
        }

        /// <summary>An Intel HEX file of the image at address 0, 16 bytes a record.</summary>
        private static string Hex(byte[] image)
        {
            StringBuilder hex = new StringBuilder();
            // A 100-byte image gives seven records: six of 16 bytes, then one of 4 bytes at
            // address 96 (0x0060).
            for (int add = 0; add < image.Length; add += 16)
            {
                int length = Math.Min(16, image.Length - add);
                byte[] record = new byte[length + 4];
                record[0] = (byte)length;
                // record[3], the record type, stays 0 for data. Only a 16-bit address is written,
                // high byte first, so images must stay under 64 KB.
                record[1] = (byte)(add / 256);
                record[2] = (byte)(add % 256);
                Array.Copy(image, add, record, 4, length);
                hex.Append(Record(record));
            }
            return hex.Append(":00000001FF\n").ToString();
        }

        private static string Record(byte[] record)
        {
            byte sum = 0;
            foreach (byte b in record)
            {
                sum += b;
            }
            // The checksum is the two's complement of the byte sum: 04 00 00 00 01 02 03 04 sums
            // to 0x0E, which gives F2.
            return ":" + BitConverter.ToString(record).Replace("-", "") + ((byte)-sum).ToString("X2") + "\n";
        }

        /// <summary>Serves the given VERSION.hex files, points the setting at them and connects the charger.</summary>
        private void Start(string hex, string[] forced, params string[] versions)
        {
            foreach (string version in versions)
            {
                // Each version name gets the same hex text.
                File.WriteAllText(Path.Combine(this.folder, version + ".hex"), hex);
            }
            this.server = new FirmwareServer(this.folder, 0, forced);
            this.window = ConnectionTests.Connect(File.ReadAllText(Device.Fixture("d200.txt")), this.server.Url);
        }

        private void Click(string handler)
        {
            Ui.Call(this.window.sysForm, handler, null, EventArgs.Empty);
        }

        private bool Downloaded(string hex)
        {
            // The length is compared with the character count of hex, which equals the byte count
            // for the ASCII text that Hex produces.
            return this.window.sysForm.button_Updata.Enabled && File.Exists(ChargeData.hexPath)
                && new FileInfo(ChargeData.hexPath).Length == hex.Length;
        }

        [Fact]
        public void CheckDownloadsTheNewerFirmwareAndUpdateSendsItAsCommand96Packets()
        {
            byte[] image = new byte[100];
            // A fixed seed makes the image the same on every run.
            new Random(7).NextBytes(image);
            string hex = Hex(image);
            // The server holds 1.04 and 1.06, so only 1.06 is newer than the device's 1.05.
            this.Start(hex, new string[0], "1.04", "1.06");
            List<byte[]> packets = new List<byte[]>();
            // Every received USB packet passes through here. Only those with CMD_USB_UPDATE at
            // index 3 are kept, and the lock guards the list against the reads below.
            this.window.usb.OnDataRecieved += delegate(object s, UsbLibrary.DataRecievedEventArgs a)
            {
                lock (packets)
                {
                    if (a.data[3] == MainWindow.CMD_USB_UPDATE)
                    {
                        packets.Add(a.data);
                    }
                }
            };

            this.Click("button_CheckVersion_Click");
            Assert.True(Ui.Pump(() => this.Downloaded(hex)));
            Assert.Equal(100, this.window.sysForm.proBarDownLoad.Value);
            this.Click("button_Updata_Click");
            // The flag is set as soon as the handler returns and is cleared when the update
            // finishes.
            Assert.True(ChargeData.update_flag);
            Assert.True(Ui.Pump(() => this.window.sysForm.label_Firmware.Text == Language_String.updata_successed_str));

            Assert.False(ChargeData.update_flag);
            Assert.Equal(100, this.window.sysForm.proBarDownLoad.Value);
            byte[] rebuilt = new byte[image.Length];
            lock (packets)
            {
                Assert.Equal(4, packets.Count);
                foreach (byte[] p in packets)
                {
                    // Each packet carries a 24-bit start address in bytes 5 to 7, high byte first,
                    // its data length in byte 8 and its data from byte 9. Together the four
                    // packets must rebuild the 100-byte image.
                    Array.Copy(p, 9, rebuilt, p[5] * 65536 + p[6] * 256 + p[7], p[8]);
                }
            }
            Assert.Equal(image, rebuilt);
        }

        [Theory]
        [InlineData(":0400000001020304F3\n:00000001FF\n", "Err hex")]
        [InlineData(":0100000001FE\n:020000040010EA\n:0100000001FE\n:00000001FF\n", "hex length Err!")]
        public void BadHexFileIsNotSent(string hex, string message)
        {
            this.Start(hex, new string[0]);
            // The file is written straight to hexPath, skipping the download.
            File.WriteAllText(ChargeData.hexPath, hex);

            this.Click("button_Updata_Click");

            Assert.Equal(message, this.window.sysForm.label_Firmware.Text);
            Assert.False(ChargeData.update_flag);
        }

        [Fact]
        public void NothingNewerIsUpdatedAndAStoppedServerIsANetworkError()
        {
            this.Start(Hex(new byte[16]), new string[0], "1.04", "1.05");

            this.Click("button_CheckVersion_Click");
            // No Pump is needed: the check runs inside the click handler and sets the label before
            // returning.
            Assert.Equal("Current Version is Updated", this.window.sysForm.label_Firmware.Text);
            Assert.False(this.window.sysForm.button_Updata.Enabled);

            // With the server stopped, the same check reports a network failure.
            this.server.Dispose();
            this.Click("button_CheckVersion_Click");
            Assert.Equal("Failed,Check network connection!", this.window.sysForm.label_Firmware.Text);
        }

        [Theory]
        [InlineData("en-US")]
        [InlineData("de-DE")]
        public void ForcedFirmwareIsAnnouncedAndDownloadedOnConnect(string culture)
        {
            // The server's versions are dotted in a culture with a decimal comma too.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
            string hex = Hex(new byte[16]);
            this.Start(hex, new[] { "1.07" }, "1.06", "1.07");

            // The float 1.07 is formatted in the current culture when joined to the string, so in
            // de-DE the expected text reads 1,07. The announcement comes on connect, with no
            // click.
            Assert.Contains(Language_String.sys_updata_newFirmware_str + 1.07f, Ui.Messages);
            Assert.True(Ui.Pump(() => this.Downloaded(hex)));
        }
    }
}
