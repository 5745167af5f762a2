/*
 * Tests switching the program's language, both from the System screen's selector and from the
 * saved DefaultLanguage setting at start-up, plus the form walk that applies the translated texts.
 * The constructor saves the setting. Dispose restores English, the UI culture and the saved value,
 * then writes the settings, because language state is static and persisted across tests.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ChargeMaster3.Tests
{
    public class LanguageTests : IDisposable
    {
        private MainWindow window;

        private readonly string language;

        public LanguageTests()
        {
            // Read before any test changes it; Dispose writes it back.
            this.language = SavedLanguage;
        }

        private static string SavedLanguage
        {
            get { return (string)Ui.Settings["DefaultLanguage"]; }
            set { Ui.Settings["DefaultLanguage"] = value; }
        }

        private void Start()
        {
            Ui.CloseDialogs();
            Device.Unplug();
            this.window = new MainWindow();
            this.window.Show();
            // Lets the window's pending events run before the test reads its controls.
            Application.DoEvents();
        }

        public void Dispose()
        {
            if (this.window != null)
            {
                this.window.Close();
                this.window.Dispose();
            }
            // Back to English and the saved language from before for the other tests.
            Language_String.Language_EN();
            Language_String.CurrentSelectedLanguage = Language.English;
            Language_String.setLanguageFlag = false;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            SavedLanguage = this.language;
            // Save persists the restored value, undoing the zh-CN written by the switching test.
            Ui.Settings.Save();
        }

        [Fact]
        public void ChoosingChineseSwitchesTheOpenScreensAndSavesTheChoice()
        {
            this.Start();
            Ui.Call(this.window, "label_SystemMain_MouseDown", null, null);

            // In this selector, index 1 is Simplified Chinese and index 2 is Japanese. Setting the
            // index runs the switch at once.
            this.window.sysForm.comboBox_LanguageSelect.SelectedIndex = 1;

            Assert.Equal(Language.ChineseSimplified, Language_String.CurrentSelectedLanguage);
            Assert.Equal("发送到设备", this.window.sysForm.button_1SendTodevice.Text);
            Assert.Equal(Language_String.sys_cycle_item[0], this.window.sysForm.combo_cyclemode.Text);
            Assert.Equal(Language_String.new_test_str, this.window.battForm.label_newTest.Text);
            Assert.Equal(Language_String.chg_start_str, this.window.chgForm.button_1Start.Text);
            Assert.Equal("未连接", Ui.Get<Label>(this.window, "label_usbstate").Text);
            // The System side label keeps its selected picture, now the Chinese one.
            Assert.Same(Language_String.system_img_02, this.window.label_SystemMain.Image);
            Assert.Same(Language_String.battery_Analyzer_img_01, this.window.label_Battery.Image);
            // Exactly one message box is shown: the language change notice.
            Assert.Equal(new[] { Language_String.language_change_msg }, Ui.Messages);
            Assert.Equal("zh-CN", SavedLanguage);
        }

        [Fact]
        public void MenuWithASeparatorIsSwitchedToo()
        {
            Form form = new Form();
            MenuStrip menu = new MenuStrip { Name = "menuStrip1" };
            ToolStripMenuItem file = new ToolStripMenuItem { Name = "fileToolStripMenuItem" };
            file.DropDownItems.Add(new ToolStripMenuItem { Name = "openToolStripMenuItem" });
            file.DropDownItems.Add(new ToolStripSeparator());
            // Separators sit at the top level and inside the File drop-down, ahead of the status
            // label.
            menu.Items.Add(new ToolStripSeparator());
            menu.Items.Add(file);
            Label status = new Label { Name = "label_usbstate" };
            form.Controls.Add(menu);
            form.Controls.Add(status);
            // Chinese texts are loaded first, so the label's new text proves that LoadLanguage
            // reached it.
            Language_String.Language_CN();

            // LoadLanguage is found by name through reflection; with a Type as target, Call
            // invokes it with no instance.
            Ui.Call(typeof(MainWindow).Assembly.GetType("ChargeMaster3.MultiLanguage"), "LoadLanguage", form, typeof(BatteryAnalyzer));

            // The walk went past the menu to the control after it.
            Assert.Equal("未连接", status.Text);
            form.Dispose();
        }

        [Fact]
        public void SavedChoiceIsUsedAtTheNextStartWithoutSwitchingAgain()
        {
            // Set before the window is created, so start-up reads ja-JP.
            SavedLanguage = "ja-JP";
            this.Start();

            Assert.Equal(Language.Japanese, Language_String.CurrentSelectedLanguage);
            Assert.Equal(2, this.window.sysForm.comboBox_LanguageSelect.SelectedIndex);
            Assert.Equal("デバイスへ送る", this.window.sysForm.button_1SendTodevice.Text);
            // Nothing is announced, unlike a switch made from the selector.
            Assert.Empty(Ui.Messages);
        }
    }
}
