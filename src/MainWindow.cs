/*
 * Implements the borderless main window of a multi-slot USB charger tool. It hosts one of four
 * child pages (battery analyzer, charge, system, help) inside panel_Main and keeps the HID link to
 * the charger running. Commands are sent one at a time by the timer1 state machine through
 * Send_USB_CMD, and waitAck holds off the next send. Each incoming report is copied into inPacket
 * by usb_OnDataRecieved, which sets ChargeData.dataReceived. timer2 sees that flag, routes on the
 * command byte to a parser that fills the static ChargeData and Machine_info stores and the page
 * labels, then clears waitAck. Device arrival and removal start and reset that cycle.
 * MainWindow_Load applies OEM branding and may query an update service.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Diagnostics;
using UsbLibrary;
using ChargeMaster3.Properties;

namespace ChargeMaster3
{
    /// <summary>
    /// Owns the USB link and the polling state for every slot. It exposes the child forms, usb,
    /// inPacket, outPacket and waitAck as public fields. SystemWindow is also given a reference to
    /// this window when it is built. Slot-indexed arrays here and in ChargeData are sized for four
    /// slots, and the slot number is used directly as an index into them.
    /// </summary>
    public class MainWindow : Form
    {
        /// <summary>
        /// Anchors for dragging the borderless window: MainWindow_MouseDown stores the form
        /// location and the screen cursor position, and MainWindow_MouseMove offsets from both.
        /// </summary>
        private Point formPoint = new Point();
        private Point mousePoint = new Point();
        /// <summary>
        /// Converts the UI mode index (ChargeData.Mode) into the mode byte sent for battery types
        /// below 4, so a Mode of 2 goes out as 3. Mode must stay in 0..6 for this table or the
        /// lookup throws IndexOutOfRangeException.
        /// </summary>
        private static int[] LIPO_TYPE_MATCH = new int[]
		{
			0,
			1,
			3,
			2,
			6,
			7,
			7
		};
        /// <summary>
        /// Mode byte table for battery types 4 and 5, indexed by ChargeData.Mode; valid indexes are
        /// 0..4, so Mode 3 is sent as 4.
        /// </summary>
        private static int[] NIMH_TYPE_MATCH = new int[]
		{
			0,
			3,
			4,
			4,
			2
		};
        /// <summary>
        /// Mode byte table for battery types 6 and above, indexed by ChargeData.Mode; only 0..3 are
        /// valid indexes, and Mode 3 is sent as 1.
        /// </summary>
        private static int[] PB_TYPE_MATCH = new int[]
		{
			0,
			2,
			3,
			1
		};
        /// <summary>
        /// Page-selection flags. The navigation handlers set exactly one of them. timer2_Tick reads
        /// ChargeMainChecked and BatteryAnalyzerChecked to decide which parser receives live slot
        /// data. The analyzer flag starts true because the constructor shows battForm first.
        /// </summary>
        private bool ChargeMainChecked;
        private bool BatteryAnalyzerChecked = true;
        private bool SystemMainChecked;
        private bool HelpMainChecked;
        public ChargeWindow chgForm;
        public SystemWindow sysForm;
        public HelpWindow helpForm;
        public BatteryAnalyzer battForm;
        /// <summary>
        /// HID port wrapper. Its device events are wired in the constructor, and it needs the
        /// window handle (OnHandleCreated) plus every window message (WndProc) to report device
        /// changes.
        /// </summary>
        public UsbHidPort usb;
        private byte[] test_outPacket = new byte[65];
        /// <summary>
        /// Holds the last 65-byte report. Each new report overwrites it, and the parsers read it at
        /// fixed offsets: byte 3 is the command, byte 4 the slot bitmask, and the data starts at
        /// byte 5.
        /// </summary>
        public byte[] inPacket;
        /// <summary>
        /// Shared 65-byte send buffer rebuilt by Send_USB_CMD. It is not cleared between sends, so
        /// bytes past the checksum keep whatever an earlier, longer command wrote there.
        /// timer2_Tick reads outPacket[3] to know which command the current reply answers.
        /// </summary>
        public byte[] outPacket;
        public byte[] BinBuffer = new byte[65536];
        /// <summary>
        /// Counts received reports; each call that reaches the copy step adds one.
        /// </summary>
        private int packet_counter;
        public const byte DATA_END1 = 255;
        public const byte DATA_END2 = 255;
        /// <summary>
        /// Command codes. Send_USB_CMD writes them to outPacket[3], and timer2_Tick matches the
        /// reply's inPacket[3] against them.
        /// </summary>
        public const byte CMD_PHONE_TO_MCU_START_CHARGER = 5;
        public const byte CMD_PHONE_TO_MCU_STOP_CHARGER = 254;
        public const byte CMD_PHONE_TO_MCU_SYSTEM_SET_SAVE = 17;
        public const byte CMD_PHONE_TO_MCU_TAKE_DATA = 85;
        public const byte CMD_PHONE_TO_MCU_SYSTEM_FEED = 90;
        public const byte CMD_PHONE_TO_MCU_STATUS_FEED = 95;
        public const byte CMD_PHONE_TO_MCU_EN_BUZZ = 128;
        public const byte product_ID = 0;
        public const byte CHAGE_MOVDATA_ST = 4;
        public const byte CHAGE_MOVCMD_ST = 2;
        public const byte CHAGE_MOVSYS_ST = 5;
        public const byte UART_DATA_START = 15;
        public const byte SEND_DATA_ST = 4;
        public const byte CMD_USB_UPDATE = 96;
        public const byte CMD_PHONE_TO_MCU_MACHINE_ID = 87;
        /// <summary>
        /// Per-slot live values decoded from the device, indexed 0..3 and allocated in the
        /// constructor. The voltage and current values are shown after division by 1000 with a V or
        /// A suffix.
        /// </summary>
        private int[] work_time;
        private int[] Voltage;
        private int[] Current;
        private int[] Caps;
        private int[] Batt_Tem;
        private int[] Sys_Tem;
        /// <summary>
        /// Chart sample for one update: index 0 current, 1 voltage (both divided by 1000), 2
        /// battery temperature, 3 capacity. It is shared by all slots and rewritten before each
        /// plot.
        /// </summary>
        private double[] yPoint;
        /// <summary>
        /// Elapsed-time bookkeeping per slot. lastTime keeps the previous device time, and advTime
        /// adds up earlier runs when the device counter restarts. disTime = work_time + advTime is
        /// the x value used for charts and watt-hour steps.
        /// </summary>
        private int[] disTime;
        private int[] advTime;
        private int[] lastTime;
        /// <summary>
        /// Slot-indexed views of the charge page's controls, filled at the end of the constructor,
        /// so the parsers can write label_voltage[id] instead of branching on the slot.
        /// </summary>
        private Label[] label_status;
        private Label[] label_time;
        private Label[] label_current;
        private Label[] label_wattage;
        private Label[] label_voltage;
        private Label[] label_capacity;
        private Label[] label_int_tem;
        private Label[] label_ext_tem;
        private Label[] label_slot1_cells;
        private Label[] label_slot2_cells;
        private Label[] label_slot3_cells;
        private Label[] label_slot4_cells;
        /// <summary>
        /// Counts timer1 ticks spent waiting for the machine-ID reply; at 6 the handshake gives up
        /// and sendCmdStatus returns to 0.
        /// </summary>
        private int timeout;
        /// <summary>
        /// True from the moment timer1 sends a command until timer2 handles a reply. While it is
        /// set, timer1 in state 2 sends nothing, so only one polled command is outstanding at a
        /// time.
        /// </summary>
        public bool waitAck;
        /// <summary>
        /// Slot that timer1 polls next. In state 2 it moves forward after every command sent and
        /// wraps from 3 back to 0. timer3 also increments it for each machine-ID retry.
        /// </summary>
        private int slot_id;
        /// <summary>
        /// Set for a slot when timer1 sends its start-charge command.
        /// </summary>
        private bool[] bfisrt_packet;
        /// <summary>
        /// Set when a settings-save command is sent; timer1 stays idle until timer2 sees the save
        /// reply, clears it and shows the confirmation message.
        /// </summary>
        private bool bSetting_system_data;
        /// <summary>
        /// Number of machine-ID retries made by timer3; sending stops once it exceeds 3, and
        /// Get_Machine_ID resets it to 0.
        /// </summary>
        private int conn_flag;
        private IContainer components;
        private Label label_logo;
        public Label label_ChargeMain;
        public Label label_SystemMain;
        public Label label_HelpMain;
        private Label label_FormMini;
        private Label label_FormClose;
        private Label label2;
        private Panel panel_Main;
        private Timer timer1;
        private Timer timer2;
        private Label label_ver;
        public PictureBox product_pic;
        public Label label_Battery;
        public PictureBox pictureBox_MachineType;
        public TextBox textBox_testInfo;
        private Label label_usbstate;
        private Timer timer3;
        /// <summary>
        /// Builds the controls and loads the language strings, then sets up the USB port and the
        /// child pages. It then seeds default charge and system settings for each slot and maps the
        /// per-slot label arrays. Language strings must be loaded before the tile images are read,
        /// because those images come from Language_String.
        /// </summary>
        public MainWindow()
        {
            this.InitializeComponent();
            ChargeData.hexPath = Environment.GetEnvironmentVariable("TEMP") + "\\WELMERA_Firmware";
            // A stored language of "0" means choose from the OEM build. Any other value is treated
            // as a culture name compared in lower case. Values other than zh-cn, en-us and ja-jp
            // load no strings in this constructor.
            string value = Settings.Default.DefaultLanguage;
            if (value == "0")
            {
                switch (OEM_Info.oem)
                {
                    case OEM_Item.WELMERA:
                        Language_String.Language_EN();
                        Language_String.SetDefaultLanguage("en-US");
                        Language_String.CurrentSelectedLanguage = Language.English;
                        break;
                    case OEM_Item.Valdania_JP:
                        Language_String.Language_HJ_JP();
                        Language_String.SetDefaultLanguage("ja-JP");
                        Language_String.CurrentSelectedLanguage = Language.Japanese;
                        break;
                    case OEM_Item.Valdania_US:
                        Language_String.Language_EN();
                        Language_String.SetDefaultLanguage("en-US");
                        Language_String.CurrentSelectedLanguage = Language.English;
                        break;
                    case OEM_Item.Selvavo:
                        Language_String.Language_GF_JP();
                        Language_String.SetDefaultLanguage("ja-JP");
                        Language_String.CurrentSelectedLanguage = Language.Japanese;
                        break;
                    default:
                        Language_String.Language_EN();
                        Language_String.SetDefaultLanguage("en-US");
                        Language_String.CurrentSelectedLanguage = Language.English;
                        break;
                }
            }
            else
            {
                string text;
                // Only the lower-cased copy is compared, so a stored "EN-US" and "en-us" select
                // the same branch.
                if ((text = value.ToLower()) != null)
                {
                    if (!(text == "zh-cn"))
                    {
                        if (!(text == "en-us"))
                        {
                            // For Japanese, the string set depends on the OEM. An OEM value not
                            // tested here gets CurrentSelectedLanguage set but no Language_*
                            // loader called.
                            if (text == "ja-jp")
                            {
                                Language_String.CurrentSelectedLanguage = Language.Japanese;
                                if (OEM_Info.oem == OEM_Item.Valdania_JP)
                                {
                                    Language_String.Language_HJ_JP();
                                }
                                else if (OEM_Info.oem == OEM_Item.Selvavo)
                                {
                                    Language_String.Language_GF_JP();
                                }
                                else if (OEM_Info.oem == OEM_Item.WELMERA)
                                {
                                    Language_String.Language_GF_JP();
                                }
                            }
                        }
                        else
                        {
                            Language_String.CurrentSelectedLanguage = Language.English;
                            Language_String.Language_EN();
                        }
                    }
                    else
                    {
                        Language_String.CurrentSelectedLanguage = Language.ChineseSimplified;
                        Language_String.Language_CN();
                    }
                }
            }
            // Tile images start with the battery analyzer in its selected look and the other three
            // unselected, matching the page shown in panel_Main below.
            this.label_Battery.Image = Language_String.battery_Analyzer_img_02;
            this.label_ChargeMain.Image = Language_String.charge_img_01;
            this.label_SystemMain.Image = Language_String.system_img_01;
            this.label_HelpMain.Image = Language_String.help_img_01;
            this.Set_Label_USBStatus();
            this.product_pic.Image = Language_String.image_No_Device;
            // The same ProductId and VendorId are set again in usbSendConnectData just before
            // CheckDevicePresent, so both paths look for the same device.
            this.usb = new UsbHidPort();
            this.usb.ProductId = 1;
            this.usb.VendorId = 0;
            this.usb.OnSpecifiedDeviceArrived += new EventHandler(this.usb_OnSpecifiedDeviceArrived);
            this.usb.OnSpecifiedDeviceRemoved += new EventHandler(this.usb_OnSpecifiedDeviceRemoved);
            this.usb.OnDeviceArrived += new EventHandler(this.usb_OnDeviceArrived);
            this.usb.OnDeviceRemoved += new EventHandler(this.usb_OnDeviceRemoved);
            this.usb.OnDataRecieved += new DataRecievedEventHandler(this.usb_OnDataRecieved);
            this.usb.OnDataSend += new EventHandler(this.usb_OnDataSend);
            // SystemWindow gets this window so it can reach the USB link; the other pages are
            // built without it. Each page is created once and later re-parented into panel_Main on
            // demand.
            this.battForm = new BatteryAnalyzer();
            this.chgForm = new ChargeWindow();
            this.sysForm = new SystemWindow(this);
            this.helpForm = new HelpWindow();
            // Child forms must have TopLevel cleared before they can be added to a panel's
            // Controls. The analyzer goes in first to match BatteryAnalyzerChecked being true.
            this.panel_Main.Controls.Clear();
            this.battForm.TopLevel = false;
            this.panel_Main.Controls.Add(this.battForm);
            this.battForm.Show();
            // Default settings for each of the four slots. Cur 1000 and dCur 500 become 10 and 5
            // in the start packet, because Send_USB_CMD divides by 100. The loop also sets the
            // system-protection defaults that SYSTEM_SET_SAVE sends.
            for (int i = 0; i < 4; i++)
            {
                ChargeData.Type[i] = 0;
                ChargeData.Cells[i] = 2;
                ChargeData.Mode[i] = 0;
                ChargeData.Cur[i] = 1000;
                ChargeData.dCur[i] = 500;
                ChargeData.Cycle_Count[i] = 1;
                ChargeData.Cycle_Delay[i] = 10;
                ChargeData.Cycle_Mode[i] = 0;
                ChargeData.RPeak_Count[i] = 1;
                ChargeData.Caps[i] = 5000;
                ChargeData.Peak_Sense[i] = 4;
                ChargeData.Cut_Volt[i] = 3200;
                ChargeData.End_Volt[i] = 4200;
                // Called inside the loop, after that slot's charge defaults are written, so each
                // slot's setting button reflects them.
                this.chgForm.update_setting_button(i);
                ChargeData.Sys_bTimeCut[i] = 1;
                ChargeData.Sys_CutTime[i] = 240;
                ChargeData.Sys_bCapCut[i] = 1;
                ChargeData.Sys_CutCap[i] = 12000;
                ChargeData.Sys_CutTem[i] = 50;
                ChargeData.Sys_RestTime[i] = 10;
                ChargeData.Sys_DC_Min[i] = 11000;
                ChargeData.Sys_bKeyBeep[i] = 1;
                ChargeData.Sys_bBuzzer[i] = 1;
            }
            ChargeData.advTrick = 0;
            ChargeData.advTrick = 0;
            ChargeData.advCycway = 0;
            // timer1 sends at most one command every 250 ms, and timer2 checks for a reply every
            // 50 ms. A reply is therefore usually processed before timer1's next tick looks at
            // waitAck.
            this.timer1.Interval = 250;
            this.timer2.Interval = 50;
            this.work_time = new int[4];
            this.Voltage = new int[4];
            this.Current = new int[4];
            this.Caps = new int[4];
            this.Batt_Tem = new int[4];
            this.Sys_Tem = new int[4];
            this.yPoint = new double[4];
            this.disTime = new int[4];
            this.advTime = new int[4];
            this.lastTime = new int[4];
            // The per-slot label arrays; the cell arrays hold six labels per slot, one for each
            // cell voltage.
            this.label_status = new Label[4];
            this.label_time = new Label[4];
            this.label_current = new Label[4];
            this.label_wattage = new Label[4];
            this.label_voltage = new Label[4];
            this.label_capacity = new Label[4];
            this.label_int_tem = new Label[4];
            this.label_ext_tem = new Label[4];
            this.label_slot1_cells = new Label[6];
            this.label_slot2_cells = new Label[6];
            this.label_slot3_cells = new Label[6];
            this.label_slot4_cells = new Label[6];
            this.inPacket = new byte[65];
            this.outPacket = new byte[65];
            this.slot_id = 0;
            this.bfisrt_packet = new bool[4];
            this.label_status[0] = this.chgForm.label_1Status;
            this.label_status[1] = this.chgForm.label_2Status;
            this.label_status[2] = this.chgForm.label_3Status;
            this.label_status[3] = this.chgForm.label_4Status;
            this.chgForm.label_1Status.Text = "";
            this.chgForm.label_2Status.Text = "";
            this.chgForm.label_3Status.Text = "";
            this.chgForm.label_4Status.Text = "";
            this.label_time[0] = this.chgForm.label_1DispalyTime;
            this.label_time[1] = this.chgForm.label_2DispalyTime;
            this.label_time[2] = this.chgForm.label_3DispalyTime;
            this.label_time[3] = this.chgForm.label_4DispalyTime;
            this.label_current[0] = this.chgForm.label_1DisplayCurrent;
            this.label_current[1] = this.chgForm.label_2DisplayCurrent;
            this.label_current[2] = this.chgForm.label_3DisplayCurrent;
            this.label_current[3] = this.chgForm.label_4DisplayCurrent;
            this.label_voltage[0] = this.chgForm.label_1DispalyVoltage;
            this.label_voltage[1] = this.chgForm.label_2DispalyVoltage;
            this.label_voltage[2] = this.chgForm.label_3DispalyVoltage;
            this.label_voltage[3] = this.chgForm.label_4DispalyVoltage;
            this.label_wattage[0] = this.chgForm.label_1Wattage;
            this.label_wattage[1] = this.chgForm.label_2Wattage;
            this.label_wattage[2] = this.chgForm.label_3Wattage;
            this.label_wattage[3] = this.chgForm.label_4Wattage;
            this.label_capacity[0] = this.chgForm.label_1DisplayCapacity;
            this.label_capacity[1] = this.chgForm.label_2DisplayCapacity;
            this.label_capacity[2] = this.chgForm.label_3DisplayCapacity;
            this.label_capacity[3] = this.chgForm.label_4DisplayCapacity;
            this.label_int_tem[0] = this.chgForm.label_1SysTemp;
            this.label_int_tem[1] = this.chgForm.label_2SysTemp;
            this.label_int_tem[2] = this.chgForm.label_3SysTemp;
            this.label_int_tem[3] = this.chgForm.label_4SysTemp;
            // label_ext_tem points at the charge page's watt-hour labels; Get_B6DUO_ChargeInfo
            // writes the accumulated Wh value into them, while label_int_tem receives the system
            // temperature.
            this.label_ext_tem[0] = this.chgForm.label_1Watt_Hour;
            this.label_ext_tem[1] = this.chgForm.label_2Watt_Hour;
            this.label_ext_tem[2] = this.chgForm.label_3Watt_Hour;
            this.label_ext_tem[3] = this.chgForm.label_4Watt_Hour;
            this.label_slot1_cells[0] = this.chgForm.label_1Cell1;
            this.label_slot1_cells[1] = this.chgForm.label_1Cell2;
            this.label_slot1_cells[2] = this.chgForm.label_1Cell3;
            this.label_slot1_cells[3] = this.chgForm.label_1Cell4;
            this.label_slot1_cells[4] = this.chgForm.label_1Cell5;
            this.label_slot1_cells[5] = this.chgForm.label_1Cell6;
            this.label_slot2_cells[0] = this.chgForm.label_2Cell1;
            this.label_slot2_cells[1] = this.chgForm.label_2Cell2;
            this.label_slot2_cells[2] = this.chgForm.label_2Cell3;
            this.label_slot2_cells[3] = this.chgForm.label_2Cell4;
            this.label_slot2_cells[4] = this.chgForm.label_2Cell5;
            this.label_slot2_cells[5] = this.chgForm.label_2Cell6;
            this.label_slot3_cells[0] = this.chgForm.label_3Cell1;
            this.label_slot3_cells[1] = this.chgForm.label_3Cell2;
            this.label_slot3_cells[2] = this.chgForm.label_3Cell3;
            this.label_slot3_cells[3] = this.chgForm.label_3Cell4;
            this.label_slot3_cells[4] = this.chgForm.label_3Cell5;
            this.label_slot3_cells[5] = this.chgForm.label_3Cell6;
            this.label_slot4_cells[0] = this.chgForm.label_4Cell1;
            this.label_slot4_cells[1] = this.chgForm.label_4Cell2;
            this.label_slot4_cells[2] = this.chgForm.label_4Cell3;
            this.label_slot4_cells[3] = this.chgForm.label_4Cell4;
            this.label_slot4_cells[4] = this.chgForm.label_4Cell5;
            this.label_slot4_cells[5] = this.chgForm.label_4Cell6;
        }
        /// <summary>
        /// Switches to the charge page without the busy-slot guard that label_ChargeMain_MouseDown
        /// applies. It refreshes all four setting buttons first, and it leaves the battery tile's
        /// image and border unchanged.
        /// </summary>
        private void proForm_programslect(bool start)
        {
            this.chgForm.update_setting_button(0);
            this.chgForm.update_setting_button(1);
            this.chgForm.update_setting_button(2);
            this.chgForm.update_setting_button(3);
            this.ChargeMainChecked = true;
            this.SystemMainChecked = false;
            this.HelpMainChecked = false;
            this.label_ChargeMain.Image = Language_String.charge_img_02;
            this.label_SystemMain.Image = Language_String.system_img_01;
            this.label_HelpMain.Image = Language_String.help_img_01;
            this.label_ChargeMain.BorderStyle = BorderStyle.Fixed3D;
            this.label_SystemMain.BorderStyle = BorderStyle.None;
            this.label_HelpMain.BorderStyle = BorderStyle.None;
            this.panel_Main.Controls.Clear();
            this.chgForm.TopLevel = false;
            this.panel_Main.Controls.Add(this.chgForm);
            this.chgForm.Show();
        }
        /// <summary>
        /// Gives the window handle to the USB library before base handling, so its ParseMessages,
        /// fed from WndProc, can raise the device events wired in the constructor.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            this.usb.RegisterHandle(base.Handle);
            base.OnHandleCreated(e);
        }
        /// <summary>
        /// Each message first gets normal form handling, then goes to the USB library, which raises
        /// arrival and removal events from the device-change messages it recognises.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            this.usb.ParseMessages(m.Msg, m.WParam);
        }
        /// <summary>
        /// Once the charger matches, the handshake starts. sendCmdStatus 1 makes timer1 send the
        /// machine-ID request on its next tick, and both timers are started so replies are handled.
        /// </summary>
        private void usb_OnSpecifiedDeviceArrived(object sender, EventArgs e)
        {
            ChargeData.DeviceFounded = true;
            this.Set_Label_USBStatus();
            ChargeData.sendCmdStatus = 1;
            ChargeData.waitAck = false;
            this.timer1.Start();
            this.timer2.Start();
            this.sysForm.usbon = true;
        }
        /// <summary>
        /// Resets everything tied to the device. The status text is recomputed after the names are
        /// cleared, so it shows not connected.
        /// </summary>
        private void usb_OnSpecifiedDeviceRemoved(object sender, EventArgs e)
        {
            ChargeData.DeviceFounded = false;
            ChargeData.disCharge_name = "";
            ChargeData.charge_name = "";
            this.Set_Label_USBStatus();
            this.pictureBox_MachineType.Visible = false;
            this.product_pic.Image = Language_String.image_No_Device;
            this.battForm.pictureBox_newTest.Enabled = false;
            this.battForm.label_newTest.Enabled = false;
            this.battForm.label25.Enabled = false;
            this.sysForm.comboBox_LanguageSelect.Enabled = true;
            // Clearing core_type matters for the SetPorts call below: with an empty core type it
            // falls back to a single port and hides the B–D tabs and radio buttons.
            Machine_info.is_Allowed_Devices = false;
            Machine_info.core_type = "";
            this.sysForm.proBarDownLoad.Value = 0;
            this.sysForm.usbon = false;
            Machine_info.software_version = 0f;
            // sendCmdStatus 0 puts timer1 into its idle branch, which disables the start buttons
            // and resets waitAck and slot_id on the next tick.
            ChargeData.sendCmdStatus = 0;
            this.sysForm.label_charge_ver.Text = "0.00";
            this.sysForm.label_Discharger_Ver.Text = "0.00";
            this.sysForm.label_Firmware.Text = "";
            ChargeData.hex_string = "";
            this.sysForm.button_Updata.Enabled = false;
            this.SetPorts();
            this.battForm.Enabled = true;
        }
        /// <summary>
        /// Any HID device arriving triggers a new search for the charger, but only while it has not
        /// been found; usbSendConnectData checks the same flag again.
        /// </summary>
        private void usb_OnDeviceArrived(object sender, EventArgs e)
        {
            if (!ChargeData.DeviceFounded)
            {
                this.usbSendConnectData();
            }
        }
        /// <summary>
        /// CheckDevicePresent asks the library to look for the configured product. Any exception is
        /// shown in a message box rather than propagated into the USB event.
        /// </summary>
        private void usbSendConnectData()
        {
            if (!ChargeData.DeviceFounded)
            {
                try
                {
                    this.usb.ProductId = 1;
                    this.usb.VendorId = 0;
                    this.usb.CheckDevicePresent();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }
        /// <summary>
        /// Called off the UI thread, it re-invokes itself on the UI thread. There InvokeRequired is
        /// false and the method ends without further work; the removal handling itself is in
        /// usb_OnSpecifiedDeviceRemoved.
        /// </summary>
        private void usb_OnDeviceRemoved(object sender, EventArgs e)
        {
            if (base.InvokeRequired)
            {
                base.Invoke(new EventHandler(this.usb_OnDeviceRemoved), new object[]
				{
					sender,
					e
				});
            }
        }
        /// <summary>
        /// Reports can be raised on a library thread, so the handler re-invokes itself on the UI
        /// thread. Invoke is synchronous, and a failure there is written to the console and the
        /// report dropped.
        /// </summary>
        private void usb_OnDataRecieved(object sender, DataRecievedEventArgs args)
        {
            if (base.InvokeRequired)
            {
                try
                {
                    base.Invoke(new DataRecievedEventHandler(this.usb_OnDataRecieved), new object[]
					{
						sender,
						args
					});
                    return;
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                    return;
                }
            }
            // All 65 bytes are copied, so args.data must hold at least 65 bytes. Parsing happens
            // later in timer2_Tick, and a second report arriving before then replaces this one.
            this.packet_counter++;
            for (int i = 0; i < 65; i++)
            {
                this.inPacket[i] = args.data[i];
            }
            // This flag is the only signal timer2 uses; Send_USB_CMD clears it just before each
            // send, so a stale report is not taken as the reply to the new command.
            ChargeData.dataReceived = true;
        }
        private void usb_OnDataSend(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Greys (color 0) or blackens (color 1 or higher, clamped) every value and cell label of
        /// one slot. timer1 blackens a slot on start and greys it on stop. Slot numbers outside
        /// 0..3 change nothing.
        /// </summary>
        private void set_batt_info_label(int slot, int color)
        {
            Color[] colors = new Color[]
			{
				Color.Gray,
				Color.Black
			};
            if (color > 1)
            {
                color = 1;
            }
            if (slot == 0)
            {
                this.chgForm.label_1DispalyVoltage.ForeColor = colors[color];
                this.chgForm.label_1DisplayCurrent.ForeColor = colors[color];
                this.chgForm.label_1Wattage.ForeColor = colors[color];
                this.chgForm.label_1DisplayCapacity.ForeColor = colors[color];
                this.chgForm.label_1SysTemp.ForeColor = colors[color];
                this.chgForm.label_1Watt_Hour.ForeColor = colors[color];
                this.chgForm.label_1DispalyTime.ForeColor = colors[color];
                this.chgForm.label_1Cell1.ForeColor = colors[color];
                this.chgForm.label_1Cell2.ForeColor = colors[color];
                this.chgForm.label_1Cell3.ForeColor = colors[color];
                this.chgForm.label_1Cell4.ForeColor = colors[color];
                this.chgForm.label_1Cell5.ForeColor = colors[color];
                this.chgForm.label_1Cell6.ForeColor = colors[color];
                return;
            }
            if (slot == 1)
            {
                this.chgForm.label_2DispalyVoltage.ForeColor = colors[color];
                this.chgForm.label_2DisplayCurrent.ForeColor = colors[color];
                this.chgForm.label_2Wattage.ForeColor = colors[color];
                this.chgForm.label_2DisplayCapacity.ForeColor = colors[color];
                this.chgForm.label_2SysTemp.ForeColor = colors[color];
                this.chgForm.label_2Watt_Hour.ForeColor = colors[color];
                this.chgForm.label_2DispalyTime.ForeColor = colors[color];
                this.chgForm.label_2Cell1.ForeColor = colors[color];
                this.chgForm.label_2Cell2.ForeColor = colors[color];
                this.chgForm.label_2Cell3.ForeColor = colors[color];
                this.chgForm.label_2Cell4.ForeColor = colors[color];
                this.chgForm.label_2Cell5.ForeColor = colors[color];
                this.chgForm.label_2Cell6.ForeColor = colors[color];
                return;
            }
            if (slot == 2)
            {
                this.chgForm.label_3DispalyVoltage.ForeColor = colors[color];
                this.chgForm.label_3DisplayCurrent.ForeColor = colors[color];
                this.chgForm.label_3Wattage.ForeColor = colors[color];
                this.chgForm.label_3DisplayCapacity.ForeColor = colors[color];
                this.chgForm.label_3SysTemp.ForeColor = colors[color];
                this.chgForm.label_3Watt_Hour.ForeColor = colors[color];
                this.chgForm.label_3DispalyTime.ForeColor = colors[color];
                this.chgForm.label_3Cell1.ForeColor = colors[color];
                this.chgForm.label_3Cell2.ForeColor = colors[color];
                this.chgForm.label_3Cell3.ForeColor = colors[color];
                this.chgForm.label_3Cell4.ForeColor = colors[color];
                this.chgForm.label_3Cell5.ForeColor = colors[color];
                this.chgForm.label_3Cell6.ForeColor = colors[color];
                return;
            }
            if (slot == 3)
            {
                this.chgForm.label_4DispalyVoltage.ForeColor = colors[color];
                this.chgForm.label_4DisplayCurrent.ForeColor = colors[color];
                this.chgForm.label_4Wattage.ForeColor = colors[color];
                this.chgForm.label_4DisplayCapacity.ForeColor = colors[color];
                this.chgForm.label_4SysTemp.ForeColor = colors[color];
                this.chgForm.label_4Watt_Hour.ForeColor = colors[color];
                this.chgForm.label_4DispalyTime.ForeColor = colors[color];
                this.chgForm.label_4Cell1.ForeColor = colors[color];
                this.chgForm.label_4Cell2.ForeColor = colors[color];
                this.chgForm.label_4Cell3.ForeColor = colors[color];
                this.chgForm.label_4Cell4.ForeColor = colors[color];
                this.chgForm.label_4Cell5.ForeColor = colors[color];
                this.chgForm.label_4Cell6.ForeColor = colors[color];
            }
        }
        /// <summary>
        /// Builds one report in outPacket and sends it, returning false only when no charger is
        /// registered. Layout: byte 0 = 0, byte 1 = 15, byte 2 = length, byte 3 = command, byte 4 =
        /// slot bitmask, then the command payload, then a checksum. For TAKE_DATA on slot 1 the
        /// bytes are 0,15,3,85,2,87.
        /// </summary>
        public bool Send_USB_CMD(int Solt, byte CMD)
        {
            if (!ChargeData.DeviceFounded)
            {
                return false;
            }
            int index = 0;
            this.outPacket[index++] = 0;
            this.outPacket[index++] = 15;
            this.outPacket[index++] = 0;
            this.outPacket[index++] = CMD;
            // Slots are sent as a one-hot mask: slot 0 is 1, slot 2 is 4, slot 3 is 8. timer2
            // decodes replies by finding the lowest set bit.
            this.outPacket[index++] = (byte)(1 << Solt);
            switch (CMD)
            {
                // Start payload, bytes 5..23: type and cells, the mapped mode byte, low bytes of
                // current/100 and discharge/100, and discharge-end and charge-end values
                // (big-endian). After those come two cycle bytes, the trickle word, two extension
                // bytes and four zero bytes. That gives index 24 and a length byte of 22.
                case MainWindow.CMD_PHONE_TO_MCU_START_CHARGER:
                {
                    byte battType = (byte)ChargeData.Type[Solt];
                    this.outPacket[index++] = (byte)ChargeData.Type[Solt];
                    this.outPacket[index++] = (byte)ChargeData.Cells[Solt];
                    byte mode = (byte)ChargeData.Mode[Solt];
                    // Type 0..3 uses the LIPO table, 4..5 the NIMH table, and everything else the
                    // PB table. Each table is indexed by the UI mode, so the mode must lie within
                    // the chosen table's length.
                    if (battType < 4)
                    {
                        this.outPacket[index++] = (byte)MainWindow.LIPO_TYPE_MATCH[mode];
                    }
                    else
                    {
                        if (battType >= 4 && battType <= 5)
                        {
                            this.outPacket[index++] = (byte)MainWindow.NIMH_TYPE_MATCH[mode];
                        }
                        else
                        {
                            this.outPacket[index++] = (byte)MainWindow.PB_TYPE_MATCH[mode];
                        }
                    }
                    // Only the low 8 bits of current/100 go here. For Cur 30000, 300 % 256 gives
                    // 44; the high part (1) is sent at byte 18 only for models in
                    // DeviceDifferences.models. Other models get Cycle_Delay there, so their
                    // largest current that survives the packing is 25500.
                    this.outPacket[index++] = (byte)(ChargeData.Cur[Solt] / 100 % 256);
                    this.outPacket[index++] = (byte)(ChargeData.dCur[Solt] / 100 % 256);
                    // Both end voltages come from per-type lists in DeviceDifferences, indexed by
                    // the slot's battery type, and are written high byte first.
                    this.outPacket[index++] = (byte)(DeviceDifferences.EndDV_list[ChargeData.Type[Solt]][1] / 256);
                    this.outPacket[index++] = (byte)(DeviceDifferences.EndDV_list[ChargeData.Type[Solt]][1] % 256);
                    // Entry 6 of the shared charge-end table is pulled down to 2400 whenever it
                    // exceeds 2450. The change is made in DeviceDifferences itself and stays for
                    // later reads, including the debug text below.
                    if (DeviceDifferences.EndCV_list[6][1] > 2450)
                    {
                        DeviceDifferences.EndCV_list[6][1] = 2400;
                    }
                    this.outPacket[index++] = (byte)Math.Abs(DeviceDifferences.EndCV_list[ChargeData.Type[Solt]][1] / 256);
                    this.outPacket[index++] = (byte)Math.Abs(DeviceDifferences.EndCV_list[ChargeData.Type[Solt]][1] % 256);
                    // Bytes 14..15 hold cycle data. Types 4/5 in mode 1 send the RPeak count and
                    // 0, and modes 2/3 send advCycway and the cycle count. Types below 4 send 0
                    // and the cycle count, and every other case sends two zeros. The debug text
                    // reads byte 14 as direction, where 0 is "C>D".
                    if (ChargeData.Mode[Solt] >= 1 && (ChargeData.Type[Solt] == 4 || ChargeData.Type[Solt] == 5))
                    {
                        if (ChargeData.Mode[Solt] == 1)
                        {
                            this.outPacket[index++] = (byte)ChargeData.RPeak_Count[Solt];
                            this.outPacket[index++] = 0;
                        }
                        else
                        {
                            if (ChargeData.Mode[Solt] == 2 || ChargeData.Mode[Solt] == 3)
                            {
                                this.outPacket[index++] = (byte)ChargeData.advCycway;
                                this.outPacket[index++] = (byte)ChargeData.Cycle_Count[Solt];
                            }
                            else
                            {
                                this.outPacket[index++] = 0;
                                this.outPacket[index++] = 0;
                            }
                        }
                    }
                    else
                    {
                        if (ChargeData.Type[Solt] < 4)
                        {
                            this.outPacket[index++] = 0;
                            this.outPacket[index++] = (byte)ChargeData.Cycle_Count[Solt];
                        }
                        else
                        {
                            this.outPacket[index++] = 0;
                            this.outPacket[index++] = 0;
                        }
                    }
                    // advTrick is split high byte first: a value of 300 goes out as 1 and 44.
                    this.outPacket[index++] = (byte)(ChargeData.advTrick / 256);
                    this.outPacket[index++] = (byte)(ChargeData.advTrick % 256);
                    // Listed models take the high bytes of both current/100 values, completing the
                    // 16-bit currents. Other models reuse bytes 18..19 for cycle delay and peak
                    // sensitivity.
                    if (DeviceDifferences.models.Contains(Machine_info.core_type))
                    {
                        this.outPacket[index++] = (byte)(ChargeData.Cur[Solt] / 100 / 256);
                        this.outPacket[index++] = (byte)(ChargeData.dCur[Solt] / 100 / 256);
                    }
                    else
                    {
                        this.outPacket[index++] = (byte)ChargeData.Cycle_Delay[Solt];
                        this.outPacket[index++] = (byte)ChargeData.Peak_Sense[Solt];
                    }
                    // Writes a readable dump of the start packet into textBox_testInfo. Current is
                    // rebuilt as byte18*256+byte8, which equals Cur/100 only when the listed-model
                    // branch filled byte 18.
                    string str = "电池类型：" + this.outPacket[5] + "\r\n电池节数：" + this.outPacket[6] + "\r\n模式：" + this.outPacket[7] + "\r\n循环：" + ((this.outPacket[14] == 0) ? "C>D" : "D>C") + this.outPacket[15] + "次\r\n充电电流：" + (this.outPacket[18] * 256 + this.outPacket[8]) + "\r\n放电电流：" + (this.outPacket[19] * 256 + this.outPacket[9]) + "\r\n单节放电截止电压：" + DeviceDifferences.EndDV_list[ChargeData.Type[Solt]][1] + "\r\n单节充电截止电压：" + DeviceDifferences.EndCV_list[ChargeData.Type[Solt]][1] + "\r\n";
                    this.textBox_testInfo.Text = "";
                    this.textBox_testInfo.Text += str + "\r\n";
                    // Four zero bytes close the start payload, so the checksum lands at index 24.
                    this.outPacket[index++] = 0;
                    this.outPacket[index++] = 0;
                    this.outPacket[index++] = 0;
                    this.outPacket[index++] = 0;
                    break;
                }
                // Settings payload, bytes 5..16: key-beep, buzzer, capacity-cut and time-cut
                // flags, then 16-bit capacity cut and time cut, one byte each for temperature and
                // rest time, and 16-bit DC minimum. The order differs from the one Get_System_Data
                // reads, so the two layouts must be edited separately.
                case MainWindow.CMD_PHONE_TO_MCU_SYSTEM_SET_SAVE:
                    this.outPacket[index++] = (byte)ChargeData.Sys_bKeyBeep[Solt];
                    this.outPacket[index++] = (byte)ChargeData.Sys_bBuzzer[Solt];
                    this.outPacket[index++] = (byte)ChargeData.Sys_bCapCut[Solt];
                    this.outPacket[index++] = (byte)ChargeData.Sys_bTimeCut[Solt];
                    // 16-bit fields are sent high byte first: the default capacity cut 12000
                    // becomes 46 and 224 (46*256 + 224), and the default cut time 240 becomes 0
                    // and 240.
                    this.outPacket[index++] = (byte)(ChargeData.Sys_CutCap[Solt] / 256);
                    this.outPacket[index++] = (byte)(ChargeData.Sys_CutCap[Solt] % 256);
                    this.outPacket[index++] = (byte)(ChargeData.Sys_CutTime[Solt] / 256);
                    this.outPacket[index++] = (byte)(ChargeData.Sys_CutTime[Solt] % 256);
                    this.outPacket[index++] = (byte)ChargeData.Sys_CutTem[Solt];
                    this.outPacket[index++] = (byte)ChargeData.Sys_RestTime[Solt];
                    this.outPacket[index++] = (byte)(ChargeData.Sys_DC_Min[Solt] / 256);
                    this.outPacket[index++] = (byte)(ChargeData.Sys_DC_Min[Solt] % 256);
                    break;
                // TAKE_DATA and the unlisted commands (STOP, MACHINE_ID, SYSTEM_FEED, STATUS_FEED)
                // carry no payload: index stays 5, the length byte is 3 and the checksum sits at
                // byte 5.
                case MainWindow.CMD_PHONE_TO_MCU_TAKE_DATA:
                    break;
                // Firmware chunk: a 24-bit start address (high byte first), one length byte,
                // send_length bytes copied from Firmware_Info.BinBuffer, and a 16-bit firmware
                // checksum. To fit the 65-byte buffer, send_length must be at most 53, since the
                // checksum lands at index 11 + send_length.
                case MainWindow.CMD_USB_UPDATE:
                    this.outPacket[index++] = (byte)(Firmware_Info.send_add / 65536);
                    this.outPacket[index++] = (byte)(Firmware_Info.send_add / 256 % 256);
                    this.outPacket[index++] = (byte)(Firmware_Info.send_add % 256);
                    this.outPacket[index++] = (byte)Firmware_Info.send_length;
                    Array.Copy(Firmware_Info.BinBuffer, Firmware_Info.send_add, this.outPacket, index, Firmware_Info.send_length);
                    // index advances by the copied length so the firmware checksum follows the
                    // data directly.
                    index += Firmware_Info.send_length;
                    this.outPacket[index++] = (byte)(Firmware_Info.FW_checksum / 256 % 256);
                    this.outPacket[index++] = (byte)(Firmware_Info.FW_checksum % 256);
                    break;
                default:
                    break;
            }
            // The checksum is the byte sum of outPacket[3..index-1], wrapping modulo 256. Bytes
            // 0..2 are left out, so the length byte written next does not affect it.
            byte checksum = 0;
            for (int i = 3; i < index; i++)
            {
                checksum += this.outPacket[i];
            }
            // The length byte is index - 2, written after the sum and before the checksum byte is
            // appended: 3 for a bare command, 22 for a start command.
            this.outPacket[2] = (byte)(index - 2);
            this.outPacket[index++] = checksum;
            // Clearing the flag before sending means timer2 only acts on a report that arrives
            // after this send.
            ChargeData.dataReceived = false;
            this.usb.SpecifiedDevice.SendData(this.outPacket);
            return true;
        }
        /// <summary>
        /// Command scheduler, run every 250 ms. State 0 is idle, state 1 waits for the machine-ID
        /// handshake, and state 2 is normal operation. In state 2 it sends at most one command per
        /// tick and only when no reply is pending.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // While a firmware update is running, polling stops entirely so status commands do not
            // go out in its place.
            if (ChargeData.update_flag)
            {
                return;
            }
            // Idle: start buttons are disabled and the scheduler state is reset, so a later switch
            // to state 1 begins a clean handshake at slot 0.
            if (ChargeData.sendCmdStatus == 0)
            {
                this.chgForm.set_button_start_disable();
                this.waitAck = false;
                this.slot_id = 0;
                this.bSetting_system_data = false;
                return;
            }
            // Handshake. The first tick sends MACHINE_ID for slot 0 and moves slot_id to 1. While
            // waitAck stays set, each tick adds one to timeout, including the sending tick. After
            // six ticks without a reply (about 1.5 s) the state falls back to 0.
            if (ChargeData.sendCmdStatus == 1)
            {
                if (!this.waitAck && this.slot_id == 0)
                {
                    this.waitAck = true;
                    this.timeout = 0;
                    this.timer2.Start();
                    this.Send_USB_CMD(this.slot_id++, MainWindow.CMD_PHONE_TO_MCU_MACHINE_ID);
                }
                // A cleared waitAck means timer2 handled the machine-ID reply, so polling starts
                // at slot 0 in state 2.
                if (this.slot_id >= 1 && !this.waitAck)
                {
                    this.slot_id = 0;
                    ChargeData.sendCmdStatus = 2;
                }
                else
                {
                    if (this.waitAck)
                    {
                        if (++this.timeout >= 6)
                        {
                            ChargeData.sendCmdStatus = 0;
                        }
                    }
                }
            }
            else
            {
                // Normal operation. Nothing is sent while a reply is pending or a settings save is
                // unconfirmed. Only a reply handled by timer2 clears those, so polling resumes
                // only after the device answers.
                if (ChargeData.sendCmdStatus == 2)
                {
                    if (this.waitAck)
                    {
                        return;
                    }
                    if (this.bSetting_system_data)
                    {
                        return;
                    }
                    // Requests from the pages are handled in priority order: settings save, then
                    // start, then stop, and only then routine polling. Each is a one-shot flag
                    // cleared when its command is sent, and each targets ChargeData.soldId rather
                    // than the polled slot.
                    if (ChargeData.WriteSetingValue)
                    {
                        this.bSetting_system_data = true;
                        this.Send_USB_CMD(ChargeData.soldId, MainWindow.CMD_PHONE_TO_MCU_SYSTEM_SET_SAVE);
                        this.waitAck = true;
                        ChargeData.WriteSetingValue = false;
                    }
                    else
                    {
                        // Starting a charge resets that slot's time bookkeeping and clears its
                        // chart, so disTime begins again from the device's first reported time.
                        if (ChargeData.StartCharge)
                        {
                            ChargeData.StartCharge = false;
                            this.waitAck = true;
                            this.Send_USB_CMD(ChargeData.soldId, MainWindow.CMD_PHONE_TO_MCU_START_CHARGER);
                            this.disTime[ChargeData.soldId] = 0;
                            this.advTime[ChargeData.soldId] = 0;
                            this.lastTime[ChargeData.soldId] = 0;
                            this.work_time[ChargeData.soldId] = 0;
                            this.chgForm.ClearList(ChargeData.soldId);
                            this.set_batt_info_label(ChargeData.soldId, 1);
                            this.bfisrt_packet[ChargeData.soldId] = true;
                            // The chart sample starts at zero current and the slot's last known
                            // voltage.
                            this.yPoint[0] = 0.0;
                            this.yPoint[1] = this.Voltage[ChargeData.soldId] * 1.0 / 1000.0;
                        }
                        else
                        {
                            // After a stop, the slot's value labels are greyed immediately,
                            // without waiting for a reply.
                            if (ChargeData.StopCharge)
                            {
                                this.waitAck = true;
                                ChargeData.StopCharge = false;
                                this.Send_USB_CMD(ChargeData.soldId, MainWindow.CMD_PHONE_TO_MCU_STOP_CHARGER);
                                this.set_batt_info_label(ChargeData.soldId, 0);
                            }
                            else
                            {
                                // Routine poll: a charging slot is asked for live data
                                // (TAKE_DATA), an idle slot for its system settings (SYSTEM_FEED).
                                // The SYSTEM_FEED reply handler then sends a STATUS_FEED for that
                                // slot.
                                if (ChargeData.bcharge[this.slot_id])
                                {
                                    this.Send_USB_CMD(this.slot_id, MainWindow.CMD_PHONE_TO_MCU_TAKE_DATA);
                                    this.waitAck = true;
                                }
                                else
                                {
                                    this.timeout = 0;
                                    // Start buttons are enabled when the idle poll reaches slot 3,
                                    // which completes a full sweep of the slots.
                                    if (this.slot_id == 3)
                                    {
                                        this.chgForm.set_button_start_enable();
                                    }
                                    this.Send_USB_CMD(this.slot_id, MainWindow.CMD_PHONE_TO_MCU_SYSTEM_FEED);
                                    this.waitAck = true;
                                }
                            }
                        }
                    }
                    // slot_id moves on after every command sent in state 2, including save, start
                    // and stop. Polling therefore visits slots 0, 1, 2, 3 and wraps whatever was
                    // sent.
                    if (++this.slot_id >= 4)
                    {
                        this.slot_id = 0;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Reply dispatcher, run every 50 ms. When a new report has arrived, it works out which
        /// command and slot it answers, runs the matching parser, and clears waitAck so timer1 may
        /// send again.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (ChargeData.dataReceived)
            {
                ChargeData.dataReceived = false;
                // A reply received while the last sent command was a settings save counts as the
                // save acknowledgment, whatever the reply contains. The confirmation box appears
                // only once because bSetting_system_data is cleared here.
                if (this.outPacket[3] == MainWindow.CMD_PHONE_TO_MCU_SYSTEM_SET_SAVE)
                {
                    if (this.bSetting_system_data)
                    {
                        this.bSetting_system_data = false;
                        MessageBox.Show(Language_String.sys_message_send_system_str);
                    }
                    this.waitAck = false;
                    return;
                }
                // The reply's command byte chooses the parser, and byte 4 is the slot bitmask that
                // mirrors the one Send_USB_CMD sent.
                int cmd = this.inPacket[3];
                int ports = this.inPacket[4];
                int i;
                // The slot is the lowest set bit. A mask of 6 gives slot 1, and a mask of 0 is
                // treated as slot 1. A mask with only bits above 3 set leaves i at 4, so no parser
                // runs but waitAck is still cleared.
                if (ports == 0)
                {
                    i = 1;
                }
                else
                {
                    for (i = 0; i < 4; i++)
                    {
                        if ((ports & 1 << i) > 0)
                        {
                            break;
                        }
                    }
                }
                if (i < 4)
                {
                    switch (cmd)
                    {
                        // Live data goes to the charge-page parser when that page is shown,
                        // otherwise to the analyzer parser when it is shown. With the system or
                        // help page visible the data is dropped.
                        case MainWindow.CMD_PHONE_TO_MCU_TAKE_DATA:
                            if (this.ChargeMainChecked)
                            {
                                this.Get_B6DUO_ChargeInfo(i);
                            }
                            else
                            {
                                if (this.BatteryAnalyzerChecked)
                                {
                                    this.Get_BattAnalyzer_Date(i);
                                }
                            }
                            break;
                        // After the machine ID is parsed, the OEM build decides which core types
                        // count as listed models. Listed models get extended current bytes,
                        // SYSTEM_FEED parsing and firmware checks. An OEM value with no case keeps
                        // the previous list.
                        case MainWindow.CMD_PHONE_TO_MCU_MACHINE_ID:
                            this.Get_Machine_ID();
                            
                            switch (OEM_Info.oem)
                            {
                                case OEM_Item.WELMERA:
                                    DeviceDifferences.models = new List<string>
									{
										"100182",
										"100196",
										"100197",
										"100199",
										"100202",
                                        "100203"
									};
                                    break;
                                case OEM_Item.Valdania_JP:
                                    DeviceDifferences.models = new List<string>
									{
										"100182",
										"100196",
										"100197",
										"100199",
										"100202"
									};
                                    break;
                                case OEM_Item.Valdania_US:
                                    DeviceDifferences.models = new List<string>
									{
                                        "100182",
										"100196",
										"100197",
										"100199",
										"100202"
									};
                                    break;
                                case OEM_Item.Selvavo:
                                    DeviceDifferences.models = new List<string>
									{
										"100203"
									};
                                    break;
                            }
                            // The order matters: GetDifferences must fill the per-model limits
                            // before SetPorts, the layout, the images and the dependent pages read
                            // them.
                            DeviceDifferences.GetDifferences();
                            this.SetPorts();
                            this.Show_BatteryAnalyzer();
                            this.Set_Image();
                            this.Set_Label_USBStatus();
                            this.sysForm.comboBox1_SelectedIndexChanged(null, null);
                            this.battForm.comboBox_BatteryType_SelectedIndexChanged(null, null);
                            // The firmware check makes a network request on the UI thread, so this
                            // tick blocks until the response arrives or the request fails.
                            this.Forced_Upgrade();
                            break;
                        // Settings replies are only parsed for listed models; for others the reply
                        // is acknowledged and ignored.
                        case MainWindow.CMD_PHONE_TO_MCU_SYSTEM_FEED:
                            if (DeviceDifferences.models.Contains(Machine_info.core_type))
                            {
                                this.Get_System_Data(i);
                            }
                            break;
                        case MainWindow.CMD_PHONE_TO_MCU_STATUS_FEED:
                            this.Get_Charge_Data(i);
                            break;
                    }
                }
                // Every dispatched or ignored reply clears waitAck here, including the error
                // early-returns inside the parsers.
                this.waitAck = false;
            }
        }
        /// <summary>
        /// Decodes live data for the battery analyzer page. [5] state, [6..7] capacity or error,
        /// [8..9] elapsed seconds, [10..11] voltage, [12..13] current, [14] battery temperature,
        /// [15] system temperature, [18..29] six 16-bit cell voltages, all high byte first.
        /// </summary>
        private void Get_BattAnalyzer_Date(int id)
        {
            int state = this.inPacket[5];
            ChargeData.bWork[id] = state;
            int error = 0;
            // State 4 is an error: the code is the first non-zero byte of [6] then [7], and
            // capacity is not updated, so the last value stays on screen.
            if (state == 4)
            {
                if (this.inPacket[6] > 0)
                {
                    error = this.inPacket[6];
                }
                else
                {
                    error = this.inPacket[7];
                }
            }
            else
            {
                this.Caps[id] = this.inPacket[6] * 256 + this.inPacket[7];
            }
            // Elapsed time is only taken while the state is 1, so it freezes at its last value in
            // any other state.
            if (state == 1)
            {
                this.work_time[id] = this.inPacket[8] * 256 + this.inPacket[9];
            }
            this.Voltage[id] = this.inPacket[10] * 256 + this.inPacket[11];
            this.Current[id] = this.inPacket[12] * 256 + this.inPacket[13];
            this.Batt_Tem[id] = this.inPacket[14];
            this.Sys_Tem[id] = this.inPacket[15];
            // Errors show error_str_B6DUO[code - 1], so code 1 picks the first string. The method
            // returns before updating values, charts or waitAck.
            if (error > 0)
            {
                this.battForm.textBox_statusStr.ForeColor = Color.Red;
                this.battForm.textBox_statusStr.Text = Language_String.error_str_B6DUO[error - 1];
                return;
            }
            if (state == 1)
            {
                this.battForm.textBox_statusStr.ForeColor = Color.Black;
                if (ChargeData.Type[id] < 4)
                {
                    this.battForm.textBox_statusStr.Text = Language_String.li_mode_str[ChargeData.Mode[id]];
                }
                else
                {
                    if (ChargeData.Type[id] < 6)
                    {
                        this.battForm.textBox_statusStr.Text = Language_String.ni_mode_str[ChargeData.Mode[id]];
                    }
                    else
                    {
                        this.battForm.textBox_statusStr.Text = Language_String.pb_mode_str[ChargeData.Mode[id]];
                    }
                }
            }
            else
            {
                // State 3 shows the completion text and calls the analyzer's start-button handler
                // with null arguments.
                if (state == 3)
                {
                    this.battForm.textBox_statusStr.ForeColor = Color.Green;
                    this.battForm.textBox_statusStr.Text = Language_String.batt_statusStr[2];
                    this.battForm.pictureBox_start_Click(null, null);
                }
            }
            // A state of 0 or below shows zero current and skips all value, time and chart
            // updates.
            if (state <= 0)
            {
                this.battForm.textBox_A.Text = "0.00";
            }
            else
            {
                this.yPoint[0] = this.Current[id] * 1.0 / 1000.0;
                this.yPoint[1] = this.Voltage[id] * 1.0 / 1000.0;
                this.yPoint[2] = this.Batt_Tem[id];
                this.yPoint[3] = this.Caps[id];
                // A device time lower than the previous one means its counter restarted. The
                // previous run is then added to advTime so disTime keeps rising: with lastTime
                // 3600 and a new work_time of 5, disTime becomes 3605.
                if (this.lastTime[id] > this.work_time[id])
                {
                    this.advTime[id] += this.lastTime[id];
                }
                this.disTime[id] = this.work_time[id] + this.advTime[id];
                this.lastTime[id] = this.work_time[id];
                // Voltage and current come in thousandths; power is their product after scaling,
                // so 12600 and 2000 show as 12.60, 2.00 and 25.20.
                this.battForm.textBox_V.Text = (this.Voltage[id] * 1.0 / 1000.0).ToString("0.00");
                this.battForm.textBox_A.Text = (this.Current[id] * 1.0 / 1000.0).ToString("0.00");
                this.battForm.textBox_W.Text = (this.Voltage[id] * 1.0 / 1000.0 * (this.Current[id] * 1.0 / 1000.0)).ToString("0.00");
                this.battForm.textBox_sec.Text = TimeSpan.FromSeconds(this.work_time[id]).ToString();
                double[] cellVoltages = new double[6];
                if (ChargeData.Type[id] < 4)
                {
                    TextBox[] cellBoxes = new TextBox[6];
                    cellBoxes[0] = this.battForm.textBox_C1;
                    cellBoxes[1] = this.battForm.textBox_C2;
                    cellBoxes[2] = this.battForm.textBox_C3;
                    cellBoxes[3] = this.battForm.textBox_C4;
                    cellBoxes[4] = this.battForm.textBox_C5;
                    cellBoxes[5] = this.battForm.textBox_C6;
                    Label[] cellLabels = new Label[6];
                    cellLabels[0] = this.battForm.label_C1;
                    cellLabels[1] = this.battForm.label_C2;
                    cellLabels[2] = this.battForm.label_C3;
                    cellLabels[3] = this.battForm.label_C4;
                    cellLabels[4] = this.battForm.label_C5;
                    cellLabels[5] = this.battForm.label_C6;
                    // Cell voltages are read only for battery types below 4. Readings under 2500
                    // are zeroed and their box and label hidden, so only connected cells appear.
                    for (int i = 0; i < 6; i++)
                    {
                        ChargeData.vCell[id, i] = this.inPacket[i * 2 + 18] * 256 + this.inPacket[i * 2 + 19];
                        if (ChargeData.vCell[id, i] < 2500)
                        {
                            ChargeData.vCell[id, i] = 0;
                            cellBoxes[i].Visible = false;
                            cellLabels[i].Visible = false;
                        }
                        else
                        {
                            cellBoxes[i].Visible = true;
                            cellLabels[i].Visible = true;
                            // The integer division by 10 truncates before scaling: 3857 becomes
                            // 385 and shows as 3.85, not 3.86.
                            cellBoxes[i].Text = ((double)(ChargeData.vCell[id, i] / 10) / 100.0).ToString("F2");
                        }
                        cellVoltages[i] = (double)(ChargeData.vCell[id, i] / 10) / 100.0;
                    }
                }
                else
                {
                    // For other battery types all six cells are zeroed and cellVoltages stays all
                    // zeros for the chart call.
                    for (int j = 0; j < 6; j++)
                    {
                        ChargeData.vCell[id, j] = 0;
                    }
                }
                // Points are added only while running with a positive disTime; last_time records
                // that time so the next point continues from it.
                if (state == 1 && this.disTime[id] > 0)
                {
                    this.battForm.SetPointList(id, this.disTime[id], this.yPoint[1], this.yPoint[0], this.yPoint[3], BatteryAnalyzer.work_chart, cellVoltages);
                    ChargeData.last_time[id] = this.disTime[id];
                }
            }
            this.waitAck = false;
        }
        /// <summary>
        /// Refreshes one slot's six cell labels from ChargeData.vCell. The parsers zero readings
        /// below 2500, but here only values above 2500 are shown, so a reading of exactly 2500 is
        /// hidden. Slots outside 0..3 change nothing.
        /// </summary>
        private void refresh_label_cell(int ch)
        {
            if (ch == 0)
            {
                // cells_num is recounted only for slot 0, as the number of its cells shown.
                ChargeData.cells_num = 0;
                for (int i = 0; i < 6; i++)
                {
                    if (ChargeData.vCell[ch, i] > 2500)
                    {
                        // This formatting rounds rather than truncates: 3857 / 1000.0 with "0.00"
                        // shows 3.86V, while the analyzer's text boxes show 3.85.
                        this.label_slot1_cells[i].Text = Language_String.chg_cell[i] + (ChargeData.vCell[ch, i] / 1000.0).ToString("0.00") + "V";
                        this.label_slot1_cells[i].Visible = true;
                        ChargeData.cells_num++;
                    }
                    else
                    {
                        this.label_slot1_cells[i].Text = Language_String.chg_cell[i] + " 0.0V";
                        this.label_slot1_cells[i].Visible = false;
                    }
                }
            }
            if (ch == 1)
            {
                for (int i = 0; i < 6; i++)
                {
                    if (ChargeData.vCell[ch, i] > 2500)
                    {
                        this.label_slot2_cells[i].Text = Language_String.chg_cell[i] + (ChargeData.vCell[ch, i] / 1000.0).ToString("0.00") + "V";
                        this.label_slot2_cells[i].Visible = true;
                    }
                    else
                    {
                        this.label_slot2_cells[i].Text = Language_String.chg_cell[i] + " 0.0V";
                        this.label_slot2_cells[i].Visible = false;
                    }
                }
            }
            if (ch == 2)
            {
                for (int i = 0; i < 6; i++)
                {
                    if (ChargeData.vCell[ch, i] > 2500)
                    {
                        this.label_slot3_cells[i].Text = Language_String.chg_cell[i] + (ChargeData.vCell[ch, i] / 1000.0).ToString("0.00") + "V";
                        this.label_slot3_cells[i].Visible = true;
                    }
                    else
                    {
                        this.label_slot3_cells[i].Text = Language_String.chg_cell[i] + " 0.0V";
                        this.label_slot3_cells[i].Visible = false;
                    }
                }
            }
            if (ch == 3)
            {
                for (int i = 0; i < 6; i++)
                {
                    if (ChargeData.vCell[ch, i] > 2500)
                    {
                        this.label_slot4_cells[i].Text = Language_String.chg_cell[i] + (ChargeData.vCell[ch, i] / 1000.0).ToString("0.00") + "V";
                        this.label_slot4_cells[i].Visible = true;
                    }
                    else
                    {
                        this.label_slot4_cells[i].Text = Language_String.chg_cell[i] + " 0.0V";
                        this.label_slot4_cells[i].Visible = false;
                    }
                }
            }
        }
        /// <summary>
        /// Handles a STATUS_FEED reply. [5] values 1..5 set is_HomePage, 6 clears it, and other
        /// values leave it unchanged. When the model has a discharger and [11..12] are not both
        /// zero, they become its version.
        /// </summary>
        private void Get_Charge_Data(int i)
        {
            switch (this.inPacket[5])
            {
                case 1:
                    ChargeData.is_HomePage = true;
                    break;
                case 2:
                    ChargeData.is_HomePage = true;
                    break;
                case 3:
                    ChargeData.is_HomePage = true;
                    break;
                case 4:
                    ChargeData.is_HomePage = true;
                    break;
                case 5:
                    ChargeData.is_HomePage = true;
                    break;
                case 6:
                    ChargeData.is_HomePage = false;
                    break;
            }
            if (DeviceDifferences.Discharge_Diver && (this.inPacket[11] != 0 || this.inPacket[12] != 0))
            {
                // The version is major + minor/100: bytes 1 and 5 become 1.05.
                Machine_info.Discharge_version = this.inPacket[11] + this.inPacket[12] / 100f;
                this.sysForm.label_Discharger_Ver.Text = Machine_info.Discharge_version.ToString("0.00");
            }
        }
        /// <summary>
        /// Handles a SYSTEM_FEED reply for slot i. [5] rest time, [6] time-cut flag, [7..8] cut
        /// time, [9] capacity-cut flag, [10..11] cut capacity, [12] key beep, [13] buzzer, [14..15]
        /// DC minimum, [16] external discharger, [18] cut temperature, [19..20] voltage.
        /// </summary>
        private void Get_System_Data(int i)
        {
            ChargeData.Sys_RestTime[i] = this.inPacket[5];
            ChargeData.Sys_bTimeCut[i] = this.inPacket[6];
            ChargeData.Sys_CutTime[i] = this.inPacket[7] * 256 + this.inPacket[8];
            ChargeData.Sys_bCapCut[i] = this.inPacket[9];
            ChargeData.Sys_CutCap[i] = this.inPacket[10] * 256 + this.inPacket[11];
            ChargeData.Sys_bKeyBeep[i] = this.inPacket[12];
            ChargeData.Sys_bBuzzer[i] = this.inPacket[13];
            ChargeData.Sys_DC_Min[i] = this.inPacket[14] * 256 + this.inPacket[15];
            // Only a value of exactly 1 in [16] selects the external-discharger limits and images;
            // anything else restores the built-in ones.
            if (this.inPacket[16] == 1)
            {
                this.SetExternalImage(true);
            }
            else
            {
                this.SetExternalImage(false);
            }
            // The STATUS_FEED request goes out here, outside timer1's one-command-at-a-time
            // scheduling. timer2 routes its reply to Get_Charge_Data when it arrives.
            this.Send_USB_CMD(i, MainWindow.CMD_PHONE_TO_MCU_STATUS_FEED);
            // Models without overheat protection get a fixed cut temperature of 50, the same as
            // the constructor default, instead of the device's byte.
            if (!DeviceDifferences.overheat_protection)
            {
                ChargeData.Sys_CutTem[i] = 50;
            }
            else
            {
                ChargeData.Sys_CutTem[i] = this.inPacket[18];
            }
            this.Voltage[i] = this.inPacket[19] * 256 + this.inPacket[20];
            // When slot 0 holds a type below 4 in mode 4, every slot other than 0 shows 0.00V in
            // grey instead of its reading.
            if (ChargeData.Type[0] < 4 && ChargeData.Mode[0] == 4 && i > 0)
            {
                this.label_voltage[i].Text = "0.00V";
                this.label_voltage[i].ForeColor = Color.Gray;
            }
            else
            {
                this.label_voltage[i].Text = (this.Voltage[i] * 1.0 / 1000.0).ToString("0.00") + "V";
                // Readings under 500 (0.50V) are shown in grey to mark an absent or empty battery.
                if (this.Voltage[i] < 500)
                {
                    this.label_voltage[i].ForeColor = Color.Gray;
                }
                else
                {
                    this.label_voltage[i].ForeColor = Color.Black;
                }
                this.waitAck = false;
            }
            this.Set_Label_USBStatus();
        }
        /// <summary>
        /// Switches the analyzer's current limit, the product picture and the discharger name
        /// between external and built-in discharge. The limit is divided by 1000 to match the
        /// page's amp units. Core types and OEM values not listed leave the picture unchanged.
        /// </summary>
        private void SetExternalImage(bool external)
        {
            if (external)
            {
                ChargeData.external_Discharge = true;
                this.battForm.numericUpDown_Current.Maximum = DeviceDifferences.external_disCharge_current_max / 1000;
                // Picture and discharger name depend on both core type and OEM. A core type with
                // no branch returns without changing either, although the flag and current limit
                // are already set.
                string core_type = Machine_info.core_type;
                if (!(core_type == "100182"))
                {
                    if (!(core_type == "100196"))
                    {
                        if (core_type == "100203")
                        {
                            switch (OEM_Info.oem)
                            {
                                case OEM_Item.WELMERA:
                                    this.product_pic.Image = ResourceImage.WELMERA_D200_BD350;
                                    ChargeData.disCharge_name = "BD350";
                                    break;
                                case OEM_Item.Selvavo:
                                    this.product_pic.Image = ResourceImage.GF_100203_GSD350C;
                                    ChargeData.disCharge_name = "GSD350C";
                                    break;
                            }
                            return;
                        }
                        return;
                    }
                    switch (OEM_Info.oem)
                    {
                        case OEM_Item.WELMERA:
                            this.product_pic.Image = ResourceImage.WELMERA_D200_BD350;
                            ChargeData.disCharge_name = "BD350";
                            break;
                        case OEM_Item.Valdania_JP:
                            this.product_pic.Image = ResourceImage.Valdania_JP_D260_AD350;
                            ChargeData.disCharge_name = "AD350";
                            break;
                        case OEM_Item.Valdania_US:
                            this.product_pic.Image = ResourceImage.Valdania_US_RDX2_800_AD350;
                            ChargeData.disCharge_name = "AD350";
                            break;
                    }
                }
                else
                {
                    switch (OEM_Info.oem)
                    {
                        case OEM_Item.WELMERA:
                            this.product_pic.Image = ResourceImage.WELMERA_T1000_BD350;
                            ChargeData.disCharge_name = "BD350";
                            break;
                        case OEM_Item.Valdania_JP:
                            this.product_pic.Image = ResourceImage.Valdania_JP_V1000_AD350;
                            ChargeData.disCharge_name = "AD350";
                            break;
                        case OEM_Item.Valdania_US:
                            this.product_pic.Image = ResourceImage.Valdania_US_1000_350;
                            ChargeData.disCharge_name = "AD350";
                            break;
                    }
                }
                return;
            }
            // Internal mode clears the discharger name and version label, so Set_Label_USBStatus
            // then shows only the charger.
            ChargeData.disCharge_name = "";
            ChargeData.external_Discharge = false;
            this.battForm.numericUpDown_Current.Maximum = DeviceDifferences.disCharge_current_max / 1000;
            this.sysForm.label_Discharger_Ver.Text = "0.00";
            if (Machine_info.core_type == "100182")
            {
                switch (OEM_Info.oem)
                {
                    case OEM_Item.WELMERA:
                        this.product_pic.Image = ResourceImage.WELMERA_T1000;
                        break;
                    case OEM_Item.Valdania_JP:
                        this.product_pic.Image = ResourceImage.Valdania_JP_V1000;
                        break;
                    case OEM_Item.Valdania_US:
                        this.product_pic.Image = ResourceImage.Valdania_US_1000;
                        break;
                }
                return;
            }
            if (Machine_info.core_type == "100196")
            {
                switch (OEM_Info.oem)
                {
                    case OEM_Item.WELMERA:
                        this.product_pic.Image = ResourceImage.WELMERA_D200;
                        break;
                    case OEM_Item.Valdania_JP:
                        this.product_pic.Image = ResourceImage.Valdania_JP_D260;
                        break;
                    case OEM_Item.Valdania_US:
                        this.product_pic.Image = ResourceImage.HM_US_100196;
                        break;
                }
                return;
            }
            if (!(Machine_info.core_type == "100203"))
            {
                return;
            }
            switch (OEM_Info.oem)
            {
                case OEM_Item.WELMERA:
                    this.product_pic.Image = ResourceImage.WELMERA_D200;
                    break;
                case OEM_Item.Valdania_JP:
                    break;
                case OEM_Item.Valdania_US:
                    break;
                case OEM_Item.Selvavo:
                    this.product_pic.Image = ResourceImage.GF100203;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Decodes the machine-ID reply into Machine_info and builds a hex machine id, then ends
        /// timer3's retries. Byte offsets are fixed and start at 6.
        /// </summary>
        private void Get_Machine_ID()
        {
            byte checksum = 0;
            string machineId = "";
            // [6..11] are read as six ASCII characters forming core_type, the key every model
            // check compares against.
            Machine_info.core_type = Encoding.ASCII.GetString(this.inPacket, 6, 6);
            Machine_info.upgrade_type = this.inPacket[12];
            Machine_info.is_encrypt = (this.inPacket[13] == 1);
            Machine_info.customer_id = this.inPacket[14] * 256 + this.inPacket[15];
            Machine_info.language_id = this.inPacket[16];
            // Software version is major + minor/100: bytes 1 and 50 give 1.5, which matters for
            // the 1.49 gate in Forced_Upgrade.
            Machine_info.software_version = this.inPacket[17] + this.inPacket[18] / 100f;
            Machine_info.hardware_version = this.inPacket[19];
            Machine_info.reserved = this.inPacket[20];
            Machine_info.checksum = this.inPacket[21];
            // machine_id is the 15 bytes [6..20] as 30 hex digits, plus a locally computed check
            // byte, the two's-complement of their byte sum. A sum of 500 wraps to 0xF4, inverts to
            // 0x0B and adds one to give 0x0C, so "0c" is appended. The received [21] is stored but
            // not used here.
            for (int i = 6; i < 21; i++)
            {
                machineId += this.inPacket[i].ToString("x2");
                checksum += this.inPacket[i];
            }
            checksum = (byte)(~checksum);
            checksum++;
            machineId += checksum.ToString("x2");
            Machine_info.machine_id = machineId;
            // A successful decode resets the retry count and stops timer3.
            this.conn_flag = 0;
            this.timer3.Stop();
        }
        /// <summary>
        /// Shows as many slot tabs and radio buttons as DeviceDifferences.port_totol says, and
        /// applies the cut-temperature range. Without a core type it falls back to one port. Counts
        /// other than 1, 2 or 4 leave tabs and radio buttons as they were.
        /// </summary>
        private void SetPorts()
        {
            if (Machine_info.core_type == "" || Machine_info.core_type == null)
            {
                DeviceDifferences.port_totol = 1;
            }
            // A tab page is hidden by setting its Parent to null. Reattaching adds it to the end
            // of TabControl1, which is why pages are always reattached in A, B, C, D order.
            switch (DeviceDifferences.port_totol)
            {
                case 1:
                    this.sysForm.radioButton1.Visible = true;
                    this.sysForm.radioButton2.Visible = false;
                    this.sysForm.radioButton3.Visible = false;
                    this.sysForm.radioButton4.Visible = false;
                    this.chgForm.tabPageA.Parent = this.chgForm.TabControl1;
                    this.chgForm.tabPageB.Parent = null;
                    this.chgForm.tabPageC.Parent = null;
                    this.chgForm.tabPageD.Parent = null;
                    break;
                case 2:
                    this.sysForm.radioButton1.Visible = true;
                    this.sysForm.radioButton2.Visible = true;
                    this.sysForm.radioButton3.Visible = false;
                    this.sysForm.radioButton4.Visible = false;
                    this.chgForm.tabPageA.Parent = this.chgForm.TabControl1;
                    this.chgForm.tabPageB.Parent = this.chgForm.TabControl1;
                    this.chgForm.tabPageC.Parent = null;
                    this.chgForm.tabPageD.Parent = null;
                    break;
                case 4:
                    this.sysForm.radioButton1.Visible = true;
                    this.sysForm.radioButton2.Visible = true;
                    this.sysForm.radioButton3.Visible = true;
                    this.sysForm.radioButton4.Visible = true;
                    this.chgForm.tabPageA.Parent = this.chgForm.TabControl1;
                    this.chgForm.tabPageB.Parent = this.chgForm.TabControl1;
                    this.chgForm.tabPageC.Parent = this.chgForm.TabControl1;
                    this.chgForm.tabPageD.Parent = this.chgForm.TabControl1;
                    break;
            }
            // overheat_protection_zoom holds the minimum at index 0 and the maximum at index 1 for
            // the cut-temperature control.
            this.sysForm.numeric_cuttem.Enabled = DeviceDifferences.overheat_protection;
            this.sysForm.numeric_cuttem.Minimum = DeviceDifferences.overheat_protection_zoom[0];
            this.sysForm.numeric_cuttem.Maximum = DeviceDifferences.overheat_protection_zoom[1];
        }
        /// <summary>
        /// Lays out the left tiles for the connected model. With a discharger all four tiles are
        /// stacked; without one the analyzer tile is hidden, the rest move up, and the charge page
        /// is requested. Without a core type it does nothing.
        /// </summary>
        public void Show_BatteryAnalyzer()
        {
            if (Machine_info.core_type == "" || Machine_info.core_type == null)
            {
                return;
            }
            this.battForm.Enabled = DeviceDifferences.Discharge_Diver;
            this.label_Battery.Visible = DeviceDifferences.Discharge_Diver;
            // Tiles are placed 90 pixels apart from y = 41: analyzer 41, charge 131, system 221,
            // help 311; without a discharger charge 41, system 131, help 221.
            int top = 41;
            if (DeviceDifferences.Discharge_Diver)
            {
                Form_info.label_Battery_Point = new Point(0, top);
                top += 90;
                Form_info.label_ChargeMain_Point = new Point(0, top);
                top += 90;
                Form_info.label_SystemMain_Point = new Point(0, top);
                top += 90;
                Form_info.label_HelpMain_Point = new Point(0, top);
                this.label_Battery.Location = Form_info.label_Battery_Point;
                this.label_ChargeMain.Location = Form_info.label_ChargeMain_Point;
                this.label_SystemMain.Location = Form_info.label_SystemMain_Point;
                this.label_HelpMain.Location = Form_info.label_HelpMain_Point;
                return;
            }
            Form_info.label_ChargeMain_Point = new Point(0, top);
            top += 90;
            Form_info.label_SystemMain_Point = new Point(0, top);
            top += 90;
            Form_info.label_HelpMain_Point = new Point(0, top);
            this.label_ChargeMain.Location = Form_info.label_ChargeMain_Point;
            this.label_SystemMain.Location = Form_info.label_SystemMain_Point;
            this.label_HelpMain.Location = Form_info.label_HelpMain_Point;
            // The charge page is requested through its click handler, so the switch is skipped if
            // slot 0 or 1 is charging, an update is running, or the page is already shown.
            this.label_ChargeMain_MouseDown(null, null);
        }
        /// <summary>
        /// Chooses the product images and charger name from core type and OEM, and sets
        /// is_Allowed_Devices. Unsupported pairs show an error message. An OEM value with no case
        /// for a known core type changes nothing there.
        /// </summary>
        private void Set_Image()
        {
            if (Machine_info.core_type == "100182")
            {
                switch (OEM_Info.oem)
                {
                    case OEM_Item.WELMERA:
                        this.product_pic.Image = ResourceImage.WELMERA_T1000;
                        this.pictureBox_MachineType.Image = ResourceImage.WELMERA_T1000_Maestro;
                        ChargeData.charge_name = "T1000";
                        break;
                    case OEM_Item.Valdania_JP:
                        this.product_pic.Image = ResourceImage.Valdania_JP_V1000;
                        this.pictureBox_MachineType.Image = ResourceImage.Valdania_JP_X2_AC_PLUS_V1000;
                        ChargeData.charge_name = "V1000";
                        break;
                    case OEM_Item.Valdania_US:
                        this.product_pic.Image = ResourceImage.Valdania_US_1000;
                        this.pictureBox_MachineType.Image = ResourceImage.Valdania_US_RDX2_1000;
                        ChargeData.charge_name = "RDX2 1000";
                        break;
                }
                this.pictureBox_MachineType.Visible = true;
                Machine_info.is_Allowed_Devices = true;
            }
            else
            {
                if (Machine_info.core_type == "100196")
                {
                    switch (OEM_Info.oem)
                    {
                        case OEM_Item.WELMERA:
                            this.product_pic.Image = ResourceImage.WELMERA_D200;
                            this.pictureBox_MachineType.Image = ResourceImage.WELMERA_D200neo;
                            ChargeData.charge_name = "D200";
                            break;
                        case OEM_Item.Valdania_JP:
                            this.product_pic.Image = ResourceImage.Valdania_JP_D260;
                            this.pictureBox_MachineType.Image = ResourceImage.Valdania_JP_D260_X2_AC_PLUS_800文字;
                            ChargeData.charge_name = "X2 800";
                            break;
                        case OEM_Item.Valdania_US:
                            this.product_pic.Image = ResourceImage.HM_US_100196;
                            this.pictureBox_MachineType.Image = ResourceImage.Valdania_US_RDX2_800;
                            ChargeData.charge_name = "RDX2 800";
                            break;
                    }
                    this.pictureBox_MachineType.Visible = true;
                    Machine_info.is_Allowed_Devices = true;
                }
                else
                {
                    // For this core type each slot's settings are normalised first. A type below 4
                    // in mode 4 is reset to mode 0 at 1000, and any current above the model's
                    // limit is clamped. Each slot's button is then refreshed.
                    if (Machine_info.core_type == "100197")
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            if (ChargeData.Type[i] < 4 && ChargeData.Mode[i] == 4)
                            {
                                ChargeData.Mode[i] = 0;
                                ChargeData.Cur[i] = 1000;
                            }
                            if (ChargeData.Cur[i] > DeviceDifferences.charge_current_max)
                            {
                                ChargeData.Cur[i] = DeviceDifferences.charge_current_max;
                            }
                            this.chgForm.update_setting_button(i);
                        }
                        switch (OEM_Info.oem)
                        {
                            case OEM_Item.WELMERA:
                                this.product_pic.Image = ResourceImage.Q200neo图;
                                this.pictureBox_MachineType.Image = ResourceImage.Q200neo;
                                this.pictureBox_MachineType.Visible = true;
                                Machine_info.is_Allowed_Devices = true;
                                ChargeData.charge_name = "Q200";
                                break;
                            case OEM_Item.Valdania_JP:
                                this.product_pic.Image = ResourceImage.Valdania_JP_100197_Q200neo;
                                this.pictureBox_MachineType.Image = ResourceImage.Valdania_JP_x4acplus400;
                                this.pictureBox_MachineType.Visible = true;
                                Machine_info.is_Allowed_Devices = true;
                                ChargeData.charge_name = "X4 AC PLUS 400";
                                break;
                            case OEM_Item.Valdania_US:
                                this.product_pic.Image = ResourceImage.HM_US_100197;
                                this.pictureBox_MachineType.Image = ResourceImage.Valdania_US_RDX4;
                                this.pictureBox_MachineType.Visible = true;
                                Machine_info.is_Allowed_Devices = true;
                                ChargeData.charge_name = "RDX4";
                                break;
                        }
                    }
                    else
                    {
                        if (Machine_info.core_type == "100199")
                        {
                            switch (OEM_Info.oem)
                            {
                                case OEM_Item.WELMERA:
                                    this.product_pic.Image = ResourceImage.WELMERA_D100neo图;
                                    this.pictureBox_MachineType.Image = ResourceImage.WELMERA_D100neo;
                                    this.pictureBox_MachineType.Visible = true;
                                    Machine_info.is_Allowed_Devices = true;
                                    ChargeData.charge_name = "D100";
                                    break;
                                case OEM_Item.Valdania_JP:
                                    this.product_pic.Image = ResourceImage.HJ_100199;
                                    this.pictureBox_MachineType.Image = ResourceImage.HJ_X2AC_PLUS_200;
                                    this.pictureBox_MachineType.Visible = true;
                                    Machine_info.is_Allowed_Devices = true;
                                    ChargeData.charge_name = "X2 AC Plus 200";
                                    break;
                                case OEM_Item.Valdania_US:
                                    this.product_pic.Image = ResourceImage.HM_US_100199;
                                    this.pictureBox_MachineType.Image = ResourceImage.Valdania_US_RDX2_200;
                                    this.pictureBox_MachineType.Visible = true;
                                    Machine_info.is_Allowed_Devices = true;
                                    ChargeData.charge_name = "RDX2 200";
                                    break;
                            }
                        }
                        else
                        {
                            if (Machine_info.core_type == "100202")
                            {
                                switch (OEM_Info.oem)
                                {
                                    case OEM_Item.WELMERA:
                                        this.product_pic.Image = ResourceImage.SK100202_S100neo;
                                        this.pictureBox_MachineType.Image = ResourceImage.S100neo;
                                        this.pictureBox_MachineType.Visible = true;
                                        Machine_info.is_Allowed_Devices = true;
                                        ChargeData.charge_name = "S100";
                                        break;
                                    case OEM_Item.Valdania_JP:
                                        this.pictureBox_MachineType.Visible = false;
                                        Machine_info.is_Allowed_Devices = false;
                                        MessageBox.Show(Language_String.message_Unknown_device, "Error");
                                        break;
                                    case OEM_Item.Valdania_US:
                                        this.pictureBox_MachineType.Visible = false;
                                        Machine_info.is_Allowed_Devices = false;
                                        MessageBox.Show(Language_String.message_Unknown_device, "Error");
                                        break;
                                }
                            }
                            else
                            {
                                if (Machine_info.core_type == "100203")
                                {
                                    switch (OEM_Info.oem)
                                    {
                                        case OEM_Item.WELMERA:
                                            this.product_pic.Image = ResourceImage.WELMERA_D200;
                                            this.pictureBox_MachineType.Image = ResourceImage.WELMERA_D200neo;
                                            this.pictureBox_MachineType.Visible = true;
                                            Machine_info.is_Allowed_Devices = true;
                                            ChargeData.charge_name = "D200neo";
                                            break;
                                        case OEM_Item.Valdania_JP:
                                            this.pictureBox_MachineType.Visible = false;
                                            Machine_info.is_Allowed_Devices = false;
                                            MessageBox.Show(Language_String.message_Unknown_device, "Error");
                                            break;
                                        case OEM_Item.Valdania_US:
                                            // Clearing DeviceFounded here makes Send_USB_CMD
                                            // return false for every later command until the
                                            // device reconnects.
                                            Machine_info.is_Allowed_Devices = false;
                                            ChargeData.DeviceFounded = false;
                                            MessageBox.Show(Language_String.message_Unknown_device, "Error");
                                            break;
                                        case OEM_Item.Selvavo:
                                            this.product_pic.Image = ResourceImage.GF100203;
                                            this.pictureBox_MachineType.Image = ResourceImage.GF_GMA6800SP;
                                            this.pictureBox_MachineType.Visible = true;
                                            Machine_info.is_Allowed_Devices = true;
                                            ChargeData.charge_name = "GMA6800SP";
                                            break;
                                    }
                                }
                                else
                                {
                                    // An unrecognised core type is rejected: the device is marked
                                    // not found, which blocks further sends, and an error message
                                    // is shown.
                                    Machine_info.is_Allowed_Devices = false;
                                    ChargeData.DeviceFounded = false;
                                    MessageBox.Show(Language_String.message_Unknown_device, "Error");
                                }
                            }
                        }
                    }
                }
            }
            // Only an accepted model enables starting a new analyzer test and shows the charger
            // firmware version.
            if (Machine_info.is_Allowed_Devices)
            {
                this.battForm.pictureBox_newTest.Enabled = true;
                this.battForm.label_newTest.Enabled = true;
                this.sysForm.label_charge_ver.Text = Machine_info.software_version.ToString("0.00");
            }
            this.waitAck = false;
        }
        /// <summary>
        /// Decodes live data for the charge page, with the same byte layout as
        /// Get_BattAnalyzer_Date. It fills the slot's labels, cell voltages, chart points and
        /// running watt-hour total. Errors return early, and state 3 marks the slot stopped so only
        /// zero current is shown.
        /// </summary>
        private void Get_B6DUO_ChargeInfo(int id)
        {
            bool stopped = false;
            int state = this.inPacket[5];
            ChargeData.bWork[id] = state;
            int error = 0;
            if (state == 4)
            {
                if (this.inPacket[6] > 0)
                {
                    error = this.inPacket[6];
                }
                else
                {
                    error = this.inPacket[7];
                }
            }
            else
            {
                this.Caps[id] = this.inPacket[6] * 256 + this.inPacket[7];
            }
            if (state == 1)
            {
                this.work_time[id] = this.inPacket[8] * 256 + this.inPacket[9];
            }
            this.Voltage[id] = this.inPacket[10] * 256 + this.inPacket[11];
            this.Current[id] = this.inPacket[12] * 256 + this.inPacket[13];
            this.Batt_Tem[id] = this.inPacket[14];
            this.Sys_Tem[id] = this.inPacket[15];
            // An error shows error_str_B6DUO[code - 1] in red and returns before any value or
            // chart update.
            if (error > 0)
            {
                this.label_status[id].ForeColor = Color.Red;
                this.label_status[id].Text = Language_String.error_str_B6DUO[error - 1];
                stopped = true;
                return;
            }
            if (state == 1)
            {
                stopped = false;
                if (ChargeData.Type[id] < 4)
                {
                    this.label_status[id].Text = Language_String.li_mode_str[ChargeData.Mode[id]];
                }
                else
                {
                    if (ChargeData.Type[id] < 6)
                    {
                        this.label_status[id].Text = Language_String.ni_mode_str[ChargeData.Mode[id]];
                    }
                    else
                    {
                        this.label_status[id].Text = Language_String.pb_mode_str[ChargeData.Mode[id]];
                    }
                }
                this.label_status[id].ForeColor = Color.Black;
            }
            else
            {
                if (state == 3)
                {
                    this.label_status[id].ForeColor = Color.Green;
                    this.label_status[id].Text = Language_String.batt_statusStr[2];
                    stopped = true;
                }
            }
            // States 0 and below and state 2 show zero current and skip every other value update.
            if (state <= 0 || state == 2)
            {
                this.label_current[id].Text = "0.0A";
            }
            else
            {
                this.yPoint[0] = this.Current[id] * 1.0 / 1000.0;
                this.yPoint[1] = this.Voltage[id] * 1.0 / 1000.0;
                this.yPoint[2] = this.Batt_Tem[id];
                this.yPoint[3] = this.Caps[id];
                // A device time lower than the previous one means its counter restarted, so the
                // previous run is added to advTime, as in the analyzer parser.
                if (this.lastTime[id] > this.work_time[id])
                {
                    this.advTime[id] += this.lastTime[id];
                }
                // The chart point uses disTime from the previous update, because disTime is only
                // recomputed further down.
                if (state == 1 && this.disTime[id] > 0)
                {
                    this.chgForm.SetPointList(id, this.disTime[id], this.yPoint);
                }
                if (ChargeData.Type[id] < 4)
                {
                    for (int i = 0; i < 6; i++)
                    {
                        ChargeData.vCell[id, i] = this.inPacket[i * 2 + 18] * 256 + this.inPacket[i * 2 + 19];
                        if (ChargeData.vCell[id, i] < 2500)
                        {
                            ChargeData.vCell[id, i] = 0;
                        }
                    }
                }
                else
                {
                    for (int j = 0; j < 6; j++)
                    {
                        ChargeData.vCell[id, j] = 0;
                    }
                }
                // Values, time and watt-hours update only while the slot is not stopped. After
                // completion (state 3) only the current label changes, to 0.00A.
                if (!stopped)
                {
                    this.disTime[id] = this.work_time[id] + this.advTime[id];
                    this.lastTime[id] = this.work_time[id];
                    this.label_time[id].Text = TimeSpan.FromSeconds(this.work_time[id]).ToString();
                    // Current and voltage are truncated to two decimals: 12637 becomes 1263 and
                    // shows as 12.63V.
                    this.label_current[id].Text = ((double)(this.Current[id] / 10) / 100.0).ToString("0.00") + "A";
                    this.label_voltage[id].Text = ((double)(this.Voltage[id] / 10) / 100.0).ToString("0.00") + "V";
                    // Power = I*V/1000 in thousandths of a watt, then truncated to two decimals:
                    // 2000 and 12600 give 25,200,000 / 1000 = 25200, then 2520, so 25.20W.
                    this.label_wattage[id].Text = ((double)(this.Current[id] * this.Voltage[id] / 1000 / 10) / 100.0).ToString("0.00") + "W";
                    this.label_capacity[id].Text = this.Caps[id].ToString() + "mAh";
                    // Watt-hours grow by the truncated current times the truncated voltage times
                    // the elapsed seconds since last_time, divided by 3600. At 2.00A, 12.60V and 1
                    // s that adds 25.2 / 3600, about 0.007 Wh.
                    ChargeData.wh[id] += (double)(this.Current[id] / 10) / 100.0 * ((double)(this.Voltage[id] / 10) / 100.0) * ((double)(this.disTime[id] - ChargeData.last_time[id]) / 3600.0);
                    this.label_ext_tem[id].Text = ChargeData.wh[id].ToString("F2") + "Wh";
                    this.label_int_tem[id].Text = this.Sys_Tem[id].ToString() + "℃";
                    this.refresh_label_cell(id);
                    ChargeData.last_time[id] = this.disTime[id];
                }
                else
                {
                    this.label_current[id].Text = "0.00A";
                }
            }
            this.waitAck = false;
        }
        /// <summary>
        /// Records where the form and the cursor were when the press began; MouseMove moves the
        /// window relative to both.
        /// </summary>
        private void MainWindow_MouseDown(object sender, MouseEventArgs e)
        {
            this.formPoint = base.Location;
            this.mousePoint = Control.MousePosition;
        }
        /// <summary>
        /// While the left button is held, the form moves by the cursor's offset from the press
        /// point: form at (100,100), press at (300,200) and cursor now at (320,190) give (120,90).
        /// </summary>
        private void MainWindow_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point mousePosition = Control.MousePosition;
                base.Location = new Point(this.formPoint.X + mousePosition.X - this.mousePoint.X, this.formPoint.Y + mousePosition.Y - this.mousePoint.Y);
            }
        }
        /// <summary>
        /// Opens the charge page unless slot 0 or 1 is charging, an update is running, or the page
        /// is already selected. It highlights the charge tile and refreshes all four setting
        /// buttons before showing the page.
        /// </summary>
        private void label_ChargeMain_MouseDown(object sender, MouseEventArgs e)
        {
            if (!ChargeData.bcharge[0] && !ChargeData.bcharge[1] && !ChargeData.updating && !this.ChargeMainChecked)
            {
                this.ChargeMainChecked = true;
                this.BatteryAnalyzerChecked = false;
                this.SystemMainChecked = false;
                this.HelpMainChecked = false;
                this.label_ChargeMain.Image = Language_String.charge_img_02;
                this.label_Battery.Image = Language_String.battery_Analyzer_img_01;
                this.label_SystemMain.Image = Language_String.system_img_01;
                this.label_HelpMain.Image = Language_String.help_img_01;
                this.label_ChargeMain.BorderStyle = BorderStyle.Fixed3D;
                this.label_Battery.BorderStyle = BorderStyle.None;
                this.label_SystemMain.BorderStyle = BorderStyle.None;
                this.label_HelpMain.BorderStyle = BorderStyle.None;
                this.panel_Main.Controls.Clear();
                this.chgForm.TopLevel = false;
                this.chgForm.update_setting_button(0);
                this.chgForm.update_setting_button(1);
                this.chgForm.update_setting_button(2);
                this.chgForm.update_setting_button(3);
                this.panel_Main.Controls.Add(this.chgForm);
                this.chgForm.Show();
            }
        }
        /// <summary>
        /// Opens the system page only when no slot is charging. The combo-box handler and
        /// init_system_control_data run before Show, so the page opens with the selected slot's
        /// values.
        /// </summary>
        private void label_SystemMain_MouseDown(object sender, MouseEventArgs e)
        {
            if (!ChargeData.bcharge[0] && !ChargeData.bcharge[1] && !ChargeData.bcharge[2] && !ChargeData.bcharge[3] && !this.SystemMainChecked)
            {
                this.ChargeMainChecked = false;
                this.BatteryAnalyzerChecked = false;
                this.SystemMainChecked = true;
                this.HelpMainChecked = false;
                this.label_ChargeMain.Image = Language_String.charge_img_01;
                this.label_Battery.Image = Language_String.battery_Analyzer_img_01;
                this.label_SystemMain.Image = Language_String.system_img_02;
                this.label_HelpMain.Image = Language_String.help_img_01;
                this.label_ChargeMain.BorderStyle = BorderStyle.None;
                this.label_Battery.BorderStyle = BorderStyle.None;
                this.label_SystemMain.BorderStyle = BorderStyle.Fixed3D;
                this.label_HelpMain.BorderStyle = BorderStyle.None;
                this.panel_Main.Controls.Clear();
                this.sysForm.TopLevel = false;
                this.panel_Main.Controls.Add(this.sysForm);
                this.sysForm.comboBox1_SelectedIndexChanged(null, null);
                this.sysForm.init_system_control_data(this.sysForm.radio_selection);
                this.sysForm.Show();
            }
        }
        /// <summary>
        /// Opens the help page under the same guard as the charge page: slots 0 and 1 idle and no
        /// update running.
        /// </summary>
        private void label_HelpMain_MouseDown(object sender, MouseEventArgs e)
        {
            if (!ChargeData.bcharge[0] && !ChargeData.bcharge[1] && !ChargeData.updating && !this.HelpMainChecked)
            {
                this.ChargeMainChecked = false;
                this.BatteryAnalyzerChecked = false;
                this.SystemMainChecked = false;
                this.HelpMainChecked = true;
                this.label_ChargeMain.Image = Language_String.charge_img_01;
                this.label_Battery.Image = Language_String.battery_Analyzer_img_01;
                this.label_SystemMain.Image = Language_String.system_img_01;
                this.label_HelpMain.Image = Language_String.help_img_02;
                this.label_ChargeMain.BorderStyle = BorderStyle.None;
                this.label_Battery.BorderStyle = BorderStyle.None;
                this.label_SystemMain.BorderStyle = BorderStyle.None;
                this.label_HelpMain.BorderStyle = BorderStyle.Fixed3D;
                this.panel_Main.Controls.Clear();
                this.helpForm.TopLevel = false;
                this.panel_Main.Controls.Add(this.helpForm);
                this.helpForm.Show();
            }
        }
        /// <summary>
        /// Hover images only change for tiles that are not selected; the selected tile keeps its
        /// _02 image until another page is chosen.
        /// </summary>
        private void label_ChargeMain_MouseEnter(object sender, EventArgs e)
        {
            if (!this.ChargeMainChecked)
            {
                this.label_ChargeMain.Image = Language_String.charge_img_02;
            }
        }
        private void label_ChargeMain_MouseLeave(object sender, EventArgs e)
        {
            if (!this.ChargeMainChecked)
            {
                this.label_ChargeMain.Image = Language_String.charge_img_01;
            }
        }
        private void label_SystemMain_MouseEnter(object sender, EventArgs e)
        {
            if (!this.SystemMainChecked)
            {
                this.label_SystemMain.Image = Language_String.system_img_02;
            }
        }
        private void label_SystemMain_MouseLeave(object sender, EventArgs e)
        {
            if (!this.SystemMainChecked)
            {
                this.label_SystemMain.Image = Language_String.system_img_01;
            }
        }
        private void label_ProgramMain_MouseEnter(object sender, EventArgs e)
        {
        }
        private void label_ProgramMain_MouseLeave(object sender, EventArgs e)
        {
        }
        private void label_HelpMain_MouseEnter(object sender, EventArgs e)
        {
            if (!this.HelpMainChecked)
            {
                this.label_HelpMain.Image = Language_String.help_img_02;
            }
        }
        private void label_HelpMain_MouseLeave(object sender, EventArgs e)
        {
            if (!this.HelpMainChecked)
            {
                this.label_HelpMain.Image = Language_String.help_img_01;
            }
        }
        /// <summary>
        /// The logo's hover images come from DeviceDifferences, which MainWindow_Load fills per
        /// OEM.
        /// </summary>
        private void label_logo_MouseEnter(object sender, EventArgs e)
        {
            this.label_logo.Image = DeviceDifferences.logoImg_02;
        }
        private void label_logo_MouseLeave(object sender, EventArgs e)
        {
            this.label_logo.Image = DeviceDifferences.logoImg_01;
        }
        /// <summary>
        /// Hands the OEM's address, set in MainWindow_Load, to Process.Start.
        /// </summary>
        private void label_logo_MouseDown(object sender, MouseEventArgs e)
        {
            this.label_logo.BorderStyle = BorderStyle.Fixed3D;
            Process.Start(DeviceDifferences.url_str);
        }
        /// <summary>
        /// Minimize and close are labels because the window has no border or title bar; their
        /// borders give press and hover feedback.
        /// </summary>
        private void label_FormMini_Click(object sender, EventArgs e)
        {
            base.WindowState = FormWindowState.Minimized;
        }
        private void label_FormClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }
        private void label_FormMini_MouseDown(object sender, MouseEventArgs e)
        {
            this.label_FormMini.BorderStyle = BorderStyle.Fixed3D;
        }
        private void label_FormMini_MouseUp(object sender, MouseEventArgs e)
        {
        }
        private void label_FormClose_MouseDown(object sender, MouseEventArgs e)
        {
            this.label_FormClose.BorderStyle = BorderStyle.Fixed3D;
        }
        private void label_ChargeMain_MouseUp(object sender, MouseEventArgs e)
        {
            this.label_ChargeMain.BorderStyle = BorderStyle.None;
        }
        private void label_SystemMain_MouseUp(object sender, MouseEventArgs e)
        {
            this.label_SystemMain.BorderStyle = BorderStyle.None;
        }
        private void label_HelpMain_MouseUp(object sender, MouseEventArgs e)
        {
            this.label_HelpMain.BorderStyle = BorderStyle.None;
        }
        private void label_logo_MouseUp(object sender, MouseEventArgs e)
        {
            this.label_logo.BorderStyle = BorderStyle.None;
        }
        private void label_FormMini_MouseEnter(object sender, EventArgs e)
        {
            this.label_FormMini.BorderStyle = BorderStyle.Fixed3D;
        }
        private void label_FormMini_MouseLeave(object sender, EventArgs e)
        {
            this.label_FormMini.BorderStyle = BorderStyle.None;
        }
        private void label_FormClose_MouseEnter(object sender, EventArgs e)
        {
            this.label_FormClose.BorderStyle = BorderStyle.Fixed3D;
        }
        private void label_FormClose_MouseLeave(object sender, EventArgs e)
        {
            this.label_FormClose.BorderStyle = BorderStyle.None;
        }
        /// <summary>
        /// Opens the battery analyzer page only when no slot is charging, no update is running and
        /// the page is not already selected.
        /// </summary>
        private void label_Battery_MouseDown(object sender, MouseEventArgs e)
        {
            if (!ChargeData.bcharge[0] && !ChargeData.bcharge[1] && !ChargeData.bcharge[2] && !ChargeData.bcharge[3] && !ChargeData.updating && !this.BatteryAnalyzerChecked)
            {
                this.ChargeMainChecked = false;
                this.BatteryAnalyzerChecked = true;
                this.SystemMainChecked = false;
                this.HelpMainChecked = false;
                this.label_ChargeMain.Image = Language_String.charge_img_01;
                this.label_Battery.Image = Language_String.battery_Analyzer_img_02;
                this.label_SystemMain.Image = Language_String.system_img_01;
                this.label_HelpMain.Image = Language_String.help_img_01;
                this.label_ChargeMain.BorderStyle = BorderStyle.None;
                this.label_Battery.BorderStyle = BorderStyle.Fixed3D;
                this.label_SystemMain.BorderStyle = BorderStyle.None;
                this.label_HelpMain.BorderStyle = BorderStyle.None;
                this.panel_Main.Controls.Clear();
                this.battForm.TopLevel = false;
                this.panel_Main.Controls.Add(this.battForm);
                this.battForm.Show();
            }
        }
        private void label_Battery_MouseLeave(object sender, EventArgs e)
        {
            if (!this.BatteryAnalyzerChecked)
            {
                this.label_Battery.Image = Language_String.battery_Analyzer_img_01;
            }
        }
        private void label_Battery_MouseUp(object sender, MouseEventArgs e)
        {
            this.label_Battery.BorderStyle = BorderStyle.None;
        }
        private void label_Battery_MouseEnter(object sender, EventArgs e)
        {
            if (!this.BatteryAnalyzerChecked)
            {
                this.label_Battery.Image = Language_String.battery_Analyzer_img_02;
            }
        }
        /// <summary>
        /// Shows not connected while there is no charger name, the charger alone when there is no
        /// discharger name, and both on two lines otherwise. The background colour changes only
        /// between disconnected and connected.
        /// </summary>
        public void Set_Label_USBStatus()
        {
            if (ChargeData.charge_name == "")
            {
                this.label_usbstate.Text = Language_String.not_connected;
                this.label_usbstate.BackColor = Color.FromArgb(78, 79, 81);
                return;
            }
            if (ChargeData.disCharge_name == "")
            {
                this.label_usbstate.Text = ChargeData.charge_name + Language_String.connected;
                this.label_usbstate.BackColor = Color.FromArgb(29, 32, 39);
                return;
            }
            this.label_usbstate.Text = ChargeData.charge_name + Language_String.connected + "\r\n";
            this.label_usbstate.Text += ChargeData.disCharge_name + Language_String.connected;
            this.label_usbstate.BackColor = Color.FromArgb(29, 32, 39);
        }
        /// <summary>
        /// Runs before the window first appears. SetPorts and SetLanguage run first, then OEM
        /// branding sets the title, icon, logo, link and version label. An OEM value with no case
        /// keeps whatever DeviceDifferences.version already holds.
        /// </summary>
        private void MainWindow_Load(object sender, EventArgs e)
        {
            this.SetPorts();
            this.SetLanguage();
            switch (OEM_Info.oem)
            {
                case OEM_Item.WELMERA:
                    DeviceDifferences.version = "1.25.E178";
                    this.label_logo.Image = ResourceImage.WELMERA_Logo_01;
                    this.Icon = ResourceImage.Charger_Master_256;
                    this.label2.Text = "Charger Master";
                    this.Text = this.label2.Text;
                    this.label_ver.Location = new Point(404, 15);
                    DeviceDifferences.url_str = "http://www.vendor.example";
                    DeviceDifferences.logoImg_01 = ResourceImage.WELMERA_Logo_01;
                    DeviceDifferences.logoImg_02 = ResourceImage.WELMERA_Logo_02;
                    break;
                case OEM_Item.Valdania_JP:
                    DeviceDifferences.version = "1.14";
                    this.label_logo.Image = ResourceImage.Valdania_logo_01;
                    this.Icon = ResourceImage.ValdaniaJP_charger_master_256;
                    this.label2.Text = "Valdania Charge Master";
                    this.Text = this.label2.Text;
                    this.label_ver.Location = new Point(455, 15);
                    // For these OEM builds a synchronous update check runs while the window loads.
                    // It can show a message, open a download page, or close the form before it
                    // appears.
                    this.ForceUpdataProgram(21, DeviceDifferences.version);
                    DeviceDifferences.url_str = "https://dealer-jp.example";
                    DeviceDifferences.logoImg_01 = ResourceImage.Valdania_logo_01;
                    DeviceDifferences.logoImg_02 = ResourceImage.Valdania_logo_02;
                    break;
                case OEM_Item.Valdania_US:
                    DeviceDifferences.version = "1.07";
                    this.label_logo.Image = ResourceImage.Valdania_logo_01;
                    this.Icon = ResourceImage.ValdaniaUS_ChargeMaster_256;
                    this.label2.Text = "Charge Master";
                    this.Text = this.label2.Text;
                    this.label_ver.Location = new Point(404, 15);
                    this.ForceUpdataProgram(22, DeviceDifferences.version);
                    DeviceDifferences.url_str = "https://www.dealer-us.example";
                    DeviceDifferences.logoImg_01 = ResourceImage.Valdania_logo_01;
                    DeviceDifferences.logoImg_02 = ResourceImage.Valdania_logo_02;
                    break;
                case OEM_Item.Selvavo:
                    DeviceDifferences.version = "1.00";
                    this.label_logo.Image = ResourceImage.Selvavo_Logo_01;
                    this.Icon = ResourceImage.Selvavo_icon_256;
                    this.label2.Text = "Cell Analyzer";
                    this.Text = this.label2.Text;
                    this.label_ver.Location = new Point(404, 15);
                    this.ForceUpdataProgram(23, DeviceDifferences.version);
                    DeviceDifferences.url_str = "https://www.reseller.example/";
                    DeviceDifferences.logoImg_01 = ResourceImage.Selvavo_Logo_01;
                    DeviceDifferences.logoImg_02 = ResourceImage.Selvavo_Logo_02;
                    break;
            }
            this.label_ver.Text = "V" + DeviceDifferences.version;
        }
        /// <summary>
        /// Retries the machine-ID request once a second, stopping after four sends or once a core
        /// type is known; Get_Machine_ID also stops it.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            if ((Machine_info.core_type != "" && Machine_info.core_type != null) || this.conn_flag > 3)
            {
                this.timer3.Stop();
                return;
            }
            // Each retry advances slot_id, so successive requests carry the masks 1, 2, 4 and 8
            // when starting from 0.
            this.Send_USB_CMD(this.slot_id++, MainWindow.CMD_PHONE_TO_MCU_MACHINE_ID);
            this.conn_flag++;
        }
        /// <summary>
        /// Accepts only absolute http or https addresses; relative paths and other schemes such as
        /// ftp return false.
        /// </summary>
        private static bool IsWebUrl(string url)
        {
            Uri uri;
            return Uri.TryCreate(url, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }
        /// <summary>
        /// Asks the update service about this program's app id and version, and acts on the notice
        /// type. A failed download is ignored silently. If a newer version is reported, "remind"
        /// offers to open the download page and "force" opens it and closes the form.
        /// </summary>
        private void ForceUpdataProgram(int appid, string ver)
        {
            // WebClientPro is built with 30000 and then given a Timeout of 3000; how those two
            // values are applied is up to that class.
            WebClientPro webClientPro = new WebClientPro(30000);
            webClientPro.Timeout = 3000;
            string url = "https://api.updates.example/api/upgrade?&app_id=" + appid.ToString() + "&debug=1&language=en&system=Android&ver=" + ver;
            Uri address = new Uri(url);
            string response;
            try
            {
                webClientPro.Encoding = Encoding.UTF8;
                response = webClientPro.DownloadString(address);
            }
            catch (Exception)
            {
                return;
            }
            ProgramRoot programRoot = JsonConvert.DeserializeObject<ProgramRoot>(response);
            // Versions are compared as strings, not numbers, and the code continues only on a
            // result of exactly 1. "1.9" against "1.10" counts as newer, because '9' sorts after
            // '1' at the third character.
            if (string.Compare(programRoot.data.ver, ver) != 1)
            {
                return;
            }
            // Notice types other than "none", "remind" and "force" are ignored, and "none" does
            // nothing either.
            string notice_type = programRoot.data.notice_type;
            if (!(notice_type == "none"))
            {
                if (!(notice_type == "remind"))
                {
                    if (!(notice_type == "force"))
                    {
                        return;
                    }
                }
                else
                {
                    DialogResult dialogResult = MessageBox.Show(programRoot.data.info, programRoot.data.title, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (dialogResult != DialogResult.OK)
                    {
                        return;
                    }
                    // An empty or non-web address falls back to a fixed downloads page instead of
                    // being passed to Process.Start.
                    if (programRoot.data.url == "" || !MainWindow.IsWebUrl(programRoot.data.url))
                    {
                        Process.Start("https://www.vendor.example/downloads/");
                        return;
                    }
                    Process.Start(programRoot.data.url);
                    return;
                }
                MessageBox.Show(programRoot.data.info, programRoot.data.title);
                if (programRoot.data.url == "" || !MainWindow.IsWebUrl(programRoot.data.url))
                {
                    Process.Start("https://www.vendor.example/downloads/");
                }
                else
                {
                    Process.Start(programRoot.data.url);
                }
                // Forced notices close the main window after opening the download page.
                base.Close();
            }
        }
        /// <summary>
        /// Checks the firmware list for the connected listed model and starts a background download
        /// of the first forced newer build. The download goes to ChargeData.hexPath, and the system
        /// page is opened to show progress. Network failures skip the check silently.
        /// </summary>
        private void Forced_Upgrade()
        {
            if (!DeviceDifferences.models.Contains(Machine_info.core_type))
            {
                return;
            }
            // Core type 100182 at version 1.49 or below is skipped: a device reporting 1.49 is not
            // checked, one reporting 1.50 is.
            if (Machine_info.core_type == "100182" && Machine_info.software_version <= 1.49f)
            {
                return;
            }
            WebClientPro webClientPro = new WebClientPro(30000);
            webClientPro.Timeout = 3000;
            Uri address = SystemWindow.FirmwareListAddress();
            string response;
            try
            {
                webClientPro.Encoding = Encoding.UTF8;
                response = webClientPro.DownloadString(address);
            }
            catch (Exception)
            {
                return;
            }
            // The service returns "[]" when there is nothing to offer, and that text skips
            // parsing.
            if (response != "[]")
            {
                FirmwareRoot[] firmwares = JsonConvert.DeserializeObject<FirmwareRoot[]>(response);
                // The loop stops at the first entry not newer than the device. Entries after it
                // are never seen, so the list must run from newest to oldest.
                for (int i = 0; i < firmwares.Length; i++)
                {
                    FirmwareRoot firmwareRoot = firmwares[i];
                    // Versions are parsed with the invariant culture, so "1.52" reads as 1.52
                    // whatever the PC's decimal separator is.
                    float version = (float)Convert.ToDouble(firmwareRoot.version, CultureInfo.InvariantCulture);
                    if (version <= Machine_info.software_version)
                    {
                        break;
                    }
                    // Only entries with force equal to "1" start a download. Newer optional builds
                    // are passed over and the loop continues.
                    if (firmwareRoot.force == "1")
                    {
                        try
                        {
                            this.label_SystemMain_MouseDown(null, null);
                            MessageBox.Show(Language_String.sys_updata_newFirmware_str + version.ToString(), "Message");
                            this.sysForm.label_Firmware.Text = Language_String.sys_updata_download_str;
                            ChargeData.isForceUpdate = true;
                            this.sysForm.button_CheckVersion.Enabled = false;
                            address = new Uri(firmwareRoot.download_url);
                            webClientPro.Encoding = Encoding.UTF8;
                            // A second forced entry would start another download on the same
                            // client while the first is running. WebClient rejects concurrent
                            // operations with an exception, which the catch turns into leaving the
                            // loop.
                            webClientPro.DownloadProgressChanged += new DownloadProgressChangedEventHandler(this.sysForm.client_DownloadProgressChanged);
                            webClientPro.DownloadFileAsync(address, ChargeData.hexPath);
                        }
                        catch (Exception)
                        {
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reapplies every page's text and tile image after the language strings change, and resets
        /// the connection label and product picture. It recreates the help page so that its content
        /// is built from the current strings.
        /// </summary>
        public void SetLanguage()
        {
            // setLanguageFlag picks which tile looks selected: when true the system tile gets its
            // _02 image and the battery tile its _01 image, the reverse otherwise.
            if (Language_String.setLanguageFlag)
            {
                this.label_Battery.Image = Language_String.battery_Analyzer_img_01;
                this.label_SystemMain.Image = Language_String.system_img_02;
            }
            else
            {
                this.label_Battery.Image = Language_String.battery_Analyzer_img_02;
                this.label_SystemMain.Image = Language_String.system_img_01;
            }
            // The charge and help tiles are moved to the positions last stored in Form_info by
            // Show_BatteryAnalyzer.
            this.label_ChargeMain.Location = Form_info.label_ChargeMain_Point;
            this.label_ChargeMain.Image = Language_String.charge_img_01;
            this.label_HelpMain.Location = Form_info.label_HelpMain_Point;
            this.label_HelpMain.Image = Language_String.help_img_01;
            this.label_usbstate.Text = Language_String.not_connected;
            this.product_pic.Image = Language_String.image_No_Device;
            this.battForm.label12.Text = Language_String.battery_type_str;
            this.battForm.label16.Text = Language_String.current_str + "(A)";
            this.battForm.label13.Text = Language_String.cells_str;
            this.battForm.label15.Text = Language_String.cutoff_voltage_str + "(V)";
            this.battForm.label17.Text = Language_String.graph_str;
            this.battForm.comboBox_Graph.Items.Clear();
            this.battForm.comboBox_Graph.Items.AddRange(Language_String.batt_Graph_str);
            this.battForm.comboBox_Graph.SelectedIndex = 0;
            this.battForm.label_newTest.Text = Language_String.new_test_str;
            this.battForm.label19.Text = Language_String.open_str;
            this.battForm.label20.Text = Language_String.close_str;
            this.battForm.label21.Text = Language_String.delete_file_str;
            this.battForm.label22.Text = Language_String.rename_file_str;
            this.battForm.label25.Text = Language_String.append_test_str;
            this.battForm.label26.Text = Language_String.save_str;
            this.battForm.label27.Text = Language_String.save_As_str;
            this.battForm.label23.Text = Language_String.print_str;
            this.battForm.label28.Text = Language_String.export_test_str;
            this.battForm.label_status.Text = Language_String.batt_stop_str;
            this.battForm.label_.Text = Language_String.complete_str;
            this.battForm.label31.Text = Language_String.live_data_str;
            this.battForm.label2.Text = Language_String.status_str;
            this.battForm.textBox_statusStr.Text = Language_String.batt_statusStr[0];
            this.battForm.label34.Text = Language_String.time_str;
            this.chgForm.tabPageA.Text = "    " + Language_String.chgSeting_port_str[0] + "    ";
            this.chgForm.tabPageB.Text = "    " + Language_String.chgSeting_port_str[1] + "    ";
            this.chgForm.tabPageC.Text = "    " + Language_String.chgSeting_port_str[2] + "    ";
            this.chgForm.tabPageD.Text = "    " + Language_String.chgSeting_port_str[3] + "    ";
            this.chgForm.button_1Start.Text = Language_String.chg_start_str;
            this.chgForm.button_2Start.Text = Language_String.chg_start_str;
            this.chgForm.button_3Start.Text = Language_String.chg_start_str;
            this.chgForm.button_4Start.Text = Language_String.chg_start_str;
            this.chgForm.label_1Cell1.Text = Language_String.chg_cell[0];
            this.chgForm.label_1Cell2.Text = Language_String.chg_cell[1];
            this.chgForm.label_1Cell3.Text = Language_String.chg_cell[2];
            this.chgForm.label_1Cell4.Text = Language_String.chg_cell[3];
            this.chgForm.label_1Cell5.Text = Language_String.chg_cell[4];
            this.chgForm.label_1Cell6.Text = Language_String.chg_cell[5];
            this.chgForm.label_2Cell1.Text = Language_String.chg_cell[0];
            this.chgForm.label_2Cell2.Text = Language_String.chg_cell[1];
            this.chgForm.label_2Cell3.Text = Language_String.chg_cell[2];
            this.chgForm.label_2Cell4.Text = Language_String.chg_cell[3];
            this.chgForm.label_2Cell5.Text = Language_String.chg_cell[4];
            this.chgForm.label_2Cell6.Text = Language_String.chg_cell[5];
            this.chgForm.label_3Cell1.Text = Language_String.chg_cell[0];
            this.chgForm.label_3Cell2.Text = Language_String.chg_cell[1];
            this.chgForm.label_3Cell3.Text = Language_String.chg_cell[2];
            this.chgForm.label_3Cell4.Text = Language_String.chg_cell[3];
            this.chgForm.label_3Cell5.Text = Language_String.chg_cell[4];
            this.chgForm.label_3Cell6.Text = Language_String.chg_cell[5];
            this.chgForm.label_4Cell1.Text = Language_String.chg_cell[0];
            this.chgForm.label_4Cell2.Text = Language_String.chg_cell[1];
            this.chgForm.label_4Cell3.Text = Language_String.chg_cell[2];
            this.chgForm.label_4Cell4.Text = Language_String.chg_cell[3];
            this.chgForm.label_4Cell5.Text = Language_String.chg_cell[4];
            this.chgForm.label_4Cell6.Text = Language_String.chg_cell[5];
            this.chgForm.label3.Text = Language_String.status_str;
            this.chgForm.label24.Text = Language_String.status_str;
            this.chgForm.label1.Text = Language_String.status_str;
            this.chgForm.label39.Text = Language_String.status_str;
            this.chgForm.label_1Status.Text = "";
            this.chgForm.label_2Status.Text = "";
            this.chgForm.label_3Status.Text = "";
            this.chgForm.label_4Status.Text = "";
            this.chgForm.label_1_Voltage.Text = Language_String.Language_Voltage;
            this.chgForm.label_1_Current.Text = Language_String.Language_Current;
            this.chgForm.label_1_Capacity.Text = Language_String.Language_Capacity;
            this.chgForm.label_1_Wattage.Text = Language_String.Language_Wattage;
            this.chgForm.label_1_WattHour.Text = Language_String.Language_WattHour;
            this.chgForm.label_1_SysTemp.Text = Language_String.Language_SysTemp;
            this.chgForm.label_1_Time.Text = Language_String.Language_Time;
            this.chgForm.label_2_Voltage.Text = Language_String.Language_Voltage;
            this.chgForm.label_2_Current.Text = Language_String.Language_Current;
            this.chgForm.label_2_Capacity.Text = Language_String.Language_Capacity;
            this.chgForm.label_2_Wattage.Text = Language_String.Language_Wattage;
            this.chgForm.label_2_WattHour.Text = Language_String.Language_WattHour;
            this.chgForm.label_2_SysTemp.Text = Language_String.Language_SysTemp;
            this.chgForm.label_2_Time.Text = Language_String.Language_Time;
            this.chgForm.label_3_Voltage.Text = Language_String.Language_Voltage;
            this.chgForm.label_3_Current.Text = Language_String.Language_Current;
            this.chgForm.label_3_Capacity.Text = Language_String.Language_Capacity;
            this.chgForm.label_3_Wattage.Text = Language_String.Language_Wattage;
            this.chgForm.label_3_WattHour.Text = Language_String.Language_WattHour;
            this.chgForm.label_3_SysTemp.Text = Language_String.Language_SysTemp;
            this.chgForm.label_3_Time.Text = Language_String.Language_Time;
            this.chgForm.label_4_Voltage.Text = Language_String.Language_Voltage;
            this.chgForm.label_4_Current.Text = Language_String.Language_Current;
            this.chgForm.label_4_Capacity.Text = Language_String.Language_Capacity;
            this.chgForm.label_4_Wattage.Text = Language_String.Language_Wattage;
            this.chgForm.label_4_WattHour.Text = Language_String.Language_WattHour;
            this.chgForm.label_4_SysTemp.Text = Language_String.Language_SysTemp;
            this.chgForm.label_4_Time.Text = Language_String.Language_Time;
            this.sysForm.label2.Text = Language_String.setting_str;
            this.sysForm.radioButton1.Text = Language_String.chgSeting_port_str[0];
            this.sysForm.radioButton2.Text = Language_String.chgSeting_port_str[1];
            this.sysForm.radioButton3.Text = Language_String.chgSeting_port_str[2];
            this.sysForm.radioButton4.Text = Language_String.chgSeting_port_str[3];
            this.sysForm.label11.Text = Language_String.protected_time_str;
            this.sysForm.check_cuttime.Text = Language_String.time_limit_to_protect_battery_str;
            this.sysForm.label3.Text = Language_String.capacity_limit;
            this.sysForm.check_cutcaps.Text = Language_String.capacity_limit_to_protect_battery_str;
            this.sysForm.label4.Text = Language_String.battery_temperature_limit_str;
            this.sysForm.label5.Text = Language_String.rest_time_str;
            this.sysForm.label23.Text = Language_String.charge_disCharge_str;
            this.sysForm.label8.Text = Language_String.low_DC_input_cutOff_str;
            this.sysForm.label10.Text = Language_String.buzzer_str;
            this.sysForm.check_sysbuzzer.Text = Language_String.system_buzzer_str;
            this.sysForm.check_keybuzzer.Text = Language_String.key_buzzer_str;
            this.sysForm.button_1SendTodevice.Text = Language_String.send_to_device_str;
            this.sysForm.label14.Text = Language_String.advance_option_str;
            this.sysForm.label15.Text = Language_String.battery_type_str;
            this.sysForm.label16.Text = Language_String.charge_end_voltage_str;
            this.sysForm.label17.Text = Language_String.discharge_end_voltage_str;
            this.sysForm.label18.Text = Language_String.trickle_str;
            this.sysForm.label19.Text = Language_String.cycle_way;
            this.sysForm.label6.Text = Language_String.language_str;
            this.sysForm.label24.Text = Language_String.firmware_str;
            this.sysForm.label_Version.Text = Language_String.charger_version_str;
            this.sysForm.label_Dis_Version.Text = Language_String.discharger_version_str;
            this.sysForm.button_CheckVersion.Text = Language_String.checking_new_version_str;
            this.sysForm.label_Firmware.Text = "-";
            this.sysForm.button_Updata.Text = Language_String.update_str;
            this.sysForm.label1.Text = Language_String.min;
            this.sysForm.label_1SetCycRestTime.Text = Language_String.min;
            this.sysForm.label_AdvanceTrickle.Text = Language_String.sys_trickle_off_str;
            // The old help page is disposed and a new one is added to panel_Main and shown, here
            // regardless of which page the panel already holds.
            this.helpForm.Dispose();
            this.helpForm = new HelpWindow();
            this.helpForm.TopLevel = false;
            this.panel_Main.Controls.Add(this.helpForm);
            this.helpForm.Show();
        }
        /// <summary>
        /// Disposing components also disposes the three timers, which were created with that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the window's controls and wires their events. Layout comes from the form's
        /// resources, and the three timers are registered with components, with timer3's interval
        /// set to 1000 ms. The window is borderless and double-buffered, and the form's MouseDown
        /// and MouseMove drive dragging.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChargeMaster3.MainWindow));
            this.label_FormMini = new System.Windows.Forms.Label();
            this.label_FormClose = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel_Main = new System.Windows.Forms.Panel();
            this.textBox_testInfo = new System.Windows.Forms.TextBox();
            this.label_HelpMain = new System.Windows.Forms.Label();
            this.label_SystemMain = new System.Windows.Forms.Label();
            this.label_ChargeMain = new System.Windows.Forms.Label();
            this.label_logo = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.label_ver = new System.Windows.Forms.Label();
            this.product_pic = new System.Windows.Forms.PictureBox();
            this.label_Battery = new System.Windows.Forms.Label();
            this.pictureBox_MachineType = new System.Windows.Forms.PictureBox();
            this.label_usbstate = new System.Windows.Forms.Label();
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.product_pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MachineType)).BeginInit();
            base.SuspendLayout();
            this.label_FormMini.BackColor = System.Drawing.Color.Transparent;
            this.label_FormMini.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            resources.ApplyResources(this.label_FormMini, "label_FormMini");
            this.label_FormMini.ForeColor = System.Drawing.Color.White;
            this.label_FormMini.Name = "label_FormMini";
            this.label_FormMini.Click += new System.EventHandler(this.label_FormMini_Click);
            this.label_FormMini.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_FormMini_MouseDown);
            this.label_FormMini.MouseEnter += new System.EventHandler(this.label_FormMini_MouseEnter);
            this.label_FormMini.MouseLeave += new System.EventHandler(this.label_FormMini_MouseLeave);
            this.label_FormMini.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_FormMini_MouseUp);
            this.label_FormClose.BackColor = System.Drawing.Color.Transparent;
            this.label_FormClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            resources.ApplyResources(this.label_FormClose, "label_FormClose");
            this.label_FormClose.ForeColor = System.Drawing.Color.White;
            this.label_FormClose.Name = "label_FormClose";
            this.label_FormClose.Click += new System.EventHandler(this.label_FormClose_Click);
            this.label_FormClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_FormClose_MouseDown);
            this.label_FormClose.MouseEnter += new System.EventHandler(this.label_FormClose_MouseEnter);
            this.label_FormClose.MouseLeave += new System.EventHandler(this.label_FormClose_MouseLeave);
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Name = "label2";
            this.panel_Main.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panel_Main, "panel_Main");
            this.panel_Main.Name = "panel_Main";
            resources.ApplyResources(this.textBox_testInfo, "textBox_testInfo");
            this.textBox_testInfo.Name = "textBox_testInfo";
            this.label_HelpMain.BackColor = System.Drawing.Color.Transparent;
            this.label_HelpMain.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label_HelpMain.Image = ResourceImage.HelpMain_01_EN;
            resources.ApplyResources(this.label_HelpMain, "label_HelpMain");
            this.label_HelpMain.Name = "label_HelpMain";
            this.label_HelpMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_HelpMain_MouseDown);
            this.label_HelpMain.MouseEnter += new System.EventHandler(this.label_HelpMain_MouseEnter);
            this.label_HelpMain.MouseLeave += new System.EventHandler(this.label_HelpMain_MouseLeave);
            this.label_HelpMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_HelpMain_MouseUp);
            this.label_SystemMain.BackColor = System.Drawing.Color.Transparent;
            this.label_SystemMain.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label_SystemMain.Image = ResourceImage.SystemMain_01_EN;
            resources.ApplyResources(this.label_SystemMain, "label_SystemMain");
            this.label_SystemMain.Name = "label_SystemMain";
            this.label_SystemMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_SystemMain_MouseDown);
            this.label_SystemMain.MouseEnter += new System.EventHandler(this.label_SystemMain_MouseEnter);
            this.label_SystemMain.MouseLeave += new System.EventHandler(this.label_SystemMain_MouseLeave);
            this.label_SystemMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_SystemMain_MouseUp);
            this.label_ChargeMain.BackColor = System.Drawing.Color.Transparent;
            this.label_ChargeMain.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label_ChargeMain.Image = ResourceImage.ChargeMain_01_EN;
            resources.ApplyResources(this.label_ChargeMain, "label_ChargeMain");
            this.label_ChargeMain.Name = "label_ChargeMain";
            this.label_ChargeMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_ChargeMain_MouseDown);
            this.label_ChargeMain.MouseEnter += new System.EventHandler(this.label_ChargeMain_MouseEnter);
            this.label_ChargeMain.MouseLeave += new System.EventHandler(this.label_ChargeMain_MouseLeave);
            this.label_ChargeMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_ChargeMain_MouseUp);
            this.label_logo.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_logo, "label_logo");
            this.label_logo.Name = "label_logo";
            this.label_logo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_logo_MouseDown);
            this.label_logo.MouseEnter += new System.EventHandler(this.label_logo_MouseEnter);
            this.label_logo.MouseLeave += new System.EventHandler(this.label_logo_MouseLeave);
            this.label_logo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_logo_MouseUp);
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            resources.ApplyResources(this.label_ver, "label_ver");
            this.label_ver.BackColor = System.Drawing.Color.Transparent;
            this.label_ver.ForeColor = System.Drawing.Color.White;
            this.label_ver.Name = "label_ver";
            this.product_pic.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.product_pic, "product_pic");
            this.product_pic.Name = "product_pic";
            this.product_pic.TabStop = false;
            this.label_Battery.BackColor = System.Drawing.Color.Transparent;
            this.label_Battery.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label_Battery.Image = ResourceImage.battery_analyzer_02_EN;
            resources.ApplyResources(this.label_Battery, "label_Battery");
            this.label_Battery.Name = "label_Battery";
            this.label_Battery.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Battery_MouseDown);
            this.label_Battery.MouseEnter += new System.EventHandler(this.label_Battery_MouseEnter);
            this.label_Battery.MouseLeave += new System.EventHandler(this.label_Battery_MouseLeave);
            this.label_Battery.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_Battery_MouseUp);
            resources.ApplyResources(this.pictureBox_MachineType, "pictureBox_MachineType");
            this.pictureBox_MachineType.Name = "pictureBox_MachineType";
            this.pictureBox_MachineType.TabStop = false;
            resources.ApplyResources(this.label_usbstate, "label_usbstate");
            this.label_usbstate.BackColor = System.Drawing.Color.Transparent;
            this.label_usbstate.ForeColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.label_usbstate.Name = "label_usbstate";
            this.timer3.Interval = 1000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.BackgroundImage = ResourceImage.Main_backIMG;
            base.Controls.Add(this.textBox_testInfo);
            base.Controls.Add(this.label_HelpMain);
            base.Controls.Add(this.label_ChargeMain);
            base.Controls.Add(this.product_pic);
            base.Controls.Add(this.pictureBox_MachineType);
            base.Controls.Add(this.label_Battery);
            base.Controls.Add(this.label_ver);
            base.Controls.Add(this.panel_Main);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label_FormClose);
            base.Controls.Add(this.label_FormMini);
            base.Controls.Add(this.label_SystemMain);
            base.Controls.Add(this.label_usbstate);
            base.Controls.Add(this.label_logo);
            base.DoubleBuffered = true;
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            base.Name = "MainWindow";
            base.Opacity = 0.99;
            base.Load += new System.EventHandler(this.MainWindow_Load);
            base.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainWindow_MouseDown);
            base.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainWindow_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.product_pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MachineType)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
