/*
 * Tests how MainWindow finds, identifies and loses a scripted charger, and supplies the connect,
 * sent-packet and disconnect steps that the other test classes reuse. Connect plugs in a script,
 * shows a new window and pumps until it reports connected on the home page. Sent polls the
 * window's out buffer, and Disconnect unplugs the charger before closing so the window sees the
 * device go.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ChargeMaster3.Tests
{
    public class ConnectionTests : IDisposable
    {
        private MainWindow window;

        private static string Status(MainWindow window)
        {
            return Ui.Get<Label>(window, "label_usbstate").Text;
        }

        public static MainWindow Connect(string script, string upgradeAddress = "http://127.0.0.1:9/")
        {
            Ui.CloseDialogs();
            // Reset first so the wait below cannot pass on a value left over from an earlier test.
            ChargeData.is_HomePage = false;
            Ui.Settings["UpgradeAddress"] = upgradeAddress;
            Device.Plug(script);
            MainWindow window = new MainWindow();
            window.Show();
            // The Pump result is not checked, so after 8 s the window is returned anyway and the
            // caller's later asserts report the problem.
            Ui.Pump(() => Status(window).EndsWith(Language_String.connected) && ChargeData.is_HomePage && ChargeData.sendCmdStatus == 2);
            return window;
        }

        /// <summary>Pumps until the command goes out and returns a copy of its packet.</summary>
        public static byte[] Sent(MainWindow window, byte cmd)
        {
            byte[] packet = null;
            // The packet is cloned so that later writes to outPacket do not change the returned
            // bytes. Null is returned if the command does not appear within the timeout.
            Ui.Pump(() => (packet = (window.outPacket[3] == cmd) ? (byte[])window.outPacket.Clone() : null) != null);
            return packet;
        }

        /// <summary>Unplugs the charger and closes the window.</summary>
        public static void Disconnect(MainWindow window)
        {
            Device.Unplug();
            if (window != null)
            {
                // Waits up to 2 s for the window to notice the unplug before closing it.
                Ui.Pump(() => !ChargeData.DeviceFounded, 2000);
                window.Close();
                window.Dispose();
            }
        }

        public void Dispose()
        {
            ConnectionTests.Disconnect(this.window);
        }

        [Fact]
        public void StartsOnTheAnalyzerScreenNotConnected()
        {
            Device.Unplug();
            this.window = new MainWindow();
            this.window.Show();
            Application.DoEvents();
            Assert.Equal("Not Connected", Status(this.window));
            // With no device, the analyzer form is the first control in the main panel.
            Assert.Same(this.window.battForm, Ui.Get<Panel>(this.window, "panel_Main").Controls[0]);
        }

        [Fact]
        public void KnownChargerIsIdentifiedAndShown()
        {
            this.window = Connect(File.ReadAllText(Device.Fixture("d200.txt")));
            Assert.Equal("D200:Connected", Status(this.window));
            Assert.Equal("1.05", this.window.sysForm.label_charge_ver.Text);
            Assert.NotNull(this.window.chgForm.tabPageB.Parent);
            // The D200 keeps tab B, while tabPageC is detached from its tab control.
            Assert.Null(this.window.chgForm.tabPageC.Parent);
            Assert.Equal(240, ChargeData.Sys_CutTime[0]);
        }

        [Fact]
        public void UnknownChargerIsRefused()
        {
            Ui.CloseDialogs();
            // Only an 87 reply is scripted. The window is built directly because Connect would
            // wait for a connected status that does not come.
            Device.Plug("87: 00 0f 13 57 01 00 31 32 33 34 35 36 00 00 00 01 00 01 05\n");
            this.window = new MainWindow();
            this.window.Show();
            Assert.True(Ui.Pump(() => Ui.Messages.Contains("Unknown device!")));
            Assert.False(Machine_info.is_Allowed_Devices);
            Assert.Equal("Not Connected", Status(this.window));
        }

        [Fact]
        public void UnplugResetsTheWindow()
        {
            this.window = Connect(File.ReadAllText(Device.Fixture("d200.txt")));
            Device.Unplug();
            Assert.True(Ui.Pump(() => Status(this.window) == "Not Connected"));
            Assert.Equal("0.00", this.window.sysForm.label_charge_ver.Text);
            Assert.Same(Language_String.image_No_Device, this.window.product_pic.Image);
        }
    }
}
