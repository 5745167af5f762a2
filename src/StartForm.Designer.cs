namespace ChargeMaster3
{
    partial class StartForm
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
            this.pictureBox_warning = new System.Windows.Forms.PictureBox();
            this.label_warning = new System.Windows.Forms.Label();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_warning)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_warning
            // 
            this.pictureBox_warning.Image = global::ChargeMaster3.ResourceImage.startWarning;
            this.pictureBox_warning.Location = new System.Drawing.Point(20, 30);
            this.pictureBox_warning.Name = "pictureBox_warning";
            this.pictureBox_warning.Size = new System.Drawing.Size(140, 140);
            this.pictureBox_warning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_warning.TabIndex = 0;
            this.pictureBox_warning.TabStop = false;
            // 
            // label_warning
            // 
            this.label_warning.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_warning.Location = new System.Drawing.Point(188, 30);
            this.label_warning.Name = "label_warning";
            this.label_warning.Size = new System.Drawing.Size(390, 150);
            this.label_warning.TabIndex = 1;
            // 
            // button_ok
            // 
            this.button_ok.Image = global::ChargeMaster3.ResourceImage.start_test;
            this.button_ok.Location = new System.Drawing.Point(388, 200);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(110, 32);
            this.button_ok.TabIndex = 2;
            this.button_ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(510, 200);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(110, 32);
            this.button_cancel.TabIndex = 3;
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // StartForm
            // 
            this.AcceptButton = this.button_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(640, 250);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.label_warning);
            this.Controls.Add(this.pictureBox_warning);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StartForm";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_warning)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pictureBox_warning;
        private System.Windows.Forms.Label label_warning;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
    }
}
