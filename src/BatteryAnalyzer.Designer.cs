namespace ChargeMaster3
{
    partial class BatteryAnalyzer
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatteryAnalyzer));
            this.label12 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.numericUpDown_Current = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBox_BatteryType = new System.Windows.Forms.ComboBox();
            this.numericUpDown_Cells = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.numericUpDown_CutoffVoltage = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBox_Graph = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox_export = new System.Windows.Forms.PictureBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.pictureBox_print = new System.Windows.Forms.PictureBox();
            this.pictureBox_open = new System.Windows.Forms.PictureBox();
            this.pictureBox_newTest = new System.Windows.Forms.PictureBox();
            this.label_newTest = new System.Windows.Forms.Label();
            this.pictureBox_appoendTest = new System.Windows.Forms.PictureBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.pictureBox_rename = new System.Windows.Forms.PictureBox();
            this.label22 = new System.Windows.Forms.Label();
            this.pictureBox_delete = new System.Windows.Forms.PictureBox();
            this.label21 = new System.Windows.Forms.Label();
            this.pictureBox_close = new System.Windows.Forms.PictureBox();
            this.label20 = new System.Windows.Forms.Label();
            this.pictureBox_save = new System.Windows.Forms.PictureBox();
            this.label26 = new System.Windows.Forms.Label();
            this.pictureBox_saveAs = new System.Windows.Forms.PictureBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label_status = new System.Windows.Forms.Label();
            this.pictureBox_start = new System.Windows.Forms.PictureBox();
            this.label_ = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.textBox_WH = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.textBox_sec = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.textBox_mAh = new System.Windows.Forms.TextBox();
            this.textBox_A = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.label31 = new System.Windows.Forms.Label();
            this.textBox_statusStr = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_W = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.textBox_V = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.label_C1 = new System.Windows.Forms.Label();
            this.textBox_C1 = new System.Windows.Forms.TextBox();
            this.label_C2 = new System.Windows.Forms.Label();
            this.textBox_C2 = new System.Windows.Forms.TextBox();
            this.label_C3 = new System.Windows.Forms.Label();
            this.textBox_C3 = new System.Windows.Forms.TextBox();
            this.label_C4 = new System.Windows.Forms.Label();
            this.textBox_C4 = new System.Windows.Forms.TextBox();
            this.label_C5 = new System.Windows.Forms.Label();
            this.textBox_C5 = new System.Windows.Forms.TextBox();
            this.label_C6 = new System.Windows.Forms.Label();
            this.textBox_C6 = new System.Windows.Forms.TextBox();
            this.pictureBox_backcolor = new System.Windows.Forms.PictureBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Current)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Cells)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CutoffVoltage)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_export)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_print)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_open)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_newTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_appoendTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_rename)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_delete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_save)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_saveAs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_start)).BeginInit();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_backcolor)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown_Current, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label16, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label12, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label13, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboBox_BatteryType, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown_Cells, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label15, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown_CutoffVoltage, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label17, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.comboBox_Graph, 1, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // numericUpDown_Current
            // 
            resources.ApplyResources(this.numericUpDown_Current, "numericUpDown_Current");
            this.numericUpDown_Current.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.numericUpDown_Current.DecimalPlaces = 1;
            this.numericUpDown_Current.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_Current.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDown_Current.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_Current.Name = "numericUpDown_Current";
            this.numericUpDown_Current.Value = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // comboBox_BatteryType
            // 
            resources.ApplyResources(this.comboBox_BatteryType, "comboBox_BatteryType");
            this.comboBox_BatteryType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.comboBox_BatteryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BatteryType.FormattingEnabled = true;
            this.comboBox_BatteryType.Items.AddRange(new object[] {
            resources.GetString("comboBox_BatteryType.Items"),
            resources.GetString("comboBox_BatteryType.Items1"),
            resources.GetString("comboBox_BatteryType.Items2"),
            resources.GetString("comboBox_BatteryType.Items3"),
            resources.GetString("comboBox_BatteryType.Items4"),
            resources.GetString("comboBox_BatteryType.Items5"),
            resources.GetString("comboBox_BatteryType.Items6")});
            this.comboBox_BatteryType.Name = "comboBox_BatteryType";
            this.comboBox_BatteryType.SelectedIndexChanged += new System.EventHandler(this.comboBox_BatteryType_SelectedIndexChanged);
            // 
            // numericUpDown_Cells
            // 
            resources.ApplyResources(this.numericUpDown_Cells, "numericUpDown_Cells");
            this.numericUpDown_Cells.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.numericUpDown_Cells.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericUpDown_Cells.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Cells.Name = "numericUpDown_Cells";
            this.numericUpDown_Cells.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDown_Cells.ValueChanged += new System.EventHandler(this.numericUpDown_Cells_ValueChanged);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // numericUpDown_CutoffVoltage
            // 
            resources.ApplyResources(this.numericUpDown_CutoffVoltage, "numericUpDown_CutoffVoltage");
            this.numericUpDown_CutoffVoltage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.numericUpDown_CutoffVoltage.DecimalPlaces = 1;
            this.numericUpDown_CutoffVoltage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_CutoffVoltage.Maximum = new decimal(new int[] {
            204,
            0,
            0,
            65536});
            this.numericUpDown_CutoffVoltage.Name = "numericUpDown_CutoffVoltage";
            this.numericUpDown_CutoffVoltage.Value = new decimal(new int[] {
            66,
            0,
            0,
            65536});
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // comboBox_Graph
            // 
            resources.ApplyResources(this.comboBox_Graph, "comboBox_Graph");
            this.comboBox_Graph.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.comboBox_Graph.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Graph.FormattingEnabled = true;
            this.comboBox_Graph.Items.AddRange(new object[] {
            resources.GetString("comboBox_Graph.Items"),
            resources.GetString("comboBox_Graph.Items1"),
            resources.GetString("comboBox_Graph.Items2")});
            this.comboBox_Graph.Name = "comboBox_Graph";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.pictureBox_export, 4, 2);
            this.tableLayoutPanel3.Controls.Add(this.label28, 4, 3);
            this.tableLayoutPanel3.Controls.Add(this.label19, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.pictureBox_print, 3, 2);
            this.tableLayoutPanel3.Controls.Add(this.pictureBox_open, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.pictureBox_newTest, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label_newTest, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.pictureBox_appoendTest, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.label25, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.label23, 3, 3);
            this.tableLayoutPanel3.Controls.Add(this.pictureBox_rename, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.label22, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.pictureBox_delete, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.label21, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.pictureBox_close, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.label20, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.pictureBox_save, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.label26, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.pictureBox_saveAs, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.label27, 2, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // pictureBox_export
            // 
            resources.ApplyResources(this.pictureBox_export, "pictureBox_export");
            this.pictureBox_export.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_export.Name = "pictureBox_export";
            this.pictureBox_export.TabStop = false;
            this.pictureBox_export.Click += new System.EventHandler(this.pictureBox_export_Click);
            this.pictureBox_export.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_export_MouseDown);
            this.pictureBox_export.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_export_MouseUp);
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // pictureBox_print
            // 
            resources.ApplyResources(this.pictureBox_print, "pictureBox_print");
            this.pictureBox_print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_print.Name = "pictureBox_print";
            this.pictureBox_print.TabStop = false;
            this.pictureBox_print.Click += new System.EventHandler(this.pictureBox_print_Click);
            this.pictureBox_print.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_print_MouseDown);
            this.pictureBox_print.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_print_MouseUp);
            // 
            // pictureBox_open
            // 
            resources.ApplyResources(this.pictureBox_open, "pictureBox_open");
            this.pictureBox_open.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_open.Name = "pictureBox_open";
            this.pictureBox_open.TabStop = false;
            this.pictureBox_open.Click += new System.EventHandler(this.pictureBox_open_Click);
            this.pictureBox_open.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_open_MouseDown);
            this.pictureBox_open.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_open_MouseUp);
            // 
            // pictureBox_newTest
            // 
            resources.ApplyResources(this.pictureBox_newTest, "pictureBox_newTest");
            this.pictureBox_newTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_newTest.Name = "pictureBox_newTest";
            this.pictureBox_newTest.TabStop = false;
            this.pictureBox_newTest.Click += new System.EventHandler(this.pictureBox_newTest_Click);
            this.pictureBox_newTest.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_newTest_MouseDown);
            this.pictureBox_newTest.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_newTest_MouseUp);
            // 
            // label_newTest
            // 
            resources.ApplyResources(this.label_newTest, "label_newTest");
            this.label_newTest.ForeColor = System.Drawing.Color.Blue;
            this.label_newTest.Name = "label_newTest";
            // 
            // pictureBox_appoendTest
            // 
            resources.ApplyResources(this.pictureBox_appoendTest, "pictureBox_appoendTest");
            this.pictureBox_appoendTest.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_appoendTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_appoendTest.Name = "pictureBox_appoendTest";
            this.pictureBox_appoendTest.TabStop = false;
            this.pictureBox_appoendTest.Click += new System.EventHandler(this.pictureBox_appoendTest_Click);
            this.pictureBox_appoendTest.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_appoendTest_MouseDown);
            this.pictureBox_appoendTest.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_appoendTest_MouseUp);
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.ForeColor = System.Drawing.Color.Blue;
            this.label25.Name = "label25";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // pictureBox_rename
            // 
            resources.ApplyResources(this.pictureBox_rename, "pictureBox_rename");
            this.pictureBox_rename.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_rename.Name = "pictureBox_rename";
            this.pictureBox_rename.TabStop = false;
            this.pictureBox_rename.Click += new System.EventHandler(this.pictureBox_rename_Click);
            this.pictureBox_rename.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_rename_MouseDown);
            this.pictureBox_rename.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_rename_MouseUp);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // pictureBox_delete
            // 
            resources.ApplyResources(this.pictureBox_delete, "pictureBox_delete");
            this.pictureBox_delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_delete.Name = "pictureBox_delete";
            this.pictureBox_delete.TabStop = false;
            this.pictureBox_delete.Click += new System.EventHandler(this.pictureBox_delete_Click);
            this.pictureBox_delete.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_delete_MouseDown);
            this.pictureBox_delete.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_delete_MouseUp);
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // pictureBox_close
            // 
            resources.ApplyResources(this.pictureBox_close, "pictureBox_close");
            this.pictureBox_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_close.Name = "pictureBox_close";
            this.pictureBox_close.TabStop = false;
            this.pictureBox_close.Click += new System.EventHandler(this.pictureBox_close_Click);
            this.pictureBox_close.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_close_MouseDown);
            this.pictureBox_close.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_close_MouseUp);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // pictureBox_save
            // 
            resources.ApplyResources(this.pictureBox_save, "pictureBox_save");
            this.pictureBox_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_save.Name = "pictureBox_save";
            this.pictureBox_save.TabStop = false;
            this.pictureBox_save.Click += new System.EventHandler(this.pictureBox_save_Click);
            this.pictureBox_save.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_save_MouseDown);
            this.pictureBox_save.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_save_MouseUp);
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // pictureBox_saveAs
            // 
            resources.ApplyResources(this.pictureBox_saveAs, "pictureBox_saveAs");
            this.pictureBox_saveAs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_saveAs.Name = "pictureBox_saveAs";
            this.pictureBox_saveAs.TabStop = false;
            this.pictureBox_saveAs.Click += new System.EventHandler(this.pictureBox_saveAs_Click);
            this.pictureBox_saveAs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_saveAs_MouseDown);
            this.pictureBox_saveAs.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_saveAs_MouseUp);
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label_status
            // 
            resources.ApplyResources(this.label_status, "label_status");
            this.label_status.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(182)))), ((int)(((byte)(182)))));
            this.label_status.Name = "label_status";
            // 
            // pictureBox_start
            // 
            resources.ApplyResources(this.pictureBox_start, "pictureBox_start");
            this.pictureBox_start.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pictureBox_start.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_start.Name = "pictureBox_start";
            this.pictureBox_start.TabStop = false;
            this.pictureBox_start.Click += new System.EventHandler(this.pictureBox_start_Click);
            this.pictureBox_start.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_start_MouseDown);
            this.pictureBox_start.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_start_MouseUp);
            // 
            // label_
            // 
            resources.ApplyResources(this.label_, "label_");
            this.tableLayoutPanel6.SetColumnSpan(this.label_, 2);
            this.label_.Name = "label_";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // textBox_WH
            // 
            resources.ApplyResources(this.textBox_WH, "textBox_WH");
            this.textBox_WH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.textBox_WH.Name = "textBox_WH";
            this.textBox_WH.ReadOnly = true;
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // textBox_sec
            // 
            resources.ApplyResources(this.textBox_sec, "textBox_sec");
            this.textBox_sec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.textBox_sec.Name = "textBox_sec";
            this.textBox_sec.ReadOnly = true;
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // textBox_mAh
            // 
            resources.ApplyResources(this.textBox_mAh, "textBox_mAh");
            this.textBox_mAh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.textBox_mAh.Name = "textBox_mAh";
            this.textBox_mAh.ReadOnly = true;
            // 
            // textBox_A
            // 
            resources.ApplyResources(this.textBox_A, "textBox_A");
            this.textBox_A.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.textBox_A.Name = "textBox_A";
            this.textBox_A.ReadOnly = true;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.Controls.Add(this.label31, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.textBox_statusStr, 0, 9);
            this.tableLayoutPanel6.Controls.Add(this.label2, 0, 8);
            this.tableLayoutPanel6.Controls.Add(this.label34, 1, 7);
            this.tableLayoutPanel6.Controls.Add(this.label1, 1, 3);
            this.tableLayoutPanel6.Controls.Add(this.textBox_sec, 0, 7);
            this.tableLayoutPanel6.Controls.Add(this.textBox_W, 0, 3);
            this.tableLayoutPanel6.Controls.Add(this.label35, 1, 6);
            this.tableLayoutPanel6.Controls.Add(this.label36, 1, 5);
            this.tableLayoutPanel6.Controls.Add(this.textBox_WH, 0, 6);
            this.tableLayoutPanel6.Controls.Add(this.label38, 1, 2);
            this.tableLayoutPanel6.Controls.Add(this.textBox_mAh, 0, 5);
            this.tableLayoutPanel6.Controls.Add(this.textBox_V, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.textBox_A, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.label32, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.label_, 0, 4);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.tableLayoutPanel6.SetColumnSpan(this.label31, 2);
            this.label31.Name = "label31";
            // 
            // textBox_statusStr
            // 
            resources.ApplyResources(this.textBox_statusStr, "textBox_statusStr");
            this.textBox_statusStr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tableLayoutPanel6.SetColumnSpan(this.textBox_statusStr, 2);
            this.textBox_statusStr.Name = "textBox_statusStr";
            this.textBox_statusStr.ReadOnly = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.tableLayoutPanel6.SetColumnSpan(this.label2, 2);
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textBox_W
            // 
            resources.ApplyResources(this.textBox_W, "textBox_W");
            this.textBox_W.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.textBox_W.Name = "textBox_W";
            this.textBox_W.ReadOnly = true;
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // textBox_V
            // 
            resources.ApplyResources(this.textBox_V, "textBox_V");
            this.textBox_V.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.textBox_V.Name = "textBox_V";
            this.textBox_V.ReadOnly = true;
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.HotTrack = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.label_C1, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.textBox_C1, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.label_C2, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.textBox_C2, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.label_C3, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.textBox_C3, 5, 0);
            this.tableLayoutPanel4.Controls.Add(this.label_C4, 6, 0);
            this.tableLayoutPanel4.Controls.Add(this.textBox_C4, 7, 0);
            this.tableLayoutPanel4.Controls.Add(this.label_C5, 8, 0);
            this.tableLayoutPanel4.Controls.Add(this.textBox_C5, 9, 0);
            this.tableLayoutPanel4.Controls.Add(this.label_C6, 10, 0);
            this.tableLayoutPanel4.Controls.Add(this.textBox_C6, 11, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // label_C1
            // 
            resources.ApplyResources(this.label_C1, "label_C1");
            this.label_C1.Name = "label_C1";
            // 
            // textBox_C1
            // 
            resources.ApplyResources(this.textBox_C1, "textBox_C1");
            this.textBox_C1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.textBox_C1.Name = "textBox_C1";
            this.textBox_C1.ReadOnly = true;
            // 
            // label_C2
            // 
            resources.ApplyResources(this.label_C2, "label_C2");
            this.label_C2.Name = "label_C2";
            // 
            // textBox_C2
            // 
            resources.ApplyResources(this.textBox_C2, "textBox_C2");
            this.textBox_C2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.textBox_C2.Name = "textBox_C2";
            this.textBox_C2.ReadOnly = true;
            // 
            // label_C3
            // 
            resources.ApplyResources(this.label_C3, "label_C3");
            this.label_C3.Name = "label_C3";
            // 
            // textBox_C3
            // 
            resources.ApplyResources(this.textBox_C3, "textBox_C3");
            this.textBox_C3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.textBox_C3.Name = "textBox_C3";
            this.textBox_C3.ReadOnly = true;
            // 
            // label_C4
            // 
            resources.ApplyResources(this.label_C4, "label_C4");
            this.label_C4.Name = "label_C4";
            // 
            // textBox_C4
            // 
            resources.ApplyResources(this.textBox_C4, "textBox_C4");
            this.textBox_C4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.textBox_C4.Name = "textBox_C4";
            this.textBox_C4.ReadOnly = true;
            // 
            // label_C5
            // 
            resources.ApplyResources(this.label_C5, "label_C5");
            this.label_C5.Name = "label_C5";
            // 
            // textBox_C5
            // 
            resources.ApplyResources(this.textBox_C5, "textBox_C5");
            this.textBox_C5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.textBox_C5.Name = "textBox_C5";
            this.textBox_C5.ReadOnly = true;
            // 
            // label_C6
            // 
            resources.ApplyResources(this.label_C6, "label_C6");
            this.label_C6.Name = "label_C6";
            // 
            // textBox_C6
            // 
            resources.ApplyResources(this.textBox_C6, "textBox_C6");
            this.textBox_C6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.textBox_C6.Name = "textBox_C6";
            this.textBox_C6.ReadOnly = true;
            // 
            // pictureBox_backcolor
            // 
            resources.ApplyResources(this.pictureBox_backcolor, "pictureBox_backcolor");
            this.pictureBox_backcolor.Image = ResourceImage.backcolor3;
            this.pictureBox_backcolor.Name = "pictureBox_backcolor";
            this.pictureBox_backcolor.TabStop = false;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.ForeColor = System.Drawing.Color.Blue;
            this.label24.Name = "label24";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.pictureBox_start, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label_status, 0, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // BatteryAnalyzer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.tableLayoutPanel4);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.tableLayoutPanel6);
            this.Controls.Add(this.pictureBox_backcolor);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.label14);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BatteryAnalyzer";
            this.Load += new System.EventHandler(this.BatteryAnalyzer_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Current)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Cells)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CutoffVoltage)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_export)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_print)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_open)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_newTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_appoendTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_rename)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_delete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_save)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_saveAs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_start)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_backcolor)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.Label label14;
        public System.Windows.Forms.Label label12;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        public System.Windows.Forms.Label label16;
        public System.Windows.Forms.Label label13;
        public System.Windows.Forms.Label label15;
        public System.Windows.Forms.ComboBox comboBox_BatteryType;
        public System.Windows.Forms.Label label17;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        public System.Windows.Forms.Label label28;
        public System.Windows.Forms.Label label27;
        public System.Windows.Forms.Label label26;
        public System.Windows.Forms.Label label25;
        public System.Windows.Forms.Label label_newTest;
        public System.Windows.Forms.Label label23;
        public System.Windows.Forms.Label label22;
        public System.Windows.Forms.Label label21;
        public System.Windows.Forms.Label label20;
        public System.Windows.Forms.Label label19;
        public System.Windows.Forms.Label label_status;
        public System.Windows.Forms.NumericUpDown numericUpDown_CutoffVoltage;
        public System.Windows.Forms.NumericUpDown numericUpDown_Cells;
        public System.Windows.Forms.ComboBox comboBox_Graph;
        public System.Windows.Forms.NumericUpDown numericUpDown_Current;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        public System.Windows.Forms.Label label_;
        public System.Windows.Forms.Label label38;
        public System.Windows.Forms.Label label34;
        public System.Windows.Forms.TextBox textBox_A;
        public System.Windows.Forms.TextBox textBox_sec;
        public System.Windows.Forms.Label label36;
        public System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox textBox_WH;
        private System.Windows.Forms.TextBox textBox_mAh;
        public System.Windows.Forms.PictureBox pictureBox_start;
        private System.Windows.Forms.PictureBox pictureBox_open;
        private System.Windows.Forms.PictureBox pictureBox_export;
        private System.Windows.Forms.PictureBox pictureBox_saveAs;
        private System.Windows.Forms.PictureBox pictureBox_save;
        private System.Windows.Forms.PictureBox pictureBox_appoendTest;
        public System.Windows.Forms.PictureBox pictureBox_newTest;
        private System.Windows.Forms.PictureBox pictureBox_print;
        private System.Windows.Forms.PictureBox pictureBox_rename;
        private System.Windows.Forms.PictureBox pictureBox_delete;
        private System.Windows.Forms.PictureBox pictureBox_close;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PictureBox pictureBox_backcolor;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox textBox_W;
        public System.Windows.Forms.TextBox textBox_V;
        public System.Windows.Forms.Label label32;
        public System.Windows.Forms.TextBox textBox_statusStr;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        public System.Windows.Forms.Label label_C1;
        public System.Windows.Forms.Label label_C2;
        public System.Windows.Forms.TextBox textBox_C2;
        public System.Windows.Forms.Label label_C3;
        public System.Windows.Forms.TextBox textBox_C3;
        public System.Windows.Forms.Label label_C4;
        public System.Windows.Forms.TextBox textBox_C4;
        public System.Windows.Forms.Label label_C5;
        public System.Windows.Forms.TextBox textBox_C5;
        public System.Windows.Forms.Label label_C6;
        public System.Windows.Forms.TextBox textBox_C6;
        public System.Windows.Forms.TextBox textBox_C1;
        public System.Windows.Forms.Label label24;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        public System.Windows.Forms.Label label31;
    }
}
