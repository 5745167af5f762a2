using System;
using System.Windows.Forms;

namespace ChargeMaster3
{
    /// <summary>
    /// The summary shown when a test ends: BatteryAnalyzer.EndForm_Show fills the time, mAh and
    /// Wh boxes.
    /// </summary>
    public partial class EndForm : Form
    {
        public EndForm()
        {
            this.InitializeComponent();
            this.Text = Language_String.endInfoTitle;
            this.label_end.Text = Language_String.endInfoStr;
            this.button_ok.Text = Language_String.ok_str;
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
