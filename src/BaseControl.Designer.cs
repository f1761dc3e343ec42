namespace QuabeDex
{
    partial class BaseControl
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
            this.components = new System.ComponentModel.Container();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.resetID = new System.Windows.Forms.Button();
            this.numID = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.UnlockPanel = new System.Windows.Forms.Button();
            this.LockPanel = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Lock1516 = new System.Windows.Forms.CheckBox();
            this.Lock1314 = new System.Windows.Forms.CheckBox();
            this.Lock1112 = new System.Windows.Forms.CheckBox();
            this.Lock910 = new System.Windows.Forms.CheckBox();
            this.Lock78 = new System.Windows.Forms.CheckBox();
            this.Lock56 = new System.Windows.Forms.CheckBox();
            this.Lock34 = new System.Windows.Forms.CheckBox();
            this.Lock12 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CommandText = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.SetCloseDelay2 = new System.Windows.Forms.Button();
            this.CloseDelay16 = new System.Windows.Forms.NumericUpDown();
            this.label32 = new System.Windows.Forms.Label();
            this.CloseDelay15 = new System.Windows.Forms.NumericUpDown();
            this.label33 = new System.Windows.Forms.Label();
            this.CloseDelay14 = new System.Windows.Forms.NumericUpDown();
            this.label34 = new System.Windows.Forms.Label();
            this.CloseDelay13 = new System.Windows.Forms.NumericUpDown();
            this.label35 = new System.Windows.Forms.Label();
            this.CloseDelay12 = new System.Windows.Forms.NumericUpDown();
            this.label36 = new System.Windows.Forms.Label();
            this.CloseDelay11 = new System.Windows.Forms.NumericUpDown();
            this.label37 = new System.Windows.Forms.Label();
            this.CloseDelay10 = new System.Windows.Forms.NumericUpDown();
            this.label38 = new System.Windows.Forms.Label();
            this.CloseDelay9 = new System.Windows.Forms.NumericUpDown();
            this.label39 = new System.Windows.Forms.Label();
            this.SetCloseDelay = new System.Windows.Forms.Button();
            this.CloseDelay8 = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.CloseDelay7 = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.CloseDelay6 = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.CloseDelay5 = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.CloseDelay4 = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.CloseDelay3 = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.CloseDelay2 = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.CloseDelay1 = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.SetOpenDelay2 = new System.Windows.Forms.Button();
            this.OpenDelay16 = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.OpenDelay15 = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.OpenDelay14 = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.OpenDelay13 = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.OpenDelay12 = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.OpenDelay11 = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.OpenDelay10 = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.OpenDelay9 = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.SetOpenDelay = new System.Windows.Forms.Button();
            this.OpenDelay8 = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.OpenDelay7 = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.OpenDelay6 = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.OpenDelay5 = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.OpenDelay4 = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.OpenDelay3 = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.OpenDelay2 = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.OpenDelay1 = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.comport = new System.IO.Ports.SerialPort(this.components);
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.Power16 = new System.Windows.Forms.Button();
            this.Power15 = new System.Windows.Forms.Button();
            this.Power14 = new System.Windows.Forms.Button();
            this.Power13 = new System.Windows.Forms.Button();
            this.Power12 = new System.Windows.Forms.Button();
            this.Power11 = new System.Windows.Forms.Button();
            this.Power10 = new System.Windows.Forms.Button();
            this.Power9 = new System.Windows.Forms.Button();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.Power8 = new System.Windows.Forms.Button();
            this.Power7 = new System.Windows.Forms.Button();
            this.Power6 = new System.Windows.Forms.Button();
            this.Power5 = new System.Windows.Forms.Button();
            this.Power4 = new System.Windows.Forms.Button();
            this.Power3 = new System.Windows.Forms.Button();
            this.Power2 = new System.Windows.Forms.Button();
            this.Power1 = new System.Windows.Forms.Button();
            this.UserDefined = new System.Windows.Forms.RadioButton();
            this.BeforeClose = new System.Windows.Forms.RadioButton();
            this.RebootSet = new System.Windows.Forms.Button();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numID)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDelay16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDelay15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDelay14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDelay13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDelay12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDelay11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDelay10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDelay9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDelay8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDelay7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDelay6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDelay5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDelay4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDelay3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDelay2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDelay1)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDelay16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDelay15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDelay14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDelay13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDelay12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDelay11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDelay10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDelay9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDelay8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDelay7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDelay6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDelay5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDelay4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDelay3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDelay2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDelay1)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.resetID);
            this.groupBox2.Controls.Add(this.numID);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(380, 72);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // resetID
            // 
            this.resetID.ForeColor = System.Drawing.Color.Blue;
            this.resetID.Location = new System.Drawing.Point(237, 32);
            this.resetID.Name = "resetID";
            this.resetID.Size = new System.Drawing.Size(93, 23);
            this.resetID.TabIndex = 9;
            this.resetID.Text = "重设ID";
            this.resetID.UseVisualStyleBackColor = true;
            this.resetID.Click += new System.EventHandler(this.resetID_Click);
            // 
            // numID
            // 
            this.numID.Location = new System.Drawing.Point(99, 36);
            this.numID.Maximum = new decimal(new int[] { 64, 0, 0, 0 });
            this.numID.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numID.Name = "numID";
            this.numID.Size = new System.Drawing.Size(50, 21);
            this.numID.TabIndex = 7;
            this.numID.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "新设备ID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "设备操作";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.UnlockPanel);
            this.groupBox4.Controls.Add(this.LockPanel);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Location = new System.Drawing.Point(519, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(287, 72);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            // 
            // UnlockPanel
            // 
            this.UnlockPanel.ForeColor = System.Drawing.Color.Blue;
            this.UnlockPanel.Location = new System.Drawing.Point(157, 38);
            this.UnlockPanel.Name = "UnlockPanel";
            this.UnlockPanel.Size = new System.Drawing.Size(93, 23);
            this.UnlockPanel.TabIndex = 11;
            this.UnlockPanel.Text = "解锁面板";
            this.UnlockPanel.UseVisualStyleBackColor = true;
            this.UnlockPanel.Click += new System.EventHandler(this.UnlockPanel_Click);
            // 
            // LockPanel
            // 
            this.LockPanel.ForeColor = System.Drawing.Color.Blue;
            this.LockPanel.Location = new System.Drawing.Point(21, 38);
            this.LockPanel.Name = "LockPanel";
            this.LockPanel.Size = new System.Drawing.Size(93, 23);
            this.LockPanel.TabIndex = 10;
            this.LockPanel.Text = "锁定面板";
            this.LockPanel.UseVisualStyleBackColor = true;
            this.LockPanel.Click += new System.EventHandler(this.LockPanel_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(19, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "面板锁定操作";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Lock1516);
            this.groupBox3.Controls.Add(this.Lock1314);
            this.groupBox3.Controls.Add(this.Lock1112);
            this.groupBox3.Controls.Add(this.Lock910);
            this.groupBox3.Controls.Add(this.Lock78);
            this.groupBox3.Controls.Add(this.Lock56);
            this.groupBox3.Controls.Add(this.Lock34);
            this.groupBox3.Controls.Add(this.Lock12);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Location = new System.Drawing.Point(12, 90);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(794, 72);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            // 
            // Lock1516
            // 
            this.Lock1516.AutoSize = true;
            this.Lock1516.Location = new System.Drawing.Point(568, 39);
            this.Lock1516.Name = "Lock1516";
            this.Lock1516.Size = new System.Drawing.Size(108, 16);
            this.Lock1516.TabIndex = 16;
            this.Lock1516.Text = "通道15和通道16";
            this.Lock1516.UseVisualStyleBackColor = true;
            this.Lock1516.CheckedChanged += new System.EventHandler(this.Lock12_CheckedChanged);
            // 
            // Lock1314
            // 
            this.Lock1314.AutoSize = true;
            this.Lock1314.Location = new System.Drawing.Point(423, 39);
            this.Lock1314.Name = "Lock1314";
            this.Lock1314.Size = new System.Drawing.Size(108, 16);
            this.Lock1314.TabIndex = 15;
            this.Lock1314.Text = "通道13和通道14";
            this.Lock1314.UseVisualStyleBackColor = true;
            this.Lock1314.CheckedChanged += new System.EventHandler(this.Lock12_CheckedChanged);
            // 
            // Lock1112
            // 
            this.Lock1112.AutoSize = true;
            this.Lock1112.Location = new System.Drawing.Point(278, 39);
            this.Lock1112.Name = "Lock1112";
            this.Lock1112.Size = new System.Drawing.Size(108, 16);
            this.Lock1112.TabIndex = 14;
            this.Lock1112.Text = "通道11和通道12";
            this.Lock1112.UseVisualStyleBackColor = true;
            this.Lock1112.CheckedChanged += new System.EventHandler(this.Lock12_CheckedChanged);
            // 
            // Lock910
            // 
            this.Lock910.AutoSize = true;
            this.Lock910.Location = new System.Drawing.Point(133, 39);
            this.Lock910.Name = "Lock910";
            this.Lock910.Size = new System.Drawing.Size(102, 16);
            this.Lock910.TabIndex = 13;
            this.Lock910.Text = "通道9和通道10";
            this.Lock910.UseVisualStyleBackColor = true;
            this.Lock910.CheckedChanged += new System.EventHandler(this.Lock12_CheckedChanged);
            // 
            // Lock78
            // 
            this.Lock78.AutoSize = true;
            this.Lock78.Location = new System.Drawing.Point(568, 17);
            this.Lock78.Name = "Lock78";
            this.Lock78.Size = new System.Drawing.Size(108, 16);
            this.Lock78.TabIndex = 12;
            this.Lock78.Text = "通道七和通道八";
            this.Lock78.UseVisualStyleBackColor = true;
            this.Lock78.CheckedChanged += new System.EventHandler(this.Lock12_CheckedChanged);
            // 
            // Lock56
            // 
            this.Lock56.AutoSize = true;
            this.Lock56.Location = new System.Drawing.Point(423, 17);
            this.Lock56.Name = "Lock56";
            this.Lock56.Size = new System.Drawing.Size(108, 16);
            this.Lock56.TabIndex = 11;
            this.Lock56.Text = "通道五和通道六";
            this.Lock56.UseVisualStyleBackColor = true;
            this.Lock56.CheckedChanged += new System.EventHandler(this.Lock12_CheckedChanged);
            // 
            // Lock34
            // 
            this.Lock34.AutoSize = true;
            this.Lock34.Location = new System.Drawing.Point(278, 17);
            this.Lock34.Name = "Lock34";
            this.Lock34.Size = new System.Drawing.Size(108, 16);
            this.Lock34.TabIndex = 10;
            this.Lock34.Text = "通道三和通道四";
            this.Lock34.UseVisualStyleBackColor = true;
            this.Lock34.CheckedChanged += new System.EventHandler(this.Lock12_CheckedChanged);
            // 
            // Lock12
            // 
            this.Lock12.AutoSize = true;
            this.Lock12.Location = new System.Drawing.Point(133, 17);
            this.Lock12.Name = "Lock12";
            this.Lock12.Size = new System.Drawing.Size(108, 16);
            this.Lock12.TabIndex = 9;
            this.Lock12.Text = "通道一和通道二";
            this.Lock12.UseVisualStyleBackColor = true;
            this.Lock12.CheckedChanged += new System.EventHandler(this.Lock12_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "互锁设置";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 563);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 135;
            this.label1.Text = "对应指令代码";
            // 
            // CommandText
            // 
            this.CommandText.BackColor = System.Drawing.Color.White;
            this.CommandText.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.CommandText.Location = new System.Drawing.Point(0, 594);
            this.CommandText.Name = "CommandText";
            this.CommandText.ReadOnly = true;
            this.CommandText.Size = new System.Drawing.Size(827, 21);
            this.CommandText.TabIndex = 134;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.SetCloseDelay2);
            this.groupBox7.Controls.Add(this.CloseDelay16);
            this.groupBox7.Controls.Add(this.label32);
            this.groupBox7.Controls.Add(this.CloseDelay15);
            this.groupBox7.Controls.Add(this.label33);
            this.groupBox7.Controls.Add(this.CloseDelay14);
            this.groupBox7.Controls.Add(this.label34);
            this.groupBox7.Controls.Add(this.CloseDelay13);
            this.groupBox7.Controls.Add(this.label35);
            this.groupBox7.Controls.Add(this.CloseDelay12);
            this.groupBox7.Controls.Add(this.label36);
            this.groupBox7.Controls.Add(this.CloseDelay11);
            this.groupBox7.Controls.Add(this.label37);
            this.groupBox7.Controls.Add(this.CloseDelay10);
            this.groupBox7.Controls.Add(this.label38);
            this.groupBox7.Controls.Add(this.CloseDelay9);
            this.groupBox7.Controls.Add(this.label39);
            this.groupBox7.Controls.Add(this.SetCloseDelay);
            this.groupBox7.Controls.Add(this.CloseDelay8);
            this.groupBox7.Controls.Add(this.label17);
            this.groupBox7.Controls.Add(this.CloseDelay7);
            this.groupBox7.Controls.Add(this.label16);
            this.groupBox7.Controls.Add(this.CloseDelay6);
            this.groupBox7.Controls.Add(this.label15);
            this.groupBox7.Controls.Add(this.CloseDelay5);
            this.groupBox7.Controls.Add(this.label14);
            this.groupBox7.Controls.Add(this.CloseDelay4);
            this.groupBox7.Controls.Add(this.label13);
            this.groupBox7.Controls.Add(this.CloseDelay3);
            this.groupBox7.Controls.Add(this.label12);
            this.groupBox7.Controls.Add(this.CloseDelay2);
            this.groupBox7.Controls.Add(this.label11);
            this.groupBox7.Controls.Add(this.CloseDelay1);
            this.groupBox7.Controls.Add(this.label10);
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Location = new System.Drawing.Point(14, 281);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(792, 107);
            this.groupBox7.TabIndex = 137;
            this.groupBox7.TabStop = false;
            // 
            // SetCloseDelay2
            // 
            this.SetCloseDelay2.ForeColor = System.Drawing.Color.Blue;
            this.SetCloseDelay2.Location = new System.Drawing.Point(712, 71);
            this.SetCloseDelay2.Name = "SetCloseDelay2";
            this.SetCloseDelay2.Size = new System.Drawing.Size(65, 23);
            this.SetCloseDelay2.TabIndex = 63;
            this.SetCloseDelay2.Text = "设置9-16";
            this.SetCloseDelay2.UseVisualStyleBackColor = true;
            this.SetCloseDelay2.Click += new System.EventHandler(this.SetCloseDelay2_Click);
            // 
            // CloseDelay16
            // 
            this.CloseDelay16.ForeColor = System.Drawing.Color.Blue;
            this.CloseDelay16.Location = new System.Drawing.Point(654, 71);
            this.CloseDelay16.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.CloseDelay16.Name = "CloseDelay16";
            this.CloseDelay16.Size = new System.Drawing.Size(37, 21);
            this.CloseDelay16.TabIndex = 62;
            this.CloseDelay16.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(621, 75);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(29, 12);
            this.label32.TabIndex = 61;
            this.label32.Text = "十六";
            // 
            // CloseDelay15
            // 
            this.CloseDelay15.ForeColor = System.Drawing.Color.Blue;
            this.CloseDelay15.Location = new System.Drawing.Point(568, 71);
            this.CloseDelay15.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.CloseDelay15.Name = "CloseDelay15";
            this.CloseDelay15.Size = new System.Drawing.Size(37, 21);
            this.CloseDelay15.TabIndex = 60;
            this.CloseDelay15.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(535, 75);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(29, 12);
            this.label33.TabIndex = 59;
            this.label33.Text = "十五";
            // 
            // CloseDelay14
            // 
            this.CloseDelay14.ForeColor = System.Drawing.Color.Blue;
            this.CloseDelay14.Location = new System.Drawing.Point(482, 71);
            this.CloseDelay14.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.CloseDelay14.Name = "CloseDelay14";
            this.CloseDelay14.Size = new System.Drawing.Size(37, 21);
            this.CloseDelay14.TabIndex = 58;
            this.CloseDelay14.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(449, 75);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(29, 12);
            this.label34.TabIndex = 57;
            this.label34.Text = "十四";
            // 
            // CloseDelay13
            // 
            this.CloseDelay13.ForeColor = System.Drawing.Color.Blue;
            this.CloseDelay13.Location = new System.Drawing.Point(396, 71);
            this.CloseDelay13.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.CloseDelay13.Name = "CloseDelay13";
            this.CloseDelay13.Size = new System.Drawing.Size(37, 21);
            this.CloseDelay13.TabIndex = 56;
            this.CloseDelay13.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(363, 75);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(29, 12);
            this.label35.TabIndex = 55;
            this.label35.Text = "十三";
            // 
            // CloseDelay12
            // 
            this.CloseDelay12.ForeColor = System.Drawing.Color.Blue;
            this.CloseDelay12.Location = new System.Drawing.Point(310, 71);
            this.CloseDelay12.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.CloseDelay12.Name = "CloseDelay12";
            this.CloseDelay12.Size = new System.Drawing.Size(37, 21);
            this.CloseDelay12.TabIndex = 54;
            this.CloseDelay12.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(277, 75);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(29, 12);
            this.label36.TabIndex = 53;
            this.label36.Text = "十二";
            // 
            // CloseDelay11
            // 
            this.CloseDelay11.ForeColor = System.Drawing.Color.Blue;
            this.CloseDelay11.Location = new System.Drawing.Point(224, 71);
            this.CloseDelay11.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.CloseDelay11.Name = "CloseDelay11";
            this.CloseDelay11.Size = new System.Drawing.Size(37, 21);
            this.CloseDelay11.TabIndex = 52;
            this.CloseDelay11.Value = new decimal(new int[] { 6, 0, 0, 0 });
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(191, 75);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(29, 12);
            this.label37.TabIndex = 51;
            this.label37.Text = "十一";
            // 
            // CloseDelay10
            // 
            this.CloseDelay10.ForeColor = System.Drawing.Color.Blue;
            this.CloseDelay10.Location = new System.Drawing.Point(138, 71);
            this.CloseDelay10.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.CloseDelay10.Name = "CloseDelay10";
            this.CloseDelay10.Size = new System.Drawing.Size(37, 21);
            this.CloseDelay10.TabIndex = 50;
            this.CloseDelay10.Value = new decimal(new int[] { 7, 0, 0, 0 });
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(105, 75);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(17, 12);
            this.label38.TabIndex = 49;
            this.label38.Text = "十";
            // 
            // CloseDelay9
            // 
            this.CloseDelay9.ForeColor = System.Drawing.Color.Blue;
            this.CloseDelay9.Location = new System.Drawing.Point(52, 71);
            this.CloseDelay9.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.CloseDelay9.Name = "CloseDelay9";
            this.CloseDelay9.Size = new System.Drawing.Size(37, 21);
            this.CloseDelay9.TabIndex = 48;
            this.CloseDelay9.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(19, 75);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(17, 12);
            this.label39.TabIndex = 47;
            this.label39.Text = "九";
            // 
            // SetCloseDelay
            // 
            this.SetCloseDelay.ForeColor = System.Drawing.Color.Blue;
            this.SetCloseDelay.Location = new System.Drawing.Point(712, 41);
            this.SetCloseDelay.Name = "SetCloseDelay";
            this.SetCloseDelay.Size = new System.Drawing.Size(65, 23);
            this.SetCloseDelay.TabIndex = 46;
            this.SetCloseDelay.Text = "设置1-8";
            this.SetCloseDelay.UseVisualStyleBackColor = true;
            this.SetCloseDelay.Click += new System.EventHandler(this.SetCloseDelay_Click);
            // 
            // CloseDelay8
            // 
            this.CloseDelay8.ForeColor = System.Drawing.Color.Blue;
            this.CloseDelay8.Location = new System.Drawing.Point(654, 42);
            this.CloseDelay8.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.CloseDelay8.Name = "CloseDelay8";
            this.CloseDelay8.Size = new System.Drawing.Size(37, 21);
            this.CloseDelay8.TabIndex = 21;
            this.CloseDelay8.Value = new decimal(new int[] { 9, 0, 0, 0 });
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(621, 46);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(17, 12);
            this.label17.TabIndex = 20;
            this.label17.Text = "八";
            // 
            // CloseDelay7
            // 
            this.CloseDelay7.ForeColor = System.Drawing.Color.Blue;
            this.CloseDelay7.Location = new System.Drawing.Point(568, 42);
            this.CloseDelay7.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.CloseDelay7.Name = "CloseDelay7";
            this.CloseDelay7.Size = new System.Drawing.Size(37, 21);
            this.CloseDelay7.TabIndex = 19;
            this.CloseDelay7.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(535, 46);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(17, 12);
            this.label16.TabIndex = 18;
            this.label16.Text = "七";
            // 
            // CloseDelay6
            // 
            this.CloseDelay6.ForeColor = System.Drawing.Color.Blue;
            this.CloseDelay6.Location = new System.Drawing.Point(482, 42);
            this.CloseDelay6.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.CloseDelay6.Name = "CloseDelay6";
            this.CloseDelay6.Size = new System.Drawing.Size(37, 21);
            this.CloseDelay6.TabIndex = 17;
            this.CloseDelay6.Value = new decimal(new int[] { 11, 0, 0, 0 });
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(449, 46);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(17, 12);
            this.label15.TabIndex = 16;
            this.label15.Text = "六";
            // 
            // CloseDelay5
            // 
            this.CloseDelay5.ForeColor = System.Drawing.Color.Blue;
            this.CloseDelay5.Location = new System.Drawing.Point(396, 42);
            this.CloseDelay5.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.CloseDelay5.Name = "CloseDelay5";
            this.CloseDelay5.Size = new System.Drawing.Size(37, 21);
            this.CloseDelay5.TabIndex = 15;
            this.CloseDelay5.Value = new decimal(new int[] { 12, 0, 0, 0 });
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(363, 46);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(17, 12);
            this.label14.TabIndex = 14;
            this.label14.Text = "五";
            // 
            // CloseDelay4
            // 
            this.CloseDelay4.ForeColor = System.Drawing.Color.Blue;
            this.CloseDelay4.Location = new System.Drawing.Point(310, 42);
            this.CloseDelay4.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.CloseDelay4.Name = "CloseDelay4";
            this.CloseDelay4.Size = new System.Drawing.Size(37, 21);
            this.CloseDelay4.TabIndex = 13;
            this.CloseDelay4.Value = new decimal(new int[] { 13, 0, 0, 0 });
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(277, 46);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(17, 12);
            this.label13.TabIndex = 12;
            this.label13.Text = "四";
            // 
            // CloseDelay3
            // 
            this.CloseDelay3.ForeColor = System.Drawing.Color.Blue;
            this.CloseDelay3.Location = new System.Drawing.Point(224, 42);
            this.CloseDelay3.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.CloseDelay3.Name = "CloseDelay3";
            this.CloseDelay3.Size = new System.Drawing.Size(37, 21);
            this.CloseDelay3.TabIndex = 11;
            this.CloseDelay3.Value = new decimal(new int[] { 14, 0, 0, 0 });
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(191, 46);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 10;
            this.label12.Text = "三";
            // 
            // CloseDelay2
            // 
            this.CloseDelay2.ForeColor = System.Drawing.Color.Blue;
            this.CloseDelay2.Location = new System.Drawing.Point(138, 42);
            this.CloseDelay2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.CloseDelay2.Name = "CloseDelay2";
            this.CloseDelay2.Size = new System.Drawing.Size(37, 21);
            this.CloseDelay2.TabIndex = 9;
            this.CloseDelay2.Value = new decimal(new int[] { 15, 0, 0, 0 });
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(105, 46);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 12);
            this.label11.TabIndex = 8;
            this.label11.Text = "二";
            // 
            // CloseDelay1
            // 
            this.CloseDelay1.ForeColor = System.Drawing.Color.Blue;
            this.CloseDelay1.Location = new System.Drawing.Point(52, 42);
            this.CloseDelay1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.CloseDelay1.Name = "CloseDelay1";
            this.CloseDelay1.Size = new System.Drawing.Size(37, 21);
            this.CloseDelay1.TabIndex = 7;
            this.CloseDelay1.Value = new decimal(new int[] { 16, 0, 0, 0 });
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(19, 46);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 12);
            this.label10.TabIndex = 6;
            this.label10.Text = "一";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(101, 12);
            this.label8.TabIndex = 5;
            this.label8.Text = "通道关闭延时设置";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.SetOpenDelay2);
            this.groupBox6.Controls.Add(this.OpenDelay16);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.OpenDelay15);
            this.groupBox6.Controls.Add(this.label9);
            this.groupBox6.Controls.Add(this.OpenDelay14);
            this.groupBox6.Controls.Add(this.label26);
            this.groupBox6.Controls.Add(this.OpenDelay13);
            this.groupBox6.Controls.Add(this.label27);
            this.groupBox6.Controls.Add(this.OpenDelay12);
            this.groupBox6.Controls.Add(this.label28);
            this.groupBox6.Controls.Add(this.OpenDelay11);
            this.groupBox6.Controls.Add(this.label29);
            this.groupBox6.Controls.Add(this.OpenDelay10);
            this.groupBox6.Controls.Add(this.label30);
            this.groupBox6.Controls.Add(this.OpenDelay9);
            this.groupBox6.Controls.Add(this.label31);
            this.groupBox6.Controls.Add(this.SetOpenDelay);
            this.groupBox6.Controls.Add(this.OpenDelay8);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.OpenDelay7);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.OpenDelay6);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.OpenDelay5);
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Controls.Add(this.OpenDelay4);
            this.groupBox6.Controls.Add(this.label22);
            this.groupBox6.Controls.Add(this.OpenDelay3);
            this.groupBox6.Controls.Add(this.label23);
            this.groupBox6.Controls.Add(this.OpenDelay2);
            this.groupBox6.Controls.Add(this.label24);
            this.groupBox6.Controls.Add(this.OpenDelay1);
            this.groupBox6.Controls.Add(this.label25);
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Location = new System.Drawing.Point(14, 169);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(792, 106);
            this.groupBox6.TabIndex = 136;
            this.groupBox6.TabStop = false;
            // 
            // SetOpenDelay2
            // 
            this.SetOpenDelay2.ForeColor = System.Drawing.Color.Blue;
            this.SetOpenDelay2.Location = new System.Drawing.Point(712, 70);
            this.SetOpenDelay2.Name = "SetOpenDelay2";
            this.SetOpenDelay2.Size = new System.Drawing.Size(65, 23);
            this.SetOpenDelay2.TabIndex = 63;
            this.SetOpenDelay2.Text = "设置9-16";
            this.SetOpenDelay2.UseVisualStyleBackColor = true;
            this.SetOpenDelay2.Click += new System.EventHandler(this.SetOpenDelay2_Click);
            // 
            // OpenDelay16
            // 
            this.OpenDelay16.ForeColor = System.Drawing.Color.Blue;
            this.OpenDelay16.Location = new System.Drawing.Point(654, 69);
            this.OpenDelay16.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.OpenDelay16.Name = "OpenDelay16";
            this.OpenDelay16.Size = new System.Drawing.Size(37, 21);
            this.OpenDelay16.TabIndex = 62;
            this.OpenDelay16.Value = new decimal(new int[] { 16, 0, 0, 0 });
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(621, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 61;
            this.label6.Text = "十六";
            // 
            // OpenDelay15
            // 
            this.OpenDelay15.ForeColor = System.Drawing.Color.Blue;
            this.OpenDelay15.Location = new System.Drawing.Point(568, 69);
            this.OpenDelay15.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.OpenDelay15.Name = "OpenDelay15";
            this.OpenDelay15.Size = new System.Drawing.Size(37, 21);
            this.OpenDelay15.TabIndex = 60;
            this.OpenDelay15.Value = new decimal(new int[] { 15, 0, 0, 0 });
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(535, 73);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 59;
            this.label9.Text = "十五";
            // 
            // OpenDelay14
            // 
            this.OpenDelay14.ForeColor = System.Drawing.Color.Blue;
            this.OpenDelay14.Location = new System.Drawing.Point(482, 69);
            this.OpenDelay14.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.OpenDelay14.Name = "OpenDelay14";
            this.OpenDelay14.Size = new System.Drawing.Size(37, 21);
            this.OpenDelay14.TabIndex = 58;
            this.OpenDelay14.Value = new decimal(new int[] { 14, 0, 0, 0 });
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(449, 73);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(29, 12);
            this.label26.TabIndex = 57;
            this.label26.Text = "十四";
            // 
            // OpenDelay13
            // 
            this.OpenDelay13.ForeColor = System.Drawing.Color.Blue;
            this.OpenDelay13.Location = new System.Drawing.Point(396, 69);
            this.OpenDelay13.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.OpenDelay13.Name = "OpenDelay13";
            this.OpenDelay13.Size = new System.Drawing.Size(37, 21);
            this.OpenDelay13.TabIndex = 56;
            this.OpenDelay13.Value = new decimal(new int[] { 13, 0, 0, 0 });
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(363, 73);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(29, 12);
            this.label27.TabIndex = 55;
            this.label27.Text = "十三";
            // 
            // OpenDelay12
            // 
            this.OpenDelay12.ForeColor = System.Drawing.Color.Blue;
            this.OpenDelay12.Location = new System.Drawing.Point(310, 69);
            this.OpenDelay12.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.OpenDelay12.Name = "OpenDelay12";
            this.OpenDelay12.Size = new System.Drawing.Size(37, 21);
            this.OpenDelay12.TabIndex = 54;
            this.OpenDelay12.Value = new decimal(new int[] { 12, 0, 0, 0 });
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(277, 73);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(29, 12);
            this.label28.TabIndex = 53;
            this.label28.Text = "十二";
            // 
            // OpenDelay11
            // 
            this.OpenDelay11.ForeColor = System.Drawing.Color.Blue;
            this.OpenDelay11.Location = new System.Drawing.Point(224, 69);
            this.OpenDelay11.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.OpenDelay11.Name = "OpenDelay11";
            this.OpenDelay11.Size = new System.Drawing.Size(37, 21);
            this.OpenDelay11.TabIndex = 52;
            this.OpenDelay11.Value = new decimal(new int[] { 11, 0, 0, 0 });
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(191, 73);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(29, 12);
            this.label29.TabIndex = 51;
            this.label29.Text = "十一";
            // 
            // OpenDelay10
            // 
            this.OpenDelay10.ForeColor = System.Drawing.Color.Blue;
            this.OpenDelay10.Location = new System.Drawing.Point(138, 69);
            this.OpenDelay10.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.OpenDelay10.Name = "OpenDelay10";
            this.OpenDelay10.Size = new System.Drawing.Size(37, 21);
            this.OpenDelay10.TabIndex = 50;
            this.OpenDelay10.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(105, 73);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(17, 12);
            this.label30.TabIndex = 49;
            this.label30.Text = "十";
            // 
            // OpenDelay9
            // 
            this.OpenDelay9.ForeColor = System.Drawing.Color.Blue;
            this.OpenDelay9.Location = new System.Drawing.Point(52, 69);
            this.OpenDelay9.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.OpenDelay9.Name = "OpenDelay9";
            this.OpenDelay9.Size = new System.Drawing.Size(37, 21);
            this.OpenDelay9.TabIndex = 48;
            this.OpenDelay9.Value = new decimal(new int[] { 9, 0, 0, 0 });
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(19, 73);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(17, 12);
            this.label31.TabIndex = 47;
            this.label31.Text = "九";
            // 
            // SetOpenDelay
            // 
            this.SetOpenDelay.ForeColor = System.Drawing.Color.Blue;
            this.SetOpenDelay.Location = new System.Drawing.Point(712, 41);
            this.SetOpenDelay.Name = "SetOpenDelay";
            this.SetOpenDelay.Size = new System.Drawing.Size(65, 23);
            this.SetOpenDelay.TabIndex = 46;
            this.SetOpenDelay.Text = "设置1-8";
            this.SetOpenDelay.UseVisualStyleBackColor = true;
            this.SetOpenDelay.Click += new System.EventHandler(this.SetOpenDelay_Click);
            // 
            // OpenDelay8
            // 
            this.OpenDelay8.ForeColor = System.Drawing.Color.Blue;
            this.OpenDelay8.Location = new System.Drawing.Point(654, 42);
            this.OpenDelay8.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.OpenDelay8.Name = "OpenDelay8";
            this.OpenDelay8.Size = new System.Drawing.Size(37, 21);
            this.OpenDelay8.TabIndex = 37;
            this.OpenDelay8.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(621, 46);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(17, 12);
            this.label18.TabIndex = 36;
            this.label18.Text = "八";
            // 
            // OpenDelay7
            // 
            this.OpenDelay7.ForeColor = System.Drawing.Color.Blue;
            this.OpenDelay7.Location = new System.Drawing.Point(568, 42);
            this.OpenDelay7.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.OpenDelay7.Name = "OpenDelay7";
            this.OpenDelay7.Size = new System.Drawing.Size(37, 21);
            this.OpenDelay7.TabIndex = 35;
            this.OpenDelay7.Value = new decimal(new int[] { 7, 0, 0, 0 });
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(535, 46);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 12);
            this.label19.TabIndex = 34;
            this.label19.Text = "七";
            // 
            // OpenDelay6
            // 
            this.OpenDelay6.ForeColor = System.Drawing.Color.Blue;
            this.OpenDelay6.Location = new System.Drawing.Point(482, 42);
            this.OpenDelay6.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.OpenDelay6.Name = "OpenDelay6";
            this.OpenDelay6.Size = new System.Drawing.Size(37, 21);
            this.OpenDelay6.TabIndex = 33;
            this.OpenDelay6.Value = new decimal(new int[] { 6, 0, 0, 0 });
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(449, 46);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(17, 12);
            this.label20.TabIndex = 32;
            this.label20.Text = "六";
            // 
            // OpenDelay5
            // 
            this.OpenDelay5.ForeColor = System.Drawing.Color.Blue;
            this.OpenDelay5.Location = new System.Drawing.Point(396, 42);
            this.OpenDelay5.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.OpenDelay5.Name = "OpenDelay5";
            this.OpenDelay5.Size = new System.Drawing.Size(37, 21);
            this.OpenDelay5.TabIndex = 31;
            this.OpenDelay5.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(363, 46);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(17, 12);
            this.label21.TabIndex = 30;
            this.label21.Text = "五";
            // 
            // OpenDelay4
            // 
            this.OpenDelay4.ForeColor = System.Drawing.Color.Blue;
            this.OpenDelay4.Location = new System.Drawing.Point(310, 42);
            this.OpenDelay4.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.OpenDelay4.Name = "OpenDelay4";
            this.OpenDelay4.Size = new System.Drawing.Size(37, 21);
            this.OpenDelay4.TabIndex = 29;
            this.OpenDelay4.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(277, 46);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(17, 12);
            this.label22.TabIndex = 28;
            this.label22.Text = "四";
            // 
            // OpenDelay3
            // 
            this.OpenDelay3.ForeColor = System.Drawing.Color.Blue;
            this.OpenDelay3.Location = new System.Drawing.Point(224, 42);
            this.OpenDelay3.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.OpenDelay3.Name = "OpenDelay3";
            this.OpenDelay3.Size = new System.Drawing.Size(37, 21);
            this.OpenDelay3.TabIndex = 27;
            this.OpenDelay3.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(191, 46);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(17, 12);
            this.label23.TabIndex = 26;
            this.label23.Text = "三";
            // 
            // OpenDelay2
            // 
            this.OpenDelay2.ForeColor = System.Drawing.Color.Blue;
            this.OpenDelay2.Location = new System.Drawing.Point(138, 42);
            this.OpenDelay2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.OpenDelay2.Name = "OpenDelay2";
            this.OpenDelay2.Size = new System.Drawing.Size(37, 21);
            this.OpenDelay2.TabIndex = 25;
            this.OpenDelay2.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(105, 46);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(17, 12);
            this.label24.TabIndex = 24;
            this.label24.Text = "二";
            // 
            // OpenDelay1
            // 
            this.OpenDelay1.ForeColor = System.Drawing.Color.Blue;
            this.OpenDelay1.Location = new System.Drawing.Point(52, 42);
            this.OpenDelay1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.OpenDelay1.Name = "OpenDelay1";
            this.OpenDelay1.Size = new System.Drawing.Size(37, 21);
            this.OpenDelay1.TabIndex = 23;
            this.OpenDelay1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(19, 46);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(17, 12);
            this.label25.TabIndex = 22;
            this.label25.Text = "一";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 12);
            this.label7.TabIndex = 5;
            this.label7.Text = "通道开启延时设置";
            // 
            // comport
            // 
            this.comport.ReceivedBytesThreshold = 4;
            this.comport.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.comport_DataReceived);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.Power16);
            this.groupBox5.Controls.Add(this.Power15);
            this.groupBox5.Controls.Add(this.Power14);
            this.groupBox5.Controls.Add(this.Power13);
            this.groupBox5.Controls.Add(this.Power12);
            this.groupBox5.Controls.Add(this.Power11);
            this.groupBox5.Controls.Add(this.Power10);
            this.groupBox5.Controls.Add(this.Power9);
            this.groupBox5.Controls.Add(this.label49);
            this.groupBox5.Controls.Add(this.label50);
            this.groupBox5.Controls.Add(this.label51);
            this.groupBox5.Controls.Add(this.label52);
            this.groupBox5.Controls.Add(this.label53);
            this.groupBox5.Controls.Add(this.label54);
            this.groupBox5.Controls.Add(this.label55);
            this.groupBox5.Controls.Add(this.label56);
            this.groupBox5.Controls.Add(this.Power8);
            this.groupBox5.Controls.Add(this.Power7);
            this.groupBox5.Controls.Add(this.Power6);
            this.groupBox5.Controls.Add(this.Power5);
            this.groupBox5.Controls.Add(this.Power4);
            this.groupBox5.Controls.Add(this.Power3);
            this.groupBox5.Controls.Add(this.Power2);
            this.groupBox5.Controls.Add(this.Power1);
            this.groupBox5.Controls.Add(this.UserDefined);
            this.groupBox5.Controls.Add(this.BeforeClose);
            this.groupBox5.Controls.Add(this.RebootSet);
            this.groupBox5.Controls.Add(this.label40);
            this.groupBox5.Controls.Add(this.label41);
            this.groupBox5.Controls.Add(this.label42);
            this.groupBox5.Controls.Add(this.label43);
            this.groupBox5.Controls.Add(this.label44);
            this.groupBox5.Controls.Add(this.label45);
            this.groupBox5.Controls.Add(this.label46);
            this.groupBox5.Controls.Add(this.label47);
            this.groupBox5.Controls.Add(this.label48);
            this.groupBox5.Location = new System.Drawing.Point(14, 413);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(792, 119);
            this.groupBox5.TabIndex = 138;
            this.groupBox5.TabStop = false;
            // 
            // Power16
            // 
            this.Power16.ForeColor = System.Drawing.Color.Red;
            this.Power16.Location = new System.Drawing.Point(647, 77);
            this.Power16.Name = "Power16";
            this.Power16.Size = new System.Drawing.Size(59, 23);
            this.Power16.TabIndex = 110;
            this.Power16.Text = "●";
            this.Power16.UseVisualStyleBackColor = true;
            this.Power16.Click += new System.EventHandler(this.Power1_Click);
            // 
            // Power15
            // 
            this.Power15.ForeColor = System.Drawing.Color.Red;
            this.Power15.Location = new System.Drawing.Point(561, 77);
            this.Power15.Name = "Power15";
            this.Power15.Size = new System.Drawing.Size(59, 23);
            this.Power15.TabIndex = 109;
            this.Power15.Text = "●";
            this.Power15.UseVisualStyleBackColor = true;
            this.Power15.Click += new System.EventHandler(this.Power1_Click);
            // 
            // Power14
            // 
            this.Power14.ForeColor = System.Drawing.Color.Red;
            this.Power14.Location = new System.Drawing.Point(471, 77);
            this.Power14.Name = "Power14";
            this.Power14.Size = new System.Drawing.Size(59, 23);
            this.Power14.TabIndex = 108;
            this.Power14.Text = "●";
            this.Power14.UseVisualStyleBackColor = true;
            this.Power14.Click += new System.EventHandler(this.Power1_Click);
            // 
            // Power13
            // 
            this.Power13.ForeColor = System.Drawing.Color.Red;
            this.Power13.Location = new System.Drawing.Point(387, 77);
            this.Power13.Name = "Power13";
            this.Power13.Size = new System.Drawing.Size(59, 23);
            this.Power13.TabIndex = 107;
            this.Power13.Text = "●";
            this.Power13.UseVisualStyleBackColor = true;
            this.Power13.Click += new System.EventHandler(this.Power1_Click);
            // 
            // Power12
            // 
            this.Power12.ForeColor = System.Drawing.Color.Red;
            this.Power12.Location = new System.Drawing.Point(303, 77);
            this.Power12.Name = "Power12";
            this.Power12.Size = new System.Drawing.Size(59, 23);
            this.Power12.TabIndex = 106;
            this.Power12.Text = "●";
            this.Power12.UseVisualStyleBackColor = true;
            this.Power12.Click += new System.EventHandler(this.Power1_Click);
            // 
            // Power11
            // 
            this.Power11.ForeColor = System.Drawing.Color.Red;
            this.Power11.Location = new System.Drawing.Point(215, 77);
            this.Power11.Name = "Power11";
            this.Power11.Size = new System.Drawing.Size(59, 23);
            this.Power11.TabIndex = 105;
            this.Power11.Text = "●";
            this.Power11.UseVisualStyleBackColor = true;
            this.Power11.Click += new System.EventHandler(this.Power1_Click);
            // 
            // Power10
            // 
            this.Power10.ForeColor = System.Drawing.Color.Red;
            this.Power10.Location = new System.Drawing.Point(129, 77);
            this.Power10.Name = "Power10";
            this.Power10.Size = new System.Drawing.Size(59, 23);
            this.Power10.TabIndex = 104;
            this.Power10.Text = "●";
            this.Power10.UseVisualStyleBackColor = true;
            this.Power10.Click += new System.EventHandler(this.Power1_Click);
            // 
            // Power9
            // 
            this.Power9.ForeColor = System.Drawing.Color.Red;
            this.Power9.Location = new System.Drawing.Point(43, 77);
            this.Power9.Name = "Power9";
            this.Power9.Size = new System.Drawing.Size(59, 23);
            this.Power9.TabIndex = 103;
            this.Power9.Text = "●";
            this.Power9.UseVisualStyleBackColor = true;
            this.Power9.Click += new System.EventHandler(this.Power1_Click);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(624, 82);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(17, 12);
            this.label49.TabIndex = 102;
            this.label49.Text = "16";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(538, 82);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(17, 12);
            this.label50.TabIndex = 101;
            this.label50.Text = "15";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(452, 82);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(17, 12);
            this.label51.TabIndex = 100;
            this.label51.Text = "14";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(366, 82);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(17, 12);
            this.label52.TabIndex = 99;
            this.label52.Text = "13";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(280, 82);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(17, 12);
            this.label53.TabIndex = 98;
            this.label53.Text = "12";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(194, 82);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(17, 12);
            this.label54.TabIndex = 97;
            this.label54.Text = "11";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(108, 82);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(17, 12);
            this.label55.TabIndex = 96;
            this.label55.Text = "10";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(22, 82);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(11, 12);
            this.label56.TabIndex = 95;
            this.label56.Text = "9";
            // 
            // Power8
            // 
            this.Power8.ForeColor = System.Drawing.Color.Red;
            this.Power8.Location = new System.Drawing.Point(647, 38);
            this.Power8.Name = "Power8";
            this.Power8.Size = new System.Drawing.Size(59, 23);
            this.Power8.TabIndex = 94;
            this.Power8.Text = "●";
            this.Power8.UseVisualStyleBackColor = true;
            this.Power8.Click += new System.EventHandler(this.Power1_Click);
            // 
            // Power7
            // 
            this.Power7.ForeColor = System.Drawing.Color.Red;
            this.Power7.Location = new System.Drawing.Point(561, 38);
            this.Power7.Name = "Power7";
            this.Power7.Size = new System.Drawing.Size(59, 23);
            this.Power7.TabIndex = 93;
            this.Power7.Text = "●";
            this.Power7.UseVisualStyleBackColor = true;
            this.Power7.Click += new System.EventHandler(this.Power1_Click);
            // 
            // Power6
            // 
            this.Power6.ForeColor = System.Drawing.Color.Red;
            this.Power6.Location = new System.Drawing.Point(471, 38);
            this.Power6.Name = "Power6";
            this.Power6.Size = new System.Drawing.Size(59, 23);
            this.Power6.TabIndex = 92;
            this.Power6.Text = "●";
            this.Power6.UseVisualStyleBackColor = true;
            this.Power6.Click += new System.EventHandler(this.Power1_Click);
            // 
            // Power5
            // 
            this.Power5.ForeColor = System.Drawing.Color.Red;
            this.Power5.Location = new System.Drawing.Point(387, 38);
            this.Power5.Name = "Power5";
            this.Power5.Size = new System.Drawing.Size(59, 23);
            this.Power5.TabIndex = 91;
            this.Power5.Text = "●";
            this.Power5.UseVisualStyleBackColor = true;
            this.Power5.Click += new System.EventHandler(this.Power1_Click);
            // 
            // Power4
            // 
            this.Power4.ForeColor = System.Drawing.Color.Red;
            this.Power4.Location = new System.Drawing.Point(303, 38);
            this.Power4.Name = "Power4";
            this.Power4.Size = new System.Drawing.Size(59, 23);
            this.Power4.TabIndex = 90;
            this.Power4.Text = "●";
            this.Power4.UseVisualStyleBackColor = true;
            this.Power4.Click += new System.EventHandler(this.Power1_Click);
            // 
            // Power3
            // 
            this.Power3.ForeColor = System.Drawing.Color.Red;
            this.Power3.Location = new System.Drawing.Point(215, 38);
            this.Power3.Name = "Power3";
            this.Power3.Size = new System.Drawing.Size(59, 23);
            this.Power3.TabIndex = 89;
            this.Power3.Text = "●";
            this.Power3.UseVisualStyleBackColor = true;
            this.Power3.Click += new System.EventHandler(this.Power1_Click);
            // 
            // Power2
            // 
            this.Power2.ForeColor = System.Drawing.Color.Red;
            this.Power2.Location = new System.Drawing.Point(129, 38);
            this.Power2.Name = "Power2";
            this.Power2.Size = new System.Drawing.Size(59, 23);
            this.Power2.TabIndex = 88;
            this.Power2.Text = "●";
            this.Power2.UseVisualStyleBackColor = true;
            this.Power2.Click += new System.EventHandler(this.Power1_Click);
            // 
            // Power1
            // 
            this.Power1.ForeColor = System.Drawing.Color.Red;
            this.Power1.Location = new System.Drawing.Point(43, 38);
            this.Power1.Name = "Power1";
            this.Power1.Size = new System.Drawing.Size(59, 23);
            this.Power1.TabIndex = 87;
            this.Power1.Text = "●";
            this.Power1.UseVisualStyleBackColor = true;
            this.Power1.Click += new System.EventHandler(this.Power1_Click);
            // 
            // UserDefined
            // 
            this.UserDefined.AutoSize = true;
            this.UserDefined.Location = new System.Drawing.Point(222, 15);
            this.UserDefined.Name = "UserDefined";
            this.UserDefined.Size = new System.Drawing.Size(83, 16);
            this.UserDefined.TabIndex = 47;
            this.UserDefined.Text = "自定义状态";
            this.UserDefined.UseVisualStyleBackColor = true;
            this.UserDefined.CheckedChanged += new System.EventHandler(this.BeforeClose_CheckedChanged);
            // 
            // BeforeClose
            // 
            this.BeforeClose.AutoSize = true;
            this.BeforeClose.Location = new System.Drawing.Point(136, 15);
            this.BeforeClose.Name = "BeforeClose";
            this.BeforeClose.Size = new System.Drawing.Size(83, 16);
            this.BeforeClose.TabIndex = 46;
            this.BeforeClose.Text = "断电前状态";
            this.BeforeClose.UseVisualStyleBackColor = true;
            this.BeforeClose.CheckedChanged += new System.EventHandler(this.BeforeClose_CheckedChanged);
            // 
            // RebootSet
            // 
            this.RebootSet.Enabled = false;
            this.RebootSet.ForeColor = System.Drawing.Color.Blue;
            this.RebootSet.Location = new System.Drawing.Point(718, 37);
            this.RebootSet.Name = "RebootSet";
            this.RebootSet.Size = new System.Drawing.Size(59, 23);
            this.RebootSet.TabIndex = 45;
            this.RebootSet.Text = "设置";
            this.RebootSet.UseVisualStyleBackColor = true;
            this.RebootSet.Click += new System.EventHandler(this.RebootSet_Click);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(624, 43);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(17, 12);
            this.label40.TabIndex = 36;
            this.label40.Text = "八";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(538, 43);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(17, 12);
            this.label41.TabIndex = 34;
            this.label41.Text = "七";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(452, 43);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(17, 12);
            this.label42.TabIndex = 32;
            this.label42.Text = "六";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(366, 43);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(17, 12);
            this.label43.TabIndex = 30;
            this.label43.Text = "五";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(280, 43);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(17, 12);
            this.label44.TabIndex = 28;
            this.label44.Text = "四";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(194, 43);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(17, 12);
            this.label45.TabIndex = 26;
            this.label45.Text = "三";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(108, 43);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(17, 12);
            this.label46.TabIndex = 24;
            this.label46.Text = "二";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(22, 43);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(17, 12);
            this.label47.TabIndex = 22;
            this.label47.Text = "一";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(15, 17);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(101, 12);
            this.label48.TabIndex = 5;
            this.label48.Text = "断电重启状态设置";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // BaseControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(827, 615);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CommandText);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "BaseControl";
            this.Text = "基本设置";
            this.Load += new System.EventHandler(this.BaseControl_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BaseControl_FormClosed);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numID)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDelay16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDelay15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDelay14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDelay13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDelay12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDelay11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDelay10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDelay9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDelay8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDelay7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDelay6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDelay5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDelay4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDelay3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDelay2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseDelay1)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDelay16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDelay15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDelay14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDelay13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDelay12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDelay11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDelay10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDelay9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDelay8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDelay7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDelay6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDelay5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDelay4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDelay3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDelay2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenDelay1)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button resetID;
        private System.Windows.Forms.NumericUpDown numID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button UnlockPanel;
        private System.Windows.Forms.Button LockPanel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox Lock1516;
        private System.Windows.Forms.CheckBox Lock1314;
        private System.Windows.Forms.CheckBox Lock1112;
        private System.Windows.Forms.CheckBox Lock910;
        private System.Windows.Forms.CheckBox Lock78;
        private System.Windows.Forms.CheckBox Lock56;
        private System.Windows.Forms.CheckBox Lock34;
        private System.Windows.Forms.CheckBox Lock12;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox CommandText;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.NumericUpDown CloseDelay16;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.NumericUpDown CloseDelay15;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.NumericUpDown CloseDelay14;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.NumericUpDown CloseDelay13;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.NumericUpDown CloseDelay12;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.NumericUpDown CloseDelay11;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.NumericUpDown CloseDelay10;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.NumericUpDown CloseDelay9;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Button SetCloseDelay;
        private System.Windows.Forms.NumericUpDown CloseDelay8;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown CloseDelay7;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown CloseDelay6;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown CloseDelay5;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown CloseDelay4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown CloseDelay3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown CloseDelay2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown CloseDelay1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.NumericUpDown OpenDelay16;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown OpenDelay15;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown OpenDelay14;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.NumericUpDown OpenDelay13;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.NumericUpDown OpenDelay12;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.NumericUpDown OpenDelay11;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.NumericUpDown OpenDelay10;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.NumericUpDown OpenDelay9;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Button SetOpenDelay;
        private System.Windows.Forms.NumericUpDown OpenDelay8;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown OpenDelay7;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown OpenDelay6;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown OpenDelay5;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown OpenDelay4;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown OpenDelay3;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown OpenDelay2;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown OpenDelay1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label7;
        private System.IO.Ports.SerialPort comport;
        private System.Windows.Forms.Button SetCloseDelay2;
        private System.Windows.Forms.Button SetOpenDelay2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button Power8;
        private System.Windows.Forms.Button Power7;
        private System.Windows.Forms.Button Power6;
        private System.Windows.Forms.Button Power5;
        private System.Windows.Forms.Button Power4;
        private System.Windows.Forms.Button Power3;
        private System.Windows.Forms.Button Power2;
        private System.Windows.Forms.Button Power1;
        private System.Windows.Forms.RadioButton UserDefined;
        private System.Windows.Forms.RadioButton BeforeClose;
        private System.Windows.Forms.Button RebootSet;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Button Power16;
        private System.Windows.Forms.Button Power15;
        private System.Windows.Forms.Button Power14;
        private System.Windows.Forms.Button Power13;
        private System.Windows.Forms.Button Power12;
        private System.Windows.Forms.Button Power11;
        private System.Windows.Forms.Button Power10;
        private System.Windows.Forms.Button Power9;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Timer timer1;
    }
}
