namespace ChargeMaster3
{
    partial class Setting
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
            this.groupBox_Battery = new System.Windows.Forms.GroupBox();
            this.label_Type = new System.Windows.Forms.Label();
            this.comboBox_BattType = new System.Windows.Forms.ComboBox();
            this.label_Cells = new System.Windows.Forms.Label();
            this.numericUpDown_Cells = new System.Windows.Forms.NumericUpDown();
            this.groupBox_Operation = new System.Windows.Forms.GroupBox();
            this.comboBox_ChargeMode = new System.Windows.Forms.ComboBox();
            this.groupBox_Current = new System.Windows.Forms.GroupBox();
            this.label_ChargeCurrent = new System.Windows.Forms.Label();
            this.numericUpDown_ChargeCurrent = new System.Windows.Forms.NumericUpDown();
            this.label_ChargeUnit = new System.Windows.Forms.Label();
            this.label_DischargeCurrent = new System.Windows.Forms.Label();
            this.numericUpDown_DischargeCurrent = new System.Windows.Forms.NumericUpDown();
            this.label_DischargeUnit = new System.Windows.Forms.Label();
            this.groupBox_NiXX = new System.Windows.Forms.GroupBox();
            this.label_CycleCount = new System.Windows.Forms.Label();
            this.numericUpDown_CycleCount = new System.Windows.Forms.NumericUpDown();
            this.label_RepeakCount = new System.Windows.Forms.Label();
            this.numericUpDown_RepeakCount = new System.Windows.Forms.NumericUpDown();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.groupBox_Battery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Cells)).BeginInit();
            this.groupBox_Operation.SuspendLayout();
            this.groupBox_Current.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ChargeCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DischargeCurrent)).BeginInit();
            this.groupBox_NiXX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CycleCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RepeakCount)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_Battery
            // 
            this.groupBox_Battery.Controls.Add(this.label_Type);
            this.groupBox_Battery.Controls.Add(this.comboBox_BattType);
            this.groupBox_Battery.Controls.Add(this.label_Cells);
            this.groupBox_Battery.Controls.Add(this.numericUpDown_Cells);
            this.groupBox_Battery.Location = new System.Drawing.Point(12, 12);
            this.groupBox_Battery.Name = "groupBox_Battery";
            this.groupBox_Battery.Size = new System.Drawing.Size(306, 85);
            this.groupBox_Battery.TabIndex = 0;
            this.groupBox_Battery.TabStop = false;
            // 
            // label_Type
            // 
            this.label_Type.AutoSize = true;
            this.label_Type.Location = new System.Drawing.Point(15, 25);
            this.label_Type.Name = "label_Type";
            this.label_Type.TabIndex = 0;
            // 
            // comboBox_BattType
            // 
            this.comboBox_BattType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BattType.Location = new System.Drawing.Point(160, 22);
            this.comboBox_BattType.Name = "comboBox_BattType";
            this.comboBox_BattType.Size = new System.Drawing.Size(130, 21);
            this.comboBox_BattType.TabIndex = 1;
            this.comboBox_BattType.SelectedIndexChanged += new System.EventHandler(this.comboBox_BattType_SelectedIndexChanged);
            // 
            // label_Cells
            // 
            this.label_Cells.AutoSize = true;
            this.label_Cells.Location = new System.Drawing.Point(15, 55);
            this.label_Cells.Name = "label_Cells";
            this.label_Cells.TabIndex = 2;
            // 
            // numericUpDown_Cells
            // 
            this.numericUpDown_Cells.Location = new System.Drawing.Point(160, 53);
            this.numericUpDown_Cells.Name = "numericUpDown_Cells";
            this.numericUpDown_Cells.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_Cells.TabIndex = 3;
            // 
            // groupBox_Operation
            // 
            this.groupBox_Operation.Controls.Add(this.comboBox_ChargeMode);
            this.groupBox_Operation.Location = new System.Drawing.Point(12, 103);
            this.groupBox_Operation.Name = "groupBox_Operation";
            this.groupBox_Operation.Size = new System.Drawing.Size(306, 55);
            this.groupBox_Operation.TabIndex = 1;
            this.groupBox_Operation.TabStop = false;
            // 
            // comboBox_ChargeMode
            // 
            this.comboBox_ChargeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ChargeMode.Location = new System.Drawing.Point(15, 22);
            this.comboBox_ChargeMode.Name = "comboBox_ChargeMode";
            this.comboBox_ChargeMode.Size = new System.Drawing.Size(275, 21);
            this.comboBox_ChargeMode.TabIndex = 0;
            this.comboBox_ChargeMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_ChargeMode_SelectedIndexChanged);
            // 
            // groupBox_Current
            // 
            this.groupBox_Current.Controls.Add(this.label_ChargeCurrent);
            this.groupBox_Current.Controls.Add(this.numericUpDown_ChargeCurrent);
            this.groupBox_Current.Controls.Add(this.label_ChargeUnit);
            this.groupBox_Current.Controls.Add(this.label_DischargeCurrent);
            this.groupBox_Current.Controls.Add(this.numericUpDown_DischargeCurrent);
            this.groupBox_Current.Controls.Add(this.label_DischargeUnit);
            this.groupBox_Current.Location = new System.Drawing.Point(12, 164);
            this.groupBox_Current.Name = "groupBox_Current";
            this.groupBox_Current.Size = new System.Drawing.Size(306, 85);
            this.groupBox_Current.TabIndex = 2;
            this.groupBox_Current.TabStop = false;
            // 
            // label_ChargeCurrent
            // 
            this.label_ChargeCurrent.AutoSize = true;
            this.label_ChargeCurrent.Location = new System.Drawing.Point(15, 25);
            this.label_ChargeCurrent.Name = "label_ChargeCurrent";
            this.label_ChargeCurrent.TabIndex = 0;
            // 
            // numericUpDown_ChargeCurrent
            // 
            this.numericUpDown_ChargeCurrent.DecimalPlaces = 1;
            this.numericUpDown_ChargeCurrent.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDown_ChargeCurrent.Location = new System.Drawing.Point(160, 23);
            this.numericUpDown_ChargeCurrent.Name = "numericUpDown_ChargeCurrent";
            this.numericUpDown_ChargeCurrent.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_ChargeCurrent.TabIndex = 1;
            // 
            // label_ChargeUnit
            // 
            this.label_ChargeUnit.AutoSize = true;
            this.label_ChargeUnit.Location = new System.Drawing.Point(246, 25);
            this.label_ChargeUnit.Name = "label_ChargeUnit";
            this.label_ChargeUnit.TabIndex = 2;
            this.label_ChargeUnit.Text = "A";
            // 
            // label_DischargeCurrent
            // 
            this.label_DischargeCurrent.AutoSize = true;
            this.label_DischargeCurrent.Location = new System.Drawing.Point(15, 55);
            this.label_DischargeCurrent.Name = "label_DischargeCurrent";
            this.label_DischargeCurrent.TabIndex = 3;
            // 
            // numericUpDown_DischargeCurrent
            // 
            this.numericUpDown_DischargeCurrent.DecimalPlaces = 1;
            this.numericUpDown_DischargeCurrent.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDown_DischargeCurrent.Location = new System.Drawing.Point(160, 53);
            this.numericUpDown_DischargeCurrent.Name = "numericUpDown_DischargeCurrent";
            this.numericUpDown_DischargeCurrent.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_DischargeCurrent.TabIndex = 4;
            // 
            // label_DischargeUnit
            // 
            this.label_DischargeUnit.AutoSize = true;
            this.label_DischargeUnit.Location = new System.Drawing.Point(246, 55);
            this.label_DischargeUnit.Name = "label_DischargeUnit";
            this.label_DischargeUnit.TabIndex = 5;
            this.label_DischargeUnit.Text = "A";
            // 
            // groupBox_NiXX
            // 
            this.groupBox_NiXX.Controls.Add(this.label_CycleCount);
            this.groupBox_NiXX.Controls.Add(this.numericUpDown_CycleCount);
            this.groupBox_NiXX.Controls.Add(this.label_RepeakCount);
            this.groupBox_NiXX.Controls.Add(this.numericUpDown_RepeakCount);
            this.groupBox_NiXX.Location = new System.Drawing.Point(12, 255);
            this.groupBox_NiXX.Name = "groupBox_NiXX";
            this.groupBox_NiXX.Size = new System.Drawing.Size(306, 85);
            this.groupBox_NiXX.TabIndex = 3;
            this.groupBox_NiXX.TabStop = false;
            // 
            // label_CycleCount
            // 
            this.label_CycleCount.AutoSize = true;
            this.label_CycleCount.Location = new System.Drawing.Point(15, 25);
            this.label_CycleCount.Name = "label_CycleCount";
            this.label_CycleCount.TabIndex = 0;
            // 
            // numericUpDown_CycleCount
            // 
            this.numericUpDown_CycleCount.Location = new System.Drawing.Point(160, 23);
            this.numericUpDown_CycleCount.Name = "numericUpDown_CycleCount";
            this.numericUpDown_CycleCount.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_CycleCount.TabIndex = 1;
            // 
            // label_RepeakCount
            // 
            this.label_RepeakCount.AutoSize = true;
            this.label_RepeakCount.Location = new System.Drawing.Point(15, 55);
            this.label_RepeakCount.Name = "label_RepeakCount";
            this.label_RepeakCount.TabIndex = 2;
            // 
            // numericUpDown_RepeakCount
            // 
            this.numericUpDown_RepeakCount.Location = new System.Drawing.Point(160, 53);
            this.numericUpDown_RepeakCount.Name = "numericUpDown_RepeakCount";
            this.numericUpDown_RepeakCount.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_RepeakCount.TabIndex = 3;
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Location = new System.Drawing.Point(142, 352);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(85, 28);
            this.button_OK.TabIndex = 4;
            this.button_OK.UseVisualStyleBackColor = true;
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(233, 352);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(85, 28);
            this.button_Cancel.TabIndex = 5;
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // Setting
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(330, 392);
            this.Controls.Add(this.groupBox_Battery);
            this.Controls.Add(this.groupBox_Operation);
            this.Controls.Add(this.groupBox_Current);
            this.Controls.Add(this.groupBox_NiXX);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Setting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.groupBox_Battery.ResumeLayout(false);
            this.groupBox_Battery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Cells)).EndInit();
            this.groupBox_Operation.ResumeLayout(false);
            this.groupBox_Current.ResumeLayout(false);
            this.groupBox_Current.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ChargeCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DischargeCurrent)).EndInit();
            this.groupBox_NiXX.ResumeLayout(false);
            this.groupBox_NiXX.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CycleCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RepeakCount)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox_Battery;
        private System.Windows.Forms.Label label_Type;
        private System.Windows.Forms.ComboBox comboBox_BattType;
        private System.Windows.Forms.Label label_Cells;
        private System.Windows.Forms.NumericUpDown numericUpDown_Cells;
        private System.Windows.Forms.GroupBox groupBox_Operation;
        private System.Windows.Forms.ComboBox comboBox_ChargeMode;
        private System.Windows.Forms.GroupBox groupBox_Current;
        private System.Windows.Forms.Label label_ChargeCurrent;
        private System.Windows.Forms.NumericUpDown numericUpDown_ChargeCurrent;
        private System.Windows.Forms.Label label_ChargeUnit;
        private System.Windows.Forms.Label label_DischargeCurrent;
        private System.Windows.Forms.NumericUpDown numericUpDown_DischargeCurrent;
        private System.Windows.Forms.Label label_DischargeUnit;
        private System.Windows.Forms.GroupBox groupBox_NiXX;
        private System.Windows.Forms.Label label_CycleCount;
        private System.Windows.Forms.NumericUpDown numericUpDown_CycleCount;
        private System.Windows.Forms.Label label_RepeakCount;
        private System.Windows.Forms.NumericUpDown numericUpDown_RepeakCount;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
    }
}
