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
            this.pictureBox_end = new System.Windows.Forms.PictureBox();
            this.label_end = new System.Windows.Forms.Label();
            this.textBox_sec = new System.Windows.Forms.TextBox();
            this.textBox_mAh = new System.Windows.Forms.TextBox();
            this.textBox_WH = new System.Windows.Forms.TextBox();
            this.button_ok = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_end)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_end
            // 
            this.pictureBox_end.Image = global::ChargeMaster3.ResourceImage.endInfo;
            this.pictureBox_end.Location = new System.Drawing.Point(20, 20);
            this.pictureBox_end.Name = "pictureBox_end";
            this.pictureBox_end.Size = new System.Drawing.Size(110, 110);
            this.pictureBox_end.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_end.TabIndex = 0;
            this.pictureBox_end.TabStop = false;
            // 
            // label_end
            // 
            this.label_end.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_end.Location = new System.Drawing.Point(150, 20);
            this.label_end.Name = "label_end";
            this.label_end.Size = new System.Drawing.Size(250, 50);
            this.label_end.TabIndex = 1;
            // 
            // textBox_sec
            // 
            this.textBox_sec.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_sec.Location = new System.Drawing.Point(150, 80);
            this.textBox_sec.Name = "textBox_sec";
            this.textBox_sec.ReadOnly = true;
            this.textBox_sec.Size = new System.Drawing.Size(150, 23);
            this.textBox_sec.TabIndex = 2;
            this.textBox_sec.TabStop = false;
            // 
            // textBox_mAh
            // 
            this.textBox_mAh.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_mAh.Location = new System.Drawing.Point(150, 110);
            this.textBox_mAh.Name = "textBox_mAh";
            this.textBox_mAh.ReadOnly = true;
            this.textBox_mAh.Size = new System.Drawing.Size(150, 23);
            this.textBox_mAh.TabIndex = 3;
            this.textBox_mAh.TabStop = false;
            // 
            // textBox_WH
            // 
            this.textBox_WH.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_WH.Location = new System.Drawing.Point(150, 140);
            this.textBox_WH.Name = "textBox_WH";
            this.textBox_WH.ReadOnly = true;
            this.textBox_WH.Size = new System.Drawing.Size(150, 23);
            this.textBox_WH.TabIndex = 4;
            this.textBox_WH.TabStop = false;
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(310, 180);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(90, 32);
            this.button_ok.TabIndex = 5;
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // EndForm
            // 
            this.AcceptButton = this.button_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_ok;
            this.ClientSize = new System.Drawing.Size(420, 230);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.textBox_WH);
            this.Controls.Add(this.textBox_mAh);
            this.Controls.Add(this.textBox_sec);
            this.Controls.Add(this.label_end);
            this.Controls.Add(this.pictureBox_end);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EndForm";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_end)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBox_end;
        private System.Windows.Forms.Label label_end;
        public System.Windows.Forms.TextBox textBox_sec;
        public System.Windows.Forms.TextBox textBox_mAh;
        public System.Windows.Forms.TextBox textBox_WH;
        private System.Windows.Forms.Button button_ok;
    }
}
