using System;
using System.Windows.Forms;

namespace ChargeMaster3
{
    /// <summary>
    /// The warning shown before New Test and Append Test; a test starts only when it is closed
    /// with OK.
    /// </summary>
    public partial class StartForm : Form
    {
        /// <summary>
        /// True once OK has been pressed. Closing or cancelling leaves it false.
        /// </summary>
        public bool isok;

        public StartForm()
        {
            this.InitializeComponent();
            this.Text = Language_String.startWarningTitle;
            this.label_warning.Text = Language_String.startWarningStr;
            this.label_warning.Location = Language_String.warningLocation;
            this.button_ok.Text = Language_String.ok_str;
            this.button_cancel.Text = Language_String.cancel_str;
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            this.isok = true;
            this.Close();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
