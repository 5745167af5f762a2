namespace ChargeMaster3
{
    partial class EndForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBox_sec = new System.Windows.Forms.TextBox();
            this.textBox_mAh = new System.Windows.Forms.TextBox();
            this.textBox_WH = new System.Windows.Forms.TextBox();
        }

        public System.Windows.Forms.TextBox textBox_sec;
        public System.Windows.Forms.TextBox textBox_mAh;
        public System.Windows.Forms.TextBox textBox_WH;
    }
}
