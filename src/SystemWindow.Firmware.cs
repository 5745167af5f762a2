/*
 * Checks the upgrade server for a newer firmware, downloads it to ChargeData.hexPath and then
 * writes it to the charger. The check handler reads the server's list and downloads the first
 * entry's file if that version is above the device's. The progress handler re-enables the Update
 * button once the whole file is in. The update handler parses the Intel HEX file into
 * Firmware_Info's buffer and starts a background thread. That thread sends each packet on the UI
 * thread, then waits for timer2 to clear mainWindow.waitAck before sending the next; Updata_End
 * then clears the shared update flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ChargeMaster3.Properties;
using Newtonsoft.Json;

namespace ChargeMaster3
{
    public partial class SystemWindow
    {
        /// <summary>Image bytes carried by one command-96 packet (the last one may carry fewer).</summary>
        private const int PacketSize = 32;
        /// <summary>How long the update waits for the device's reply to one packet.</summary>
        private const int ReplyTimeout = 3000;

        /// <summary>The upgrade server's firmware list for the connected charger, newest first.</summary>
        public static Uri FirmwareListAddress()
        {
            // The query carries the charger's machine id and the UpdateTest setting, so the list
            // returned depends on both.
            return new Uri(Settings.Default.UpgradeAddress + "?SN=" + Machine_info.machine_id + "&test=" + Settings.Default.UpdateTest);
        }

        private void button_CheckVersion_Click(object sender, EventArgs e)
        {
            if (!Machine_info.is_Allowed_Devices)
            {
                this.label_Firmware.Text = Language_String.updata_notConn_str;
                return;
            }
            this.label_Firmware.Text = Language_String.sys_updata_checkVer_str;
            this.label_Firmware.Refresh();
            // The same client serves the list request and the file download below, so the download
            // handlers are attached to it after the check.
            WebClientPro webClientPro = new WebClientPro(3000);
            webClientPro.Encoding = Encoding.UTF8;
            FirmwareRoot[] firmwares;
            float version;
            try
            {
                string response = webClientPro.DownloadString(SystemWindow.FirmwareListAddress());
                firmwares = JsonConvert.DeserializeObject<FirmwareRoot[]>(response);
                // The version is parsed with the invariant culture, so "1.25" reads as 1.25 on any
                // PC. An empty list gives 0, which skips the download when the device version is 0
                // or more, and firmwares[0] is then never read.
                version = firmwares.Length > 0 ? (float)Convert.ToDouble(firmwares[0].version, CultureInfo.InvariantCulture) : 0f;
            }
            catch (Exception)
            {
                // Any failure here shows the network error text, including a malformed list or an
                // unparsable version.
                this.label_Firmware.Text = Language_String.sys_updata_netERR_str;
                return;
            }
            // The list is newest first.
            if (version <= Machine_info.software_version)
            {
                this.label_Firmware.Text = Language_String.sys_updata_updated_str;
                return;
            }
            this.label_Firmware.Text = Language_String.sys_updata_download_str;
            // Both buttons stay off until the progress handler sees the whole file, so Update
            // cannot send a half-written file.
            this.button_CheckVersion.Enabled = false;
            this.button_Updata.Enabled = false;
            this.proBarDownLoad.Value = 0;
            webClientPro.DownloadProgressChanged += new DownloadProgressChangedEventHandler(this.client_DownloadProgressChanged);
            // The client was started on the UI thread, so this handler can set the label directly.
            webClientPro.DownloadFileCompleted += delegate(object s, AsyncCompletedEventArgs args)
            {
                if (args.Error != null)
                {
                    this.label_Firmware.Text = Language_String.sys_updata_netERR_str;
                    // After a failed download only the check button returns; Update stays off.
                    this.button_CheckVersion.Enabled = true;
                }
                else
                {
                    this.label_Firmware.Text = Language_String.sys_updata_newFirmware_str + version.ToString();
                }
            };
            // The first entry is the newest, and its file replaces whatever is at hexPath.
            webClientPro.DownloadFileAsync(new Uri(firmwares[0].download_url), ChargeData.hexPath);
        }

        private void button_Updata_Click(object sender, EventArgs e)
        {
            if (!Machine_info.is_Allowed_Devices)
            {
                this.label_Firmware.Text = Language_String.updata_notConn_str;
                return;
            }
            // Parsing happens before any flag is set, so a bad file leaves the device polling as
            // before.
            string error = SystemWindow.Load_Hex(ChargeData.hexPath);
            if (error != null)
            {
                this.label_Firmware.Text = error;
                return;
            }
            // timer1 polls nothing while update_flag is set; timer2 still turns each reply into waitAck = false.
            ChargeData.update_flag = true;
            // These three flags are cleared together in Updata_End, whatever the result.
            ChargeData.updating = true;
            Firmware_Info.updataFlag = true;
            this.button_Updata.Enabled = false;
            this.button_CheckVersion.Enabled = false;
            this.proBarDownLoad.Value = 0;
            this.label_Firmware.Text = Language_String.updata_titel;
            // A background thread keeps the UI responsive during the packet loop and does not keep
            // the process alive on exit.
            Thread thread = new Thread(this.Updata_Thread);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Follows a firmware download (the check or Forced_Upgrade); when it is complete the
        /// downloaded file can be sent with Update.
        /// </summary>
        public void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            this.proBarDownLoad.Value = e.ProgressPercentage;
            // Only a complete download re-enables Update and the check.
            if (e.BytesReceived == e.TotalBytesToReceive)
            {
                this.button_Updata.Enabled = true;
                this.button_CheckVersion.Enabled = true;
            }
        }

        /// <summary>
        /// Sends Firmware_Info's image with command 96, one packet at a time, each after the
        /// device has answered the one before.
        /// </summary>
        private void Updata_Thread()
        {
            // A poll sent before the pause is answered first.
            bool ok = this.Wait_Reply();
            try
            {
                // updata_index counts the packets sent in this run.
                Firmware_Info.updata_index = 0;
                // Because ok is part of the loop condition, the first failed send or timeout ends
                // the loop with ok false.
                for (int add = 0; ok && add < Firmware_Info.FW_length; add += PacketSize)
                {
                    lock (Firmware_Info.Update_lock)
                    {
                        Firmware_Info.send_add = add;
                        // Every packet is PacketSize bytes except the last. For FW_length 100,
                        // packets start at 0, 32, 64 and 96 with lengths 32, 32, 32 and 4.
                        Firmware_Info.send_length = Math.Min(PacketSize, Firmware_Info.FW_length - add);
                    }
                    // Invoke runs Send_Packet on the UI thread and waits for its result. A failed
                    // send short-circuits, so no reply is awaited for it.
                    ok = (bool)this.mainWindow.Invoke(new Func<bool>(this.Send_Packet)) && this.Wait_Reply();
                    Firmware_Info.updata_index++;
                    // Progress counts bytes sent through this packet; in the example, the last
                    // packet gives (96 + 4) * 100 / 100 = 100. The long cast keeps the product
                    // from overflowing int.
                    int percent = (int)((long)(add + Firmware_Info.send_length) * 100 / Firmware_Info.FW_length);
                    this.mainWindow.BeginInvoke(new MethodInvoker(delegate { this.proBarDownLoad.Value = percent; }));
                }
                // Updata_End runs on the UI thread with the final result.
                this.mainWindow.BeginInvoke(new Action<bool>(this.Updata_End), ok);
            }
            catch (InvalidOperationException)
            {
                // The window was closed during the update.
            }
        }

        /// <summary>
        /// waitAck is set before the command goes out, so a fast reply that clears it is not
        /// overwritten afterwards.
        /// </summary>
        private bool Send_Packet()
        {
            lock (Firmware_Info.Update_lock)
            {
                this.mainWindow.waitAck = true;
                return this.mainWindow.Send_USB_CMD(0, MainWindow.CMD_USB_UPDATE);
            }
        }

        /// <summary>Waits, Firmware_Info.sleep ms at a time, until timer2 has taken the device's reply.</summary>
        private bool Wait_Reply()
        {
            // tick restarts at zero for each wait. Volatile.Read makes timer2's write to waitAck
            // visible to this thread. If no reply is pending, it returns true at once.
            for (Firmware_Info.tick = 0; Volatile.Read(ref this.mainWindow.waitAck); Firmware_Info.tick++)
            {
                // A lost device or the time limit ends the wait with false. With sleep 10 ms, the
                // limit is reached after 300 ticks.
                if (!ChargeData.DeviceFounded || Firmware_Info.tick * Firmware_Info.sleep >= ReplyTimeout)
                {
                    return false;
                }
                Thread.Sleep(Firmware_Info.sleep);
            }
            return true;
        }

        private void Updata_End(bool ok)
        {
            // Clearing waitAck here means a flag left set by a timed-out packet does not affect
            // later sends.
            this.mainWindow.waitAck = false;
            Firmware_Info.updataFlag = false;
            ChargeData.updating = false;
            ChargeData.update_flag = false;
            this.button_CheckVersion.Enabled = true;
            if (ok)
            {
                // The forced-update state ends only on success.
                ChargeData.isForceUpdate = false;
                this.label_Firmware.Text = Language_String.updata_successed_str;
            }
            else
            {
                // After a failure, Update can be retried only while the device is still allowed,
                // and the not-connected text is shown whatever the cause.
                this.button_Updata.Enabled = Machine_info.is_Allowed_Devices;
                this.label_Firmware.Text = Language_String.updata_notConn_str;
            }
        }

        /// <summary>
        /// Loads an Intel HEX file into Firmware_Info: BinBuffer holds the image from its lowest
        /// address (gaps 0xFF), FW_length its size, FW_checksum the 16-bit sum of its bytes.
        /// Returns the error text, or null when it is loaded.
        /// </summary>
        private static string Load_Hex(string path)
        {
            // Cleared first, so any early return leaves the image marked as not loaded.
            Firmware_Info.FileLoaded = false;
            if (!File.Exists(path))
            {
                return Language_String.updata_load_failed_str;
            }
            // Each data record is kept with its absolute address; the image is built only after
            // the whole file has parsed.
            List<KeyValuePair<long, byte[]>> data = new List<KeyValuePair<long, byte[]>>();
            long upper = 0;
            bool end = false;
            foreach (string line in File.ReadAllLines(path))
            {
                // Lines after the end-of-file record are skipped.
                if (end || line.Trim().Length == 0)
                {
                    continue;
                }
                byte[] r = SystemWindow.Parse_Record(line.Trim());
                if (r == null)
                {
                    return Language_String.updata_errHex;
                }
                // Other record types pass the record check but change nothing.
                switch (r[3])
                {
                    case 0:
                        byte[] bytes = new byte[r[0]];
                        Array.Copy(r, 4, bytes, 0, r[0]);
                        // Address = upper + the record's 16-bit offset. With upper 0x10000 and
                        // offset bytes 0x12, 0x34, this gives 0x11234.
                        data.Add(new KeyValuePair<long, byte[]>(upper + r[1] * 256 + r[2], bytes));
                        break;
                    case 1:
                        end = true;
                        break;
                    case 2:
                        // A segment record's value times 16: 0x1000 gives 0x10000.
                        upper = (r[4] * 256 + r[5]) * 16L;
                        break;
                    case 4:
                        // A linear record's value times 65536: 0x0001 gives 0x10000.
                        upper = (r[4] * 256 + r[5]) * 65536L;
                        break;
                }
            }
            // A file with no end record or no data is rejected.
            if (!end || data.Count == 0)
            {
                return Language_String.updata_errHex;
            }
            long low = long.MaxValue;
            long high = 0;
            foreach (KeyValuePair<long, byte[]> record in data)
            {
                low = Math.Min(low, record.Key);
                high = Math.Max(high, record.Key + record.Value.Length);
            }
            // The span includes gaps. Records at 0x8000 and 0x9000, each 16 bytes, need 0x1010
            // bytes of buffer.
            if (high - low > Firmware_Info.BinBuffer.Length)
            {
                return Language_String.updata_hexLenErr;
            }
            lock (Firmware_Info.Update_lock)
            {
                Firmware_Info.FW_length = (int)(high - low);
                for (int i = 0; i < Firmware_Info.FW_length; i++)
                {
                    // Only the image span is filled with 0xFF before the records are copied in, so
                    // gaps read as 0xFF.
                    Firmware_Info.BinBuffer[i] = 0xFF;
                }
                foreach (KeyValuePair<long, byte[]> record in data)
                {
                    // Records are copied in file order, so a later record overwrites any overlap.
                    record.Value.CopyTo(Firmware_Info.BinBuffer, record.Key - low);
                }
                int sum = 0;
                for (int i = 0; i < Firmware_Info.FW_length; i++)
                {
                    sum += Firmware_Info.BinBuffer[i];
                }
                // Only the low 16 bits of the byte sum are kept. Bytes 0xFF and 0x01 give 0x0100.
                Firmware_Info.FW_checksum = sum & 0xFFFF;
                Firmware_Info.FileLoaded = true;
            }
            return null;
        }

        /// <summary>
        /// The bytes of one ":LLAAAATT..CC" record, or null when it is not a whole, known record
        /// with a right checksum.
        /// </summary>
        private static byte[] Parse_Record(string line)
        {
            // The shortest record, ":LLAAAATTCC", has 11 characters, and a whole record is ':'
            // plus hex pairs, so its length is odd.
            if (line.Length < 11 || line[0] != ':' || line.Length % 2 == 0)
            {
                return null;
            }
            byte[] r = new byte[(line.Length - 1) / 2];
            byte sum = 0;
            for (int i = 0; i < r.Length; i++)
            {
                // Each pair of hex digits becomes one byte, and any non-hex pair rejects the line.
                if (!byte.TryParse(line.Substring(1 + i * 2, 2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out r[i]))
                {
                    return null;
                }
                // The byte sum wraps at 256, and a valid record including its checksum sums to 0.
                // ":00000001FF" gives 0x00 + 0x00 + 0x00 + 0x01 + 0xFF = 0x100, which wraps to 0.
                sum += r[i];
            }
            bool address = r[3] == 2 || r[3] == 4;
            // The count byte must match the data length: count, two address bytes, type and
            // checksum make 5 more bytes. Address records must carry exactly two bytes, because
            // Load_Hex reads r[4] and r[5].
            if (sum != 0 || r.Length != r[0] + 5 || r[3] > 5 || (address && r[0] != 2))
            {
                return null;
            }
            return r;
        }
    }
}
