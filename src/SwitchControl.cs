using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.Net.Sockets;
using System.Threading;

namespace QuabeDex
{
	public class SwitchControl : System.Windows.Forms.Form
	{
        /// <summary>
        /// Read-only strip docked along the bottom that shows the last frame sent, as two hex
        /// digits and a space per byte.
        /// </summary>
        private System.Windows.Forms.TextBox CommandText;
        private System.Windows.Forms.Button SWset8;
        private System.Windows.Forms.Button SWset7;
        private System.Windows.Forms.Button SWset6;
        private System.Windows.Forms.Button SWset5;
        private System.Windows.Forms.Button SWset4;
        private System.Windows.Forms.Button SWset3;
        private System.Windows.Forms.Button SWset2;
        private System.Windows.Forms.Button SWset1;
        /// <summary>
        /// The sixteen Choose boxes all start checked. Only DoOperates reads them, where a checked
        /// box adds that channel's bit to the selection mask.
        /// </summary>
        private System.Windows.Forms.CheckBox Choose8;
        private System.Windows.Forms.CheckBox Choose7;
        private System.Windows.Forms.CheckBox Choose6;
        private System.Windows.Forms.CheckBox Choose5;
        private System.Windows.Forms.CheckBox Choose4;
        private System.Windows.Forms.CheckBox Choose3;
        private System.Windows.Forms.CheckBox Choose2;
        private System.Windows.Forms.CheckBox Choose1;
        private System.Windows.Forms.Button SWset16;
        private System.Windows.Forms.Button SWset15;
        private System.Windows.Forms.Button SWset14;
        private System.Windows.Forms.Button SWset13;
        private System.Windows.Forms.Button SWset12;
        private System.Windows.Forms.Button SWset11;
        private System.Windows.Forms.Button SWset10;
        private System.Windows.Forms.Button SWset9;
        private System.Windows.Forms.CheckBox Choose16;
        private System.Windows.Forms.CheckBox Choose15;
        private System.Windows.Forms.CheckBox Choose14;
        private System.Windows.Forms.CheckBox Choose13;
        private System.Windows.Forms.CheckBox Choose12;
        private System.Windows.Forms.CheckBox Choose11;
        private System.Windows.Forms.CheckBox Choose10;
        private System.Windows.Forms.CheckBox Choose9;
        /// <summary>
        /// Starts disabled. SingleCHoper_CheckedChanged enables it only while multi-port mode is
        /// selected.
        /// </summary>
        private System.Windows.Forms.Button DoOperates;
        private System.Windows.Forms.Button DoAllClose;
        private System.Windows.Forms.Button DoAllOpen;
        /// <summary>
        /// DoOperates uses the selected index to pick the high bits it adds to the delay byte.
        /// numDelay runs from 0 to 59.
        /// </summary>
        private System.Windows.Forms.ComboBox DelayPara;
        private System.Windows.Forms.NumericUpDown numDelay;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Built on components, so Dispose releases it. DataReceived is raised once at least six
        /// bytes are buffered.
        /// </summary>
        private System.IO.Ports.SerialPort comport;
        /// <summary>
        /// One-second timer that SetCommnad arms only on the TCP path. Its tick does a single read
        /// of the reply.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Radio pair that decides whether a channel button click sends a command at once (single)
        /// or only flips the button's color for DoOperates (multi).
        /// </summary>
        private System.Windows.Forms.RadioButton SingleCHoper;
        private System.Windows.Forms.RadioButton MoreCHOper;
        private System.Windows.Forms.Button QueryStatues;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private byte[] byRec = new byte[1024];
        /// <summary>
        /// Set by QueryS so that the next six-byte reply is read as a status bit map instead of a
        /// confirmation for pBtn. It is cleared when such a reply is handled.
        /// </summary>
        private bool bQuering = false;
        /// <summary>
        /// Count of bytes that the last serial or TCP read placed in byRec.
        /// </summary>
        private int iLength = 0;
        /// <summary>
        /// Device type from the caller. initFace and the frame-size choice in DoAllOpen, DoAllClose
        /// and DoOperates branch on it.
        /// </summary>
        private int type;
        /// <summary>
        /// Written into byte 2 of every frame through Convert.ToByte, which throws
        /// OverflowException for values outside 0 to 255.
        /// </summary>
        private int ID;
        /// <summary>
        /// 0 selects the serial port. Any other value selects the TCP connection.
        /// </summary>
        private int Control;
        /// <summary>
        /// COM port number when Control is 0, otherwise the TCP port.
        /// </summary>
        private int port;
        private string ip;
        private Button pBtn = null;

        /// <summary>
        /// Set only on the TCP path of SwitchControl_Load. FormClosed checks it for null to decide
        /// whether the stream needs closing.
        /// </summary>
        private TcpClient netClient;
        private NetworkStream ns;

        /// <summary>
        /// Only stores the connection settings and builds the controls. Nothing is opened until the
        /// Load event.
        /// </summary>
        public SwitchControl(int itype, int iID, int iControl,int iport, string sip)
        {
            type = itype;
            ID = iID;
            Control = iControl;
            port = iport;
            ip = sip;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components owns comport and timer1, since both were constructed with it, so
				// disposing it releases them too.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.CommandText = new System.Windows.Forms.TextBox();
            this.SWset8 = new System.Windows.Forms.Button();
            this.SWset7 = new System.Windows.Forms.Button();
            this.SWset6 = new System.Windows.Forms.Button();
            this.SWset5 = new System.Windows.Forms.Button();
            this.SWset4 = new System.Windows.Forms.Button();
            this.SWset3 = new System.Windows.Forms.Button();
            this.SWset2 = new System.Windows.Forms.Button();
            this.SWset1 = new System.Windows.Forms.Button();
            this.Choose8 = new System.Windows.Forms.CheckBox();
            this.Choose7 = new System.Windows.Forms.CheckBox();
            this.Choose6 = new System.Windows.Forms.CheckBox();
            this.Choose5 = new System.Windows.Forms.CheckBox();
            this.Choose4 = new System.Windows.Forms.CheckBox();
            this.Choose3 = new System.Windows.Forms.CheckBox();
            this.Choose2 = new System.Windows.Forms.CheckBox();
            this.Choose1 = new System.Windows.Forms.CheckBox();
            this.SWset16 = new System.Windows.Forms.Button();
            this.SWset15 = new System.Windows.Forms.Button();
            this.SWset14 = new System.Windows.Forms.Button();
            this.SWset13 = new System.Windows.Forms.Button();
            this.SWset12 = new System.Windows.Forms.Button();
            this.SWset11 = new System.Windows.Forms.Button();
            this.SWset10 = new System.Windows.Forms.Button();
            this.SWset9 = new System.Windows.Forms.Button();
            this.Choose16 = new System.Windows.Forms.CheckBox();
            this.Choose15 = new System.Windows.Forms.CheckBox();
            this.Choose14 = new System.Windows.Forms.CheckBox();
            this.Choose13 = new System.Windows.Forms.CheckBox();
            this.Choose12 = new System.Windows.Forms.CheckBox();
            this.Choose11 = new System.Windows.Forms.CheckBox();
            this.Choose10 = new System.Windows.Forms.CheckBox();
            this.Choose9 = new System.Windows.Forms.CheckBox();
            this.DoOperates = new System.Windows.Forms.Button();
            this.DoAllClose = new System.Windows.Forms.Button();
            this.DoAllOpen = new System.Windows.Forms.Button();
            this.DelayPara = new System.Windows.Forms.ComboBox();
            this.numDelay = new System.Windows.Forms.NumericUpDown();
            this.label35 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comport = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SingleCHoper = new System.Windows.Forms.RadioButton();
            this.MoreCHOper = new System.Windows.Forms.RadioButton();
            this.QueryStatues = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numDelay)).BeginInit();
            this.SuspendLayout();
            // 
            // CommandText
            // 
            this.CommandText.BackColor = System.Drawing.Color.White;
            this.CommandText.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.CommandText.Location = new System.Drawing.Point(0, 202);
            this.CommandText.Name = "CommandText";
            this.CommandText.ReadOnly = true;
            this.CommandText.Size = new System.Drawing.Size(787, 21);
            this.CommandText.TabIndex = 16;
            // 
            // SWset8
            // 
            this.SWset8.ForeColor = System.Drawing.Color.Red;
            this.SWset8.Location = new System.Drawing.Point(467, 77);
            this.SWset8.Name = "SWset8";
            this.SWset8.Size = new System.Drawing.Size(59, 23);
            this.SWset8.TabIndex = 110;
            this.SWset8.Text = "●";
            this.SWset8.UseVisualStyleBackColor = true;
            this.SWset8.Click += new System.EventHandler(this.SWset8_Click);
            // 
            // SWset7
            // 
            this.SWset7.ForeColor = System.Drawing.Color.Red;
            this.SWset7.Location = new System.Drawing.Point(403, 77);
            this.SWset7.Name = "SWset7";
            this.SWset7.Size = new System.Drawing.Size(59, 23);
            this.SWset7.TabIndex = 109;
            this.SWset7.Text = "●";
            this.SWset7.UseVisualStyleBackColor = true;
            this.SWset7.Click += new System.EventHandler(this.SWset7_Click);
            // 
            // SWset6
            // 
            this.SWset6.ForeColor = System.Drawing.Color.Red;
            this.SWset6.Location = new System.Drawing.Point(339, 77);
            this.SWset6.Name = "SWset6";
            this.SWset6.Size = new System.Drawing.Size(59, 23);
            this.SWset6.TabIndex = 108;
            this.SWset6.Text = "●";
            this.SWset6.UseVisualStyleBackColor = true;
            this.SWset6.Click += new System.EventHandler(this.SWset6_Click);
            // 
            // SWset5
            // 
            this.SWset5.ForeColor = System.Drawing.Color.Red;
            this.SWset5.Location = new System.Drawing.Point(275, 77);
            this.SWset5.Name = "SWset5";
            this.SWset5.Size = new System.Drawing.Size(59, 23);
            this.SWset5.TabIndex = 107;
            this.SWset5.Text = "●";
            this.SWset5.UseVisualStyleBackColor = true;
            this.SWset5.Click += new System.EventHandler(this.SWset5_Click);
            // 
            // SWset4
            // 
            this.SWset4.ForeColor = System.Drawing.Color.Red;
            this.SWset4.Location = new System.Drawing.Point(211, 77);
            this.SWset4.Name = "SWset4";
            this.SWset4.Size = new System.Drawing.Size(59, 23);
            this.SWset4.TabIndex = 106;
            this.SWset4.Text = "●";
            this.SWset4.UseVisualStyleBackColor = true;
            this.SWset4.Click += new System.EventHandler(this.SWset4_Click);
            // 
            // SWset3
            // 
            this.SWset3.ForeColor = System.Drawing.Color.Red;
            this.SWset3.Location = new System.Drawing.Point(147, 77);
            this.SWset3.Name = "SWset3";
            this.SWset3.Size = new System.Drawing.Size(59, 23);
            this.SWset3.TabIndex = 105;
            this.SWset3.Text = "●";
            this.SWset3.UseVisualStyleBackColor = true;
            this.SWset3.Click += new System.EventHandler(this.SWset3_Click);
            // 
            // SWset2
            // 
            this.SWset2.ForeColor = System.Drawing.Color.Red;
            this.SWset2.Location = new System.Drawing.Point(83, 77);
            this.SWset2.Name = "SWset2";
            this.SWset2.Size = new System.Drawing.Size(59, 23);
            this.SWset2.TabIndex = 104;
            this.SWset2.Text = "●";
            this.SWset2.UseVisualStyleBackColor = true;
            this.SWset2.Click += new System.EventHandler(this.SWset2_Click);
            // 
            // SWset1
            // 
            this.SWset1.ForeColor = System.Drawing.Color.Red;
            this.SWset1.Location = new System.Drawing.Point(19, 77);
            this.SWset1.Name = "SWset1";
            this.SWset1.Size = new System.Drawing.Size(59, 23);
            this.SWset1.TabIndex = 103;
            this.SWset1.Text = "●";
            this.SWset1.UseVisualStyleBackColor = true;
            this.SWset1.Click += new System.EventHandler(this.SWset1_Click);
            // 
            // Choose8
            // 
            this.Choose8.AutoSize = true;
            this.Choose8.Checked = true;
            this.Choose8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Choose8.ForeColor = System.Drawing.Color.Red;
            this.Choose8.Location = new System.Drawing.Point(468, 52);
            this.Choose8.Name = "Choose8";
            this.Choose8.Size = new System.Drawing.Size(60, 16);
            this.Choose8.TabIndex = 102;
            this.Choose8.Text = "选择八";
            this.Choose8.UseVisualStyleBackColor = true;
            // 
            // Choose7
            // 
            this.Choose7.AutoSize = true;
            this.Choose7.Checked = true;
            this.Choose7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Choose7.ForeColor = System.Drawing.Color.Red;
            this.Choose7.Location = new System.Drawing.Point(404, 52);
            this.Choose7.Name = "Choose7";
            this.Choose7.Size = new System.Drawing.Size(60, 16);
            this.Choose7.TabIndex = 101;
            this.Choose7.Text = "选择七";
            this.Choose7.UseVisualStyleBackColor = true;
            // 
            // Choose6
            // 
            this.Choose6.AutoSize = true;
            this.Choose6.Checked = true;
            this.Choose6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Choose6.ForeColor = System.Drawing.Color.Red;
            this.Choose6.Location = new System.Drawing.Point(340, 52);
            this.Choose6.Name = "Choose6";
            this.Choose6.Size = new System.Drawing.Size(60, 16);
            this.Choose6.TabIndex = 100;
            this.Choose6.Text = "选择六";
            this.Choose6.UseVisualStyleBackColor = true;
            // 
            // Choose5
            // 
            this.Choose5.AutoSize = true;
            this.Choose5.Checked = true;
            this.Choose5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Choose5.ForeColor = System.Drawing.Color.Red;
            this.Choose5.Location = new System.Drawing.Point(276, 52);
            this.Choose5.Name = "Choose5";
            this.Choose5.Size = new System.Drawing.Size(60, 16);
            this.Choose5.TabIndex = 99;
            this.Choose5.Text = "选择五";
            this.Choose5.UseVisualStyleBackColor = true;
            // 
            // Choose4
            // 
            this.Choose4.AutoSize = true;
            this.Choose4.Checked = true;
            this.Choose4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Choose4.ForeColor = System.Drawing.Color.Red;
            this.Choose4.Location = new System.Drawing.Point(212, 52);
            this.Choose4.Name = "Choose4";
            this.Choose4.Size = new System.Drawing.Size(60, 16);
            this.Choose4.TabIndex = 98;
            this.Choose4.Text = "选择四";
            this.Choose4.UseVisualStyleBackColor = true;
            // 
            // Choose3
            // 
            this.Choose3.AutoSize = true;
            this.Choose3.Checked = true;
            this.Choose3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Choose3.ForeColor = System.Drawing.Color.Red;
            this.Choose3.Location = new System.Drawing.Point(148, 52);
            this.Choose3.Name = "Choose3";
            this.Choose3.Size = new System.Drawing.Size(60, 16);
            this.Choose3.TabIndex = 97;
            this.Choose3.Text = "选择三";
            this.Choose3.UseVisualStyleBackColor = true;
            // 
            // Choose2
            // 
            this.Choose2.AutoSize = true;
            this.Choose2.Checked = true;
            this.Choose2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Choose2.ForeColor = System.Drawing.Color.Red;
            this.Choose2.Location = new System.Drawing.Point(84, 52);
            this.Choose2.Name = "Choose2";
            this.Choose2.Size = new System.Drawing.Size(60, 16);
            this.Choose2.TabIndex = 96;
            this.Choose2.Text = "选择二";
            this.Choose2.UseVisualStyleBackColor = true;
            // 
            // Choose1
            // 
            this.Choose1.AutoSize = true;
            this.Choose1.Checked = true;
            this.Choose1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Choose1.ForeColor = System.Drawing.Color.Red;
            this.Choose1.Location = new System.Drawing.Point(20, 52);
            this.Choose1.Name = "Choose1";
            this.Choose1.Size = new System.Drawing.Size(60, 16);
            this.Choose1.TabIndex = 95;
            this.Choose1.Text = "选择一";
            this.Choose1.UseVisualStyleBackColor = true;
            // 
            // SWset16
            // 
            this.SWset16.ForeColor = System.Drawing.Color.Red;
            this.SWset16.Location = new System.Drawing.Point(467, 133);
            this.SWset16.Name = "SWset16";
            this.SWset16.Size = new System.Drawing.Size(59, 23);
            this.SWset16.TabIndex = 126;
            this.SWset16.Text = "●";
            this.SWset16.UseVisualStyleBackColor = true;
            this.SWset16.Click += new System.EventHandler(this.SWset16_Click);
            // 
            // SWset15
            // 
            this.SWset15.ForeColor = System.Drawing.Color.Red;
            this.SWset15.Location = new System.Drawing.Point(403, 133);
            this.SWset15.Name = "SWset15";
            this.SWset15.Size = new System.Drawing.Size(59, 23);
            this.SWset15.TabIndex = 125;
            this.SWset15.Text = "●";
            this.SWset15.UseVisualStyleBackColor = true;
            this.SWset15.Click += new System.EventHandler(this.SWset15_Click);
            // 
            // SWset14
            // 
            this.SWset14.ForeColor = System.Drawing.Color.Red;
            this.SWset14.Location = new System.Drawing.Point(339, 133);
            this.SWset14.Name = "SWset14";
            this.SWset14.Size = new System.Drawing.Size(59, 23);
            this.SWset14.TabIndex = 124;
            this.SWset14.Text = "●";
            this.SWset14.UseVisualStyleBackColor = true;
            this.SWset14.Click += new System.EventHandler(this.SWset14_Click);
            // 
            // SWset13
            // 
            this.SWset13.ForeColor = System.Drawing.Color.Red;
            this.SWset13.Location = new System.Drawing.Point(275, 133);
            this.SWset13.Name = "SWset13";
            this.SWset13.Size = new System.Drawing.Size(59, 23);
            this.SWset13.TabIndex = 123;
            this.SWset13.Text = "●";
            this.SWset13.UseVisualStyleBackColor = true;
            this.SWset13.Click += new System.EventHandler(this.SWset13_Click);
            // 
            // SWset12
            // 
            this.SWset12.ForeColor = System.Drawing.Color.Red;
            this.SWset12.Location = new System.Drawing.Point(211, 133);
            this.SWset12.Name = "SWset12";
            this.SWset12.Size = new System.Drawing.Size(59, 23);
            this.SWset12.TabIndex = 122;
            this.SWset12.Text = "●";
            this.SWset12.UseVisualStyleBackColor = true;
            this.SWset12.Click += new System.EventHandler(this.SWset12_Click);
            // 
            // SWset11
            // 
            this.SWset11.ForeColor = System.Drawing.Color.Red;
            this.SWset11.Location = new System.Drawing.Point(147, 133);
            this.SWset11.Name = "SWset11";
            this.SWset11.Size = new System.Drawing.Size(59, 23);
            this.SWset11.TabIndex = 121;
            this.SWset11.Text = "●";
            this.SWset11.UseVisualStyleBackColor = true;
            this.SWset11.Click += new System.EventHandler(this.SWset11_Click);
            // 
            // SWset10
            // 
            this.SWset10.ForeColor = System.Drawing.Color.Red;
            this.SWset10.Location = new System.Drawing.Point(83, 133);
            this.SWset10.Name = "SWset10";
            this.SWset10.Size = new System.Drawing.Size(59, 23);
            this.SWset10.TabIndex = 120;
            this.SWset10.Text = "●";
            this.SWset10.UseVisualStyleBackColor = true;
            this.SWset10.Click += new System.EventHandler(this.SWset10_Click);
            // 
            // SWset9
            // 
            this.SWset9.ForeColor = System.Drawing.Color.Red;
            this.SWset9.Location = new System.Drawing.Point(19, 133);
            this.SWset9.Name = "SWset9";
            this.SWset9.Size = new System.Drawing.Size(59, 23);
            this.SWset9.TabIndex = 119;
            this.SWset9.Text = "●";
            this.SWset9.UseVisualStyleBackColor = true;
            this.SWset9.Click += new System.EventHandler(this.SWset9_Click);
            // 
            // Choose16
            // 
            this.Choose16.AutoSize = true;
            this.Choose16.Checked = true;
            this.Choose16.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Choose16.ForeColor = System.Drawing.Color.Red;
            this.Choose16.Location = new System.Drawing.Point(468, 108);
            this.Choose16.Name = "Choose16";
            this.Choose16.Size = new System.Drawing.Size(60, 16);
            this.Choose16.TabIndex = 118;
            this.Choose16.Text = "选择16";
            this.Choose16.UseVisualStyleBackColor = true;
            // 
            // Choose15
            // 
            this.Choose15.AutoSize = true;
            this.Choose15.Checked = true;
            this.Choose15.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Choose15.ForeColor = System.Drawing.Color.Red;
            this.Choose15.Location = new System.Drawing.Point(404, 108);
            this.Choose15.Name = "Choose15";
            this.Choose15.Size = new System.Drawing.Size(60, 16);
            this.Choose15.TabIndex = 117;
            this.Choose15.Text = "选择15";
            this.Choose15.UseVisualStyleBackColor = true;
            // 
            // Choose14
            // 
            this.Choose14.AutoSize = true;
            this.Choose14.Checked = true;
            this.Choose14.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Choose14.ForeColor = System.Drawing.Color.Red;
            this.Choose14.Location = new System.Drawing.Point(340, 108);
            this.Choose14.Name = "Choose14";
            this.Choose14.Size = new System.Drawing.Size(60, 16);
            this.Choose14.TabIndex = 116;
            this.Choose14.Text = "选择14";
            this.Choose14.UseVisualStyleBackColor = true;
            // 
            // Choose13
            // 
            this.Choose13.AutoSize = true;
            this.Choose13.Checked = true;
            this.Choose13.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Choose13.ForeColor = System.Drawing.Color.Red;
            this.Choose13.Location = new System.Drawing.Point(276, 108);
            this.Choose13.Name = "Choose13";
            this.Choose13.Size = new System.Drawing.Size(60, 16);
            this.Choose13.TabIndex = 115;
            this.Choose13.Text = "选择13";
            this.Choose13.UseVisualStyleBackColor = true;
            // 
            // Choose12
            // 
            this.Choose12.AutoSize = true;
            this.Choose12.Checked = true;
            this.Choose12.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Choose12.ForeColor = System.Drawing.Color.Red;
            this.Choose12.Location = new System.Drawing.Point(212, 108);
            this.Choose12.Name = "Choose12";
            this.Choose12.Size = new System.Drawing.Size(60, 16);
            this.Choose12.TabIndex = 114;
            this.Choose12.Text = "选择12";
            this.Choose12.UseVisualStyleBackColor = true;
            // 
            // Choose11
            // 
            this.Choose11.AutoSize = true;
            this.Choose11.Checked = true;
            this.Choose11.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Choose11.ForeColor = System.Drawing.Color.Red;
            this.Choose11.Location = new System.Drawing.Point(148, 108);
            this.Choose11.Name = "Choose11";
            this.Choose11.Size = new System.Drawing.Size(60, 16);
            this.Choose11.TabIndex = 113;
            this.Choose11.Text = "选择11";
            this.Choose11.UseVisualStyleBackColor = true;
            // 
            // Choose10
            // 
            this.Choose10.AutoSize = true;
            this.Choose10.Checked = true;
            this.Choose10.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Choose10.ForeColor = System.Drawing.Color.Red;
            this.Choose10.Location = new System.Drawing.Point(84, 108);
            this.Choose10.Name = "Choose10";
            this.Choose10.Size = new System.Drawing.Size(60, 16);
            this.Choose10.TabIndex = 112;
            this.Choose10.Text = "选择10";
            this.Choose10.UseVisualStyleBackColor = true;
            // 
            // Choose9
            // 
            this.Choose9.AutoSize = true;
            this.Choose9.Checked = true;
            this.Choose9.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Choose9.ForeColor = System.Drawing.Color.Red;
            this.Choose9.Location = new System.Drawing.Point(20, 108);
            this.Choose9.Name = "Choose9";
            this.Choose9.Size = new System.Drawing.Size(54, 16);
            this.Choose9.TabIndex = 111;
            this.Choose9.Text = "选择9";
            this.Choose9.UseVisualStyleBackColor = true;
            // 
            // DoOperates
            // 
            this.DoOperates.Enabled = false;
            this.DoOperates.ForeColor = System.Drawing.Color.Blue;
            this.DoOperates.Location = new System.Drawing.Point(547, 133);
            this.DoOperates.Name = "DoOperates";
            this.DoOperates.Size = new System.Drawing.Size(201, 23);
            this.DoOperates.TabIndex = 127;
            this.DoOperates.Text = "多端口组合执行操作";
            this.DoOperates.UseVisualStyleBackColor = true;
            this.DoOperates.Click += new System.EventHandler(this.DoOperates_Click);
            // 
            // DoAllClose
            // 
            this.DoAllClose.ForeColor = System.Drawing.Color.Blue;
            this.DoAllClose.Location = new System.Drawing.Point(655, 52);
            this.DoAllClose.Name = "DoAllClose";
            this.DoAllClose.Size = new System.Drawing.Size(93, 23);
            this.DoAllClose.TabIndex = 132;
            this.DoAllClose.Text = "时序全关";
            this.DoAllClose.UseVisualStyleBackColor = true;
            this.DoAllClose.Click += new System.EventHandler(this.DoAllClose_Click);
            // 
            // DoAllOpen
            // 
            this.DoAllOpen.ForeColor = System.Drawing.Color.Blue;
            this.DoAllOpen.Location = new System.Drawing.Point(541, 52);
            this.DoAllOpen.Name = "DoAllOpen";
            this.DoAllOpen.Size = new System.Drawing.Size(93, 23);
            this.DoAllOpen.TabIndex = 131;
            this.DoAllOpen.Text = "时序全开";
            this.DoAllOpen.UseVisualStyleBackColor = true;
            this.DoAllOpen.Click += new System.EventHandler(this.DoAllOpen_Click);
            // 
            // DelayPara
            // 
            this.DelayPara.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DelayPara.FormattingEnabled = true;
            this.DelayPara.Items.AddRange(new object[] {
            "秒钟",
            "分钟",
            "小时"});
            this.DelayPara.Location = new System.Drawing.Point(693, 104);
            this.DelayPara.Name = "DelayPara";
            this.DelayPara.Size = new System.Drawing.Size(55, 20);
            this.DelayPara.TabIndex = 130;
            // 
            // numDelay
            // 
            this.numDelay.ForeColor = System.Drawing.Color.Blue;
            this.numDelay.Location = new System.Drawing.Point(611, 104);
            this.numDelay.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numDelay.Name = "numDelay";
            this.numDelay.Size = new System.Drawing.Size(65, 21);
            this.numDelay.TabIndex = 129;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(544, 108);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(53, 12);
            this.label35.TabIndex = 128;
            this.label35.Text = "延时参数";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 179);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 133;
            this.label1.Text = "对应指令代码";
            // 
            // comport
            // 
            this.comport.ReceivedBytesThreshold = 6;
            this.comport.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.comport_DataReceived);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // SingleCHoper
            // 
            this.SingleCHoper.AutoSize = true;
            this.SingleCHoper.Checked = true;
            this.SingleCHoper.Location = new System.Drawing.Point(24, 24);
            this.SingleCHoper.Name = "SingleCHoper";
            this.SingleCHoper.Size = new System.Drawing.Size(83, 16);
            this.SingleCHoper.TabIndex = 134;
            this.SingleCHoper.TabStop = true;
            this.SingleCHoper.Text = "单端口操作";
            this.SingleCHoper.UseVisualStyleBackColor = true;
            this.SingleCHoper.CheckedChanged += new System.EventHandler(this.SingleCHoper_CheckedChanged);
            // 
            // MoreCHOper
            // 
            this.MoreCHOper.AutoSize = true;
            this.MoreCHOper.Location = new System.Drawing.Point(160, 24);
            this.MoreCHOper.Name = "MoreCHOper";
            this.MoreCHOper.Size = new System.Drawing.Size(107, 16);
            this.MoreCHOper.TabIndex = 135;
            this.MoreCHOper.Text = "多端口组合操作";
            this.MoreCHOper.UseVisualStyleBackColor = true;
            this.MoreCHOper.CheckedChanged += new System.EventHandler(this.SingleCHoper_CheckedChanged);
            // 
            // QueryStatues
            // 
            this.QueryStatues.ForeColor = System.Drawing.Color.Blue;
            this.QueryStatues.Location = new System.Drawing.Point(602, 17);
            this.QueryStatues.Name = "QueryStatues";
            this.QueryStatues.Size = new System.Drawing.Size(93, 23);
            this.QueryStatues.TabIndex = 136;
            this.QueryStatues.Text = "查询当前状态";
            this.QueryStatues.UseVisualStyleBackColor = true;
            this.QueryStatues.Click += new System.EventHandler(this.QueryStatues_Click);
            // 
            // SwitchControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(787, 223);
            this.Controls.Add(this.QueryStatues);
            this.Controls.Add(this.MoreCHOper);
            this.Controls.Add(this.SingleCHoper);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DoAllClose);
            this.Controls.Add(this.DoAllOpen);
            this.Controls.Add(this.DelayPara);
            this.Controls.Add(this.numDelay);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.DoOperates);
            this.Controls.Add(this.SWset16);
            this.Controls.Add(this.SWset15);
            this.Controls.Add(this.SWset14);
            this.Controls.Add(this.SWset13);
            this.Controls.Add(this.SWset12);
            this.Controls.Add(this.SWset11);
            this.Controls.Add(this.SWset10);
            this.Controls.Add(this.SWset9);
            this.Controls.Add(this.Choose16);
            this.Controls.Add(this.Choose15);
            this.Controls.Add(this.Choose14);
            this.Controls.Add(this.Choose13);
            this.Controls.Add(this.Choose12);
            this.Controls.Add(this.Choose11);
            this.Controls.Add(this.Choose10);
            this.Controls.Add(this.Choose9);
            this.Controls.Add(this.SWset8);
            this.Controls.Add(this.SWset7);
            this.Controls.Add(this.SWset6);
            this.Controls.Add(this.SWset5);
            this.Controls.Add(this.SWset4);
            this.Controls.Add(this.SWset3);
            this.Controls.Add(this.SWset2);
            this.Controls.Add(this.SWset1);
            this.Controls.Add(this.Choose8);
            this.Controls.Add(this.Choose7);
            this.Controls.Add(this.Choose6);
            this.Controls.Add(this.Choose5);
            this.Controls.Add(this.Choose4);
            this.Controls.Add(this.Choose3);
            this.Controls.Add(this.Choose2);
            this.Controls.Add(this.Choose1);
            this.Controls.Add(this.CommandText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "SwitchControl";
            this.Text = "控制测试";
            this.Load += new System.EventHandler(this.SwitchControl_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SwitchControl_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.numDelay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        /// <summary>
        /// Connects, then adjusts the controls and asks for the current state so the buttons start
        /// out matching the device. For example, Control 0 with port 3 opens "COM3", while Control
        /// 1 with port 502 connects by TCP to ip on port 502.
        /// </summary>
        private void SwitchControl_Load(object sender, EventArgs e)
        {
            if (Control == 0)
            {
                comport.PortName = "COM" + port.ToString();
                try
                {
                    comport.Open();
                }
                catch
                {
                    // On failure the form is disposed and the method returns before initFace and
                    // the status query, so no frame is ever sent.
                    MessageBox.Show("控制连接端口已经不存在或被其他程序占用，请选择其他端口或关闭占用端口的程序。");
                    Dispose();
                    return;
                }
            }
            else
            {
                try
                {
                    // This TcpClient constructor resolves the host and connects synchronously, so
                    // the window stays blocked until the connection succeeds or throws.
                    netClient = new TcpClient(ip, port);
                    ns = netClient.GetStream();
                }
                catch
                {
                    MessageBox.Show("网络连接失败，请检查IP地址和端口是否正确。");
                    Dispose();
                    return;
                }
            }
            
            initFace();
            // The query sets bQuering, so the first six-byte reply recolors all sixteen buttons
            // from the device's state.
            QueryStatues_Click(sender, e);
        }

        /// <summary>
        /// Disables the channels the device type does not have. Type 1 keeps channels 1 to 6, types
        /// 3 to 9 and 14 to 18 keep 1 to 8, and any other type keeps all sixteen. The blocks are
        /// not exclusive: type 4 passes both the second and the third.
        /// </summary>
        private void initFace()
        {
            if (type == 1)
            {
                Choose7.Enabled = false;
                Choose8.Enabled = false;
                Choose9.Enabled = false;
                Choose10.Enabled = false;
                Choose11.Enabled = false;
                Choose12.Enabled = false;
                Choose13.Enabled = false;
                Choose14.Enabled = false;
                Choose15.Enabled = false;
                Choose16.Enabled = false;
                SWset7.Enabled = false;
                SWset8.Enabled = false;
                SWset9.Enabled = false;
                SWset10.Enabled = false;
                SWset11.Enabled = false;
                SWset12.Enabled = false;
                SWset13.Enabled = false;
                SWset14.Enabled = false;
                SWset15.Enabled = false;
                SWset16.Enabled = false;
            }
            // && binds tighter than ||, so this means type is in 3..9 or in 14..18. Type 1 falls
            // outside both ranges and is handled only by the block above.
            if (type >= 3 && type <= 9 || type >= 14 && type <= 18)
            {
                Choose9.Enabled = false;
                Choose10.Enabled = false;
                Choose11.Enabled = false;
                Choose12.Enabled = false;
                Choose13.Enabled = false;
                Choose14.Enabled = false;
                Choose15.Enabled = false;
                Choose16.Enabled = false;
                SWset9.Enabled = false;
                SWset10.Enabled = false;
                SWset11.Enabled = false;
                SWset12.Enabled = false;
                SWset13.Enabled = false;
                SWset14.Enabled = false;
                SWset15.Enabled = false;
                SWset16.Enabled = false;
            }
            // Checking MoreCHOper in code unchecks SingleCHoper in the same container and raises
            // SingleCHoper_CheckedChanged, which enables DoOperates. With both radios disabled,
            // type 4 stays in multi-port mode.
            if (type == 4)
            {
                SingleCHoper.Enabled = false;
                MoreCHOper.Enabled = false;
                MoreCHOper.Checked = true;
            }

        }

        private void comport_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // DataReceived runs on the port's own thread, so the reply is read and shown on the
            // window's thread, where the buttons and the fields they share are changed.
            if (InvokeRequired)
            {
                BeginInvoke(new System.IO.Ports.SerialDataReceivedEventHandler(comport_DataReceived), sender, e);
                return;
            }
            iLength = comport.BytesToRead;
            comport.Read(byRec, 0, iLength);
            comport.ReceivedBytesThreshold = 6;
            TodoFeedback();
        }
        /// <summary>
        /// Interprets the last reply held in byRec. Only a reply of exactly six bytes changes any
        /// color. pBtn is cleared whatever the length, so a later reply cannot toggle a button from
        /// an older click.
        /// </summary>
        private void TodoFeedback()
        {
            if (iLength == 6)
            {
                // Status reply: byte 4 holds channels 1 to 8 and byte 5 channels 9 to 16, lowest
                // bit first. A set bit paints the button red and a clear bit paints it black. For
                // example, byRec[4] = 0x05 and byRec[5] = 0x80 make SWset1, SWset3 and SWset16 red
                // and the other thirteen black.
                if (bQuering)
                {
                    bQuering = false;
                    if ((byRec[4] & 0x01) > 0) SWset1.ForeColor = Color.Red; else SWset1.ForeColor = Color.Black;
                    if ((byRec[4] & 0x02) > 0) SWset2.ForeColor = Color.Red; else SWset2.ForeColor = Color.Black;
                    if ((byRec[4] & 0x04) > 0) SWset3.ForeColor = Color.Red; else SWset3.ForeColor = Color.Black;
                    if ((byRec[4] & 0x08) > 0) SWset4.ForeColor = Color.Red; else SWset4.ForeColor = Color.Black;
                    if ((byRec[4] & 0x10) > 0) SWset5.ForeColor = Color.Red; else SWset5.ForeColor = Color.Black;
                    if ((byRec[4] & 0x20) > 0) SWset6.ForeColor = Color.Red; else SWset6.ForeColor = Color.Black;
                    if ((byRec[4] & 0x40) > 0) SWset7.ForeColor = Color.Red; else SWset7.ForeColor = Color.Black;
                    if ((byRec[4] & 0x80) > 0) SWset8.ForeColor = Color.Red; else SWset8.ForeColor = Color.Black;
                    // Channels disabled by initFace are still recolored here, since disabling does
                    // not stop ForeColor changes.
                    if ((byRec[5] & 0x01) > 0) SWset9.ForeColor = Color.Red; else SWset9.ForeColor = Color.Black;
                    if ((byRec[5] & 0x02) > 0) SWset10.ForeColor = Color.Red; else SWset10.ForeColor = Color.Black;
                    if ((byRec[5] & 0x04) > 0) SWset11.ForeColor = Color.Red; else SWset11.ForeColor = Color.Black;
                    if ((byRec[5] & 0x08) > 0) SWset12.ForeColor = Color.Red; else SWset12.ForeColor = Color.Black;
                    if ((byRec[5] & 0x10) > 0) SWset13.ForeColor = Color.Red; else SWset13.ForeColor = Color.Black;
                    if ((byRec[5] & 0x20) > 0) SWset14.ForeColor = Color.Red; else SWset14.ForeColor = Color.Black;
                    if ((byRec[5] & 0x40) > 0) SWset15.ForeColor = Color.Red; else SWset15.ForeColor = Color.Black;
                    if ((byRec[5] & 0x80) > 0) SWset16.ForeColor = Color.Red; else SWset16.ForeColor = Color.Black;
                }
                else if (pBtn != null)
                {
                    // Confirmation for a single-channel command. The button's color flips only
                    // now, after a six-byte reply, not when it is clicked.
                    if (pBtn.ForeColor == Color.Red)
                        pBtn.ForeColor = Color.Black; else pBtn.ForeColor = Color.Red;
                }
            }
            pBtn = null;
        }
        /// <summary>
        /// Releases whichever connection Load opened. The IsOpen check means nothing is done for
        /// the port when the serial open failed or the TCP path was used.
        /// </summary>
        private void SwitchControl_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (comport.IsOpen) comport.Close();
            if (netClient != null)
            {
                ns.Flush();
                ns.Close();
                netClient.Close();
            }
        }

        /// <summary>
        /// This is armed by SetCommnad on TCP only. It fires once about a second after sending,
        /// then disables itself and does one read of up to 1024 bytes. That read blocks the UI
        /// thread until data or an error arrives, or for one second at most.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling first makes the timer one-shot, so each SetCommnad call leads to exactly
            // one read. A later SetCommnad re-arms it.
            timer1.Enabled = false;
            try
            {
                NetworkStream stream = netClient.GetStream();
                stream.ReadTimeout = 1000;
                iLength = stream.Read(byRec, 0, byRec.Length);
                TodoFeedback();
            }
            catch
            {
                MessageBox.Show("无法接收到反馈");
            }
        }

        /// <summary>
        /// Wired to both radio buttons, so it runs for the one being unchecked as well as the one
        /// being checked. It only reads SingleCHoper, so both calls give the same result.
        /// </summary>
        private void SingleCHoper_CheckedChanged(object sender, EventArgs e)
        {
            if (SingleCHoper.Checked)
                DoOperates.Enabled = false;
            else
                DoOperates.Enabled = true;
        }

        /// <summary>
        /// Shows the frame, then writes it. On TCP it also arms timer1 so the reply is read about a
        /// second later. On serial the reply comes through comport_DataReceived. For example, bytes
        /// 0x0A and 0xFF would show as "0A FF ".
        /// </summary>
        private void SetCommnad(byte[] ipcsCommand)
        {
            CommandText.Text = "";
            for (int iloop = 0; iloop < ipcsCommand.Length; iloop++)
                CommandText.Text += ipcsCommand[iloop].ToString("X2") + " ";
            if (Control == 0)
                comport.Write(ipcsCommand, 0, ipcsCommand.Length);
            else
            {
                // A Windows Forms timer ticks through the message loop, so the read cannot start
                // until this click handler has returned.
                timer1.Enabled = true;
                ns.Write(ipcsCommand, 0, ipcsCommand.Length);
            }
        }
        /// <summary>
        /// Same as SetCommnad but without arming timer1, so on TCP no reply is read for these
        /// frames. DoAllOpen, DoAllClose and DoOperates use it, and each then calls QueryS, whose
        /// SetCommnad arms the timer.
        /// </summary>
        private void SetCommnad2(byte[] ipcsCommand)
        {
            CommandText.Text = "";
            for (int iloop = 0; iloop < ipcsCommand.Length; iloop++)
                CommandText.Text += ipcsCommand[iloop].ToString("X2") + " ";
            if (Control == 0)
                comport.Write(ipcsCommand, 0, ipcsCommand.Length);
            else
            {
                ns.Write(ipcsCommand, 0, ipcsCommand.Length);
            }
        }
        /// <summary>
        /// In single-port mode, sends a frame for channel 1 whose byte 6 is 0x01 when the button is
        /// not red and 0x00 when it is. The button is stored in pBtn so the reply can flip its
        /// color. In multi-port mode nothing is sent: the color flips at once and DoOperates reads
        /// it later.
        /// </summary>
        private void SWset1_Click(object sender, EventArgs e)
        {
            if (SingleCHoper.Checked)
            {
                // Stored before SetCommnad so that a reply handled afterwards finds the button to
                // flip.
                pBtn = (Button)sender;
                if (((Button)sender).ForeColor != Color.Red)
                {
                    // Only byte 6 differs between the two frames. Byte 2 is replaced with ID
                    // before sending.
                    byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x18, 0x02, 0x01, 0x01, 0xAC };
                    ipcsComd[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsComd);
                }
                else
                {
                    byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x18, 0x02, 0x01, 0x00, 0xAC };
                    ipcsComd[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsComd);
                }
            }
            else
            {
                // Multi-port mode: the color alone records the wanted state for the next
                // DoOperates.
                if (((Button)sender).ForeColor == Color.Red)
                    ((Button)sender).ForeColor = Color.Black; else ((Button)sender).ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Same as SWset1_Click for channel 2, with byte 5 of the frame set to 0x02.
        /// </summary>
        private void SWset2_Click(object sender, EventArgs e)
        {
            if (SingleCHoper.Checked)
            {
                pBtn = (Button)sender;
                if (((Button)sender).ForeColor != Color.Red)
                {
                    byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x18, 0x02, 0x02, 0x01, 0xAC };
                    ipcsComd[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsComd);
                }
                else
                {
                    byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x18, 0x02, 0x02, 0x00, 0xAC };
                    ipcsComd[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsComd);
                }
            }
            else
            {
                if (((Button)sender).ForeColor == Color.Red)
                    ((Button)sender).ForeColor = Color.Black; else ((Button)sender).ForeColor = Color.Red;
            }
        }
        /// <summary>
        /// Same as SWset1_Click for channel 3, with byte 5 set to 0x03.
        /// </summary>
        private void SWset3_Click(object sender, EventArgs e)
        {
            if (SingleCHoper.Checked)
            {
                pBtn = (Button)sender;
                if (((Button)sender).ForeColor != Color.Red)
                {
                    byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x18, 0x02, 0x03, 0x01, 0xAC };
                    ipcsComd[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsComd);
                }
                else
                {
                    byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x18, 0x02, 0x03, 0x00, 0xAC };
                    ipcsComd[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsComd);
                }
            }
            else
            {
                if (((Button)sender).ForeColor == Color.Red)
                    ((Button)sender).ForeColor = Color.Black; else ((Button)sender).ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Same as SWset1_Click for channel 4, with byte 5 set to 0x04.
        /// </summary>
        private void SWset4_Click(object sender, EventArgs e)
        {
            if (SingleCHoper.Checked)
            {
                pBtn = (Button)sender;
                if (((Button)sender).ForeColor != Color.Red)
                {
                    byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x18, 0x02, 0x04, 0x01, 0xAC };
                    ipcsComd[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsComd);
                }
                else
                {
                    byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x18, 0x02, 0x04, 0x00, 0xAC };
                    ipcsComd[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsComd);
                }
            }
            else
            {
                if (((Button)sender).ForeColor == Color.Red)
                    ((Button)sender).ForeColor = Color.Black; else ((Button)sender).ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Same as SWset1_Click for channel 5, with byte 5 set to 0x05.
        /// </summary>
        private void SWset5_Click(object sender, EventArgs e)
        {
            if (SingleCHoper.Checked)
            {
                pBtn = (Button)sender;
                if (((Button)sender).ForeColor != Color.Red)
                {
                    byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x18, 0x02, 0x05, 0x01, 0xAC };
                    ipcsComd[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsComd);
                }
                else
                {
                    byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x18, 0x02, 0x05, 0x00, 0xAC };
                    ipcsComd[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsComd);
                }
            }
            else
            {
                if (((Button)sender).ForeColor == Color.Red)
                    ((Button)sender).ForeColor = Color.Black; else ((Button)sender).ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Same as SWset1_Click for channel 6, with byte 5 set to 0x06.
        /// </summary>
        private void SWset6_Click(object sender, EventArgs e)
        {
            if (SingleCHoper.Checked)
            {
                pBtn = (Button)sender;
                if (((Button)sender).ForeColor != Color.Red)
                {
                    byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x18, 0x02, 0x06, 0x01, 0xAC };
                    ipcsComd[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsComd);
                }
                else
                {
                    byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x18, 0x02, 0x06, 0x00, 0xAC };
                    ipcsComd[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsComd);
                }
            }
            else
            {
                if (((Button)sender).ForeColor == Color.Red)
                    ((Button)sender).ForeColor = Color.Black; else ((Button)sender).ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Same as SWset1_Click for channel 7, with byte 5 set to 0x07. It is disabled for type 1.
        /// </summary>
        private void SWset7_Click(object sender, EventArgs e)
        {
            if (SingleCHoper.Checked)
            {
                pBtn = (Button)sender;
                if (((Button)sender).ForeColor != Color.Red)
                {
                    byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x18, 0x02, 0x07, 0x01, 0xAC };
                    ipcsComd[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsComd);
                }
                else
                {
                    byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x18, 0x02, 0x07, 0x00, 0xAC };
                    ipcsComd[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsComd);
                }
            }
            else
            {
                if (((Button)sender).ForeColor == Color.Red)
                    ((Button)sender).ForeColor = Color.Black; else ((Button)sender).ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Same as SWset1_Click for channel 8, with byte 5 set to 0x08. It is disabled for type 1.
        /// </summary>
        private void SWset8_Click(object sender, EventArgs e)
        {
            if (SingleCHoper.Checked)
            {
                pBtn = (Button)sender;
                if (((Button)sender).ForeColor != Color.Red)
                {
                    byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x18, 0x02, 0x08, 0x01, 0xAC };
                    ipcsComd[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsComd);
                }
                else
                {
                    byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x18, 0x02, 0x08, 0x00, 0xAC };
                    ipcsComd[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsComd);
                }
            }
            else
            {
                if (((Button)sender).ForeColor == Color.Red)
                    ((Button)sender).ForeColor = Color.Black; else ((Button)sender).ForeColor = Color.Red;
            }
        }
        /// <summary>
        /// Same as SWset1_Click for channel 9. Channels 9 to 16 are disabled for type 1 and for
        /// types 3 to 9 and 14 to 18.
        /// </summary>
        private void SWset9_Click(object sender, EventArgs e)
        {
            if (SingleCHoper.Checked)
            {
                pBtn = (Button)sender;
                if (((Button)sender).ForeColor != Color.Red)
                {
                    // Byte 5 counts channels in hex, so channel 9 is 0x09 and channel 10 is 0x0A.
                    byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x18, 0x02, 0x09, 0x01, 0xAC };
                    ipcsComd[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsComd);
                }
                else
                {
                    byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x18, 0x02, 0x09, 0x00, 0xAC };
                    ipcsComd[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsComd);
                }
            }
            else
            {
                if (((Button)sender).ForeColor == Color.Red)
                    ((Button)sender).ForeColor = Color.Black; else ((Button)sender).ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Same as SWset1_Click for channel 10, with byte 5 set to 0x0A.
        /// </summary>
        private void SWset10_Click(object sender, EventArgs e)
        {
            if (SingleCHoper.Checked)
            {
                pBtn = (Button)sender;
                if (((Button)sender).ForeColor != Color.Red)
                {
                    byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x18, 0x02, 0x0A, 0x01, 0xAC };
                    ipcsComd[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsComd);
                }
                else
                {
                    byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x18, 0x02, 0x0A, 0x00, 0xAC };
                    ipcsComd[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsComd);
                }
            }
            else
            {
                if (((Button)sender).ForeColor == Color.Red)
                    ((Button)sender).ForeColor = Color.Black; else ((Button)sender).ForeColor = Color.Red;
            }

        }

        /// <summary>
        /// Same as SWset1_Click for channel 11, with byte 5 set to 0x0B.
        /// </summary>
        private void SWset11_Click(object sender, EventArgs e)
        {
            if (SingleCHoper.Checked)
            {
                pBtn = (Button)sender;
                if (((Button)sender).ForeColor != Color.Red)
                {
                    byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x18, 0x02, 0x0B, 0x01, 0xAC };
                    ipcsComd[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsComd);
                }
                else
                {
                    byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x18, 0x02, 0x0B, 0x00, 0xAC };
                    ipcsComd[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsComd);
                }
            }
            else
            {
                if (((Button)sender).ForeColor == Color.Red)
                    ((Button)sender).ForeColor = Color.Black; else ((Button)sender).ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Same as SWset1_Click for channel 12, with byte 5 set to 0x0C.
        /// </summary>
        private void SWset12_Click(object sender, EventArgs e)
        {
            if (SingleCHoper.Checked)
            {
                pBtn = (Button)sender;
                if (((Button)sender).ForeColor != Color.Red)
                {
                    byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x18, 0x02, 0x0C, 0x01, 0xAC };
                    ipcsComd[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsComd);
                }
                else
                {
                    byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x18, 0x02, 0x0C, 0x00, 0xAC };
                    ipcsComd[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsComd);
                }
            }
            else
            {
                if (((Button)sender).ForeColor == Color.Red)
                    ((Button)sender).ForeColor = Color.Black; else ((Button)sender).ForeColor = Color.Red;
            }

        }

        /// <summary>
        /// Same as SWset1_Click for channel 13, with byte 5 set to 0x0D.
        /// </summary>
        private void SWset13_Click(object sender, EventArgs e)
        {
            if (SingleCHoper.Checked)
            {
                pBtn = (Button)sender;
                if (((Button)sender).ForeColor != Color.Red)
                {
                    byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x18, 0x02, 0x0D, 0x01, 0xAC };
                    ipcsComd[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsComd);
                }
                else
                {
                    byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x18, 0x02, 0x0D, 0x00, 0xAC };
                    ipcsComd[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsComd);
                }
            }
            else
            {
                if (((Button)sender).ForeColor == Color.Red)
                    ((Button)sender).ForeColor = Color.Black; else ((Button)sender).ForeColor = Color.Red;
            }

        }

        /// <summary>
        /// Same as SWset1_Click for channel 14, with byte 5 set to 0x0E.
        /// </summary>
        private void SWset14_Click(object sender, EventArgs e)
        {
            if (SingleCHoper.Checked)
            {
                pBtn = (Button)sender;
                if (((Button)sender).ForeColor != Color.Red)
                {
                    byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x18, 0x02, 0x0E, 0x01, 0xAC };
                    ipcsComd[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsComd);
                }
                else
                {
                    byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x18, 0x02, 0x0E, 0x00, 0xAC };
                    ipcsComd[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsComd);
                }
            }
            else
            {
                if (((Button)sender).ForeColor == Color.Red)
                    ((Button)sender).ForeColor = Color.Black; else ((Button)sender).ForeColor = Color.Red;
            }

        }

        /// <summary>
        /// Same as SWset1_Click for channel 15, with byte 5 set to 0x0F.
        /// </summary>
        private void SWset15_Click(object sender, EventArgs e)
        {
            if (SingleCHoper.Checked)
            {
                pBtn = (Button)sender;
                if (((Button)sender).ForeColor != Color.Red)
                {
                    byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x18, 0x02, 0x0F, 0x01, 0xAC };
                    ipcsComd[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsComd);
                }
                else
                {
                    byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x18, 0x02, 0x0F, 0x00, 0xAC };
                    ipcsComd[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsComd);
                }
            }
            else
            {
                if (((Button)sender).ForeColor == Color.Red)
                    ((Button)sender).ForeColor = Color.Black; else ((Button)sender).ForeColor = Color.Red;
            }

        }

        /// <summary>
        /// Same as SWset1_Click for channel 16, with byte 5 set to 0x10.
        /// </summary>
        private void SWset16_Click(object sender, EventArgs e)
        {
            if (SingleCHoper.Checked)
            {

                pBtn = (Button)sender;
                if (((Button)sender).ForeColor != Color.Red)
                {
                    byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x18, 0x02, 0x10, 0x01, 0xAC };
                    ipcsComd[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsComd);
                }
                else
                {
                    byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x18, 0x02, 0x10, 0x00, 0xAC };
                    ipcsComd[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsComd);
                }
            }
            else
            {
                if (((Button)sender).ForeColor == Color.Red)
                    ((Button)sender).ForeColor = Color.Black; else ((Button)sender).ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Sends one frame covering all channels, then queries status so the buttons repaint from
        /// the device's reply instead of being set here. The 9-byte frame goes to the same types
        /// that initFace limits to eight or fewer channels. Every other type gets the 11-byte
        /// frame.
        /// </summary>
        private void DoAllOpen_Click(object sender, EventArgs e)
        {
            // Cleared so that a reply to this frame cannot flip a button left over from an earlier
            // single-channel click.
            pBtn = null;
            if ((type == 1) || (type >= 3 && type <= 9) || (type >= 14 && type <= 18))
            {
                byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x19, 0x03, 0xff, 0xff, 0x01, 0xAC };
                ipcsComd[2] = Convert.ToByte(ID);
                // On TCP, no reply is read for this frame. The QueryS call below arms the timer
                // read.
                SetCommnad2(ipcsComd);
            }
            else
            {
                byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x19, 0x05, 0xff, 0xff, 0xff, 0xff, 0x01, 0xAC };
                ipcsComd[2] = Convert.ToByte(ID);
                SetCommnad2(ipcsComd);
            }
            // Passes on its own sender, but QueryS ignores both arguments.
            QueryStatues_Click(sender, e);
        }

        /// <summary>
        /// Same flow as DoAllOpen: the frame size follows the same type test, only the data bytes
        /// differ, and a status query follows.
        /// </summary>
        private void DoAllClose_Click(object sender, EventArgs e)
        {
            pBtn = null;
            if ((type == 1) || (type >= 3 && type <= 9) || (type >= 14 && type <= 18))
            {
                byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x19, 0x03, 0xff, 0x00, 0x02, 0xAC };
                ipcsComd[2] = Convert.ToByte(ID);
                SetCommnad2(ipcsComd);
            }
            else
            {
                byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x19, 0x05, 0xff, 0xff, 0x00, 0x00, 0x02, 0xAC };
                ipcsComd[2] = Convert.ToByte(ID);
                SetCommnad2(ipcsComd);
            }
            QueryStatues_Click(sender, e);
        }

        /// <summary>
        /// Builds one combined frame from the check boxes and button colors. Each checked channel
        /// adds its bit to the selection mask, and a red button also adds that bit to the state
        /// mask. Since each bit is added at most once, += gives the same result as a bitwise OR.
        /// Unchecked channels contribute nothing, whatever their color.
        /// </summary>
        private void DoOperates_Click(object sender, EventArgs e)
        {
            
            pBtn = null;
            if ((type == 1) || (type >= 3 && type <= 9) || (type >= 14 && type <= 18))
            {
                byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x19, 0x03, 0x00, 0x00, 0x00, 0xAC };
                ipcsComd[2] = Convert.ToByte(ID);
                // Example for the 8-channel frame: Choose1 to Choose8 all checked, with only
                // SWset1 and SWset3 red, give byte 5 = 0xFF and byte 6 = 0x05.
                if (Choose1.Checked)
                {
                    ipcsComd[5] += 0x01;
                    if (SWset1.ForeColor == Color.Red) ipcsComd[6] += 0x01;
                }
                if (Choose2.Checked)
                {
                    ipcsComd[5] += 0x02;
                    if (SWset2.ForeColor == Color.Red) ipcsComd[6] += 0x02;
                }
                if (Choose3.Checked)
                {
                    ipcsComd[5] += 0x04;
                    if (SWset3.ForeColor == Color.Red) ipcsComd[6] += 0x04;
                }
                if (Choose4.Checked)
                {
                    ipcsComd[5] += 0x08;
                    if (SWset4.ForeColor == Color.Red) ipcsComd[6] += 0x08;
                }
                if (Choose5.Checked)
                {
                    ipcsComd[5] += 0x10;
                    if (SWset5.ForeColor == Color.Red) ipcsComd[6] += 0x10;
                }
                if (Choose6.Checked)
                {
                    ipcsComd[5] += 0x20;
                    if (SWset6.ForeColor == Color.Red) ipcsComd[6] += 0x20;
                }
                if (Choose7.Checked)
                {
                    ipcsComd[5] += 0x40;
                    if (SWset7.ForeColor == Color.Red) ipcsComd[6] += 0x40;
                }
                if (Choose8.Checked)
                {
                    ipcsComd[5] += 0x80;
                    if (SWset8.ForeColor == Color.Red) ipcsComd[6] += 0x80;
                }
                // The last data byte is the delay value plus high bits chosen by DelayPara's
                // index: 2 adds 0xC0, 1 adds 0x80, and any other index, including -1 when nothing
                // is selected, adds 0x40. Because numDelay is at most 59, the sum fits in a byte:
                // 30 with index 1 gives 30 + 0x80 = 0x9E. A delay of 0 leaves the byte at 0x00 and
                // ignores DelayPara.
                if (numDelay.Value > 0)
                {
                    ipcsComd[7] += Convert.ToByte(numDelay.Value);
                    if (DelayPara.SelectedIndex == 2)
                        ipcsComd[7] += 0xC0;
                    else if (DelayPara.SelectedIndex == 1)
                        ipcsComd[7] += 0x80;
                    else
                        ipcsComd[7] += 0x40;
                }
                SetCommnad2(ipcsComd);
            }
            else
            {
                // 16-channel layout: byte 5 selects channels 1 to 8 and byte 6 selects channels 9
                // to 16. Bytes 7 and 8 hold the matching red-button bits, and byte 9 holds the
                // delay.
                byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x19, 0x05, 0x00, 0x00, 0x00, 0x00, 0x00, 0xAC };
                ipcsComd[2] = Convert.ToByte(ID);
                if (Choose1.Checked)
                {
                    ipcsComd[5] += 0x01;
                    if (SWset1.ForeColor == Color.Red) ipcsComd[7] += 0x01;
                }                 
                if (Choose2.Checked)
                {                 
                    ipcsComd[5] += 0x02;
                    if (SWset2.ForeColor == Color.Red) ipcsComd[7] += 0x02;
                }                 
                if (Choose3.Checked)
                {                 
                    ipcsComd[5] += 0x04;
                    if (SWset3.ForeColor == Color.Red) ipcsComd[7] += 0x04;
                }                 
                if (Choose4.Checked)
                {                 
                    ipcsComd[5] += 0x08;
                    if (SWset4.ForeColor == Color.Red) ipcsComd[7] += 0x08;
                }                 
                if (Choose5.Checked)
                {                 
                    ipcsComd[5] += 0x10;
                    if (SWset5.ForeColor == Color.Red) ipcsComd[7] += 0x10;
                }                 
                if (Choose6.Checked)
                {                 
                    ipcsComd[5] += 0x20;
                    if (SWset6.ForeColor == Color.Red) ipcsComd[7] += 0x20;
                }                 
                if (Choose7.Checked)
                {                 
                    ipcsComd[5] += 0x40;
                    if (SWset7.ForeColor == Color.Red) ipcsComd[7] += 0x40;
                }                 
                if (Choose8.Checked)
                {                 
                    ipcsComd[5] += 0x80;
                    if (SWset8.ForeColor == Color.Red) ipcsComd[7] += 0x80;
                }
                // Example: Choose9 and Choose16 checked with only SWset16 red add 0x81 to byte 6
                // and 0x80 to byte 8.
                if (Choose9.Checked)
                {
                    ipcsComd[6] += 0x01;
                    if (SWset9.ForeColor == Color.Red) ipcsComd[8] += 0x01;
                }
                if (Choose10.Checked)
                {
                    ipcsComd[6] += 0x02;
                    if (SWset10.ForeColor == Color.Red) ipcsComd[8] += 0x02;
                }
                if (Choose11.Checked)
                {
                    ipcsComd[6] += 0x04;
                    if (SWset11.ForeColor == Color.Red) ipcsComd[8] += 0x04;
                }
                if (Choose12.Checked)
                {
                    ipcsComd[6] += 0x08;
                    if (SWset12.ForeColor == Color.Red) ipcsComd[8] += 0x08;
                }
                if (Choose13.Checked)
                {
                    ipcsComd[6] += 0x10;
                    if (SWset13.ForeColor == Color.Red) ipcsComd[8] += 0x10;
                }
                if (Choose14.Checked)
                {
                    ipcsComd[6] += 0x20;
                    if (SWset14.ForeColor == Color.Red) ipcsComd[8] += 0x20;
                }
                if (Choose15.Checked)
                {
                    ipcsComd[6] += 0x40;
                    if (SWset15.ForeColor == Color.Red) ipcsComd[8] += 0x40;
                }
                if (Choose16.Checked)
                {                 
                    ipcsComd[6] += 0x80;
                    if (SWset16.ForeColor == Color.Red) ipcsComd[8] += 0x80;
                }
                // Same delay encoding as the 8-channel branch, placed in byte 9.
                if (numDelay.Value > 0)
                {
                    ipcsComd[9] += Convert.ToByte(numDelay.Value);
                    if (DelayPara.SelectedIndex == 2)
                        ipcsComd[9] += 0xC0;
                    else if (DelayPara.SelectedIndex == 1)
                        ipcsComd[9] += 0x80;
                    else
                        ipcsComd[9] += 0x40;
                }
                SetCommnad2(ipcsComd);
            }
            // The status reply, not the sent frame, decides the buttons' final colors.
            QueryStatues_Click(sender, e);
        }

        /// <summary>
        /// Also called from SwitchControl_Load and after each DoAllOpen, DoAllClose and DoOperates
        /// frame.
        /// </summary>
        private void QueryStatues_Click(object sender, EventArgs e)
        {
            QueryS();
        }
        /// <summary>
        /// Marks the next six-byte reply as a status map, then sends a 7-byte query with ID in byte
        /// 2 through SetCommnad, so the TCP path reads the reply with the timer.
        /// </summary>
        private void QueryS()
        {
            pBtn = null;
            bQuering = true;
            byte[] ipcsComd = new byte[] { 0xCA, 0x20, 0xFE, 0x20, 0x01, 0x01, 0xAC };
            // When ID is 0xFE, no query is sent and a message is shown instead.
            if (ID != 0xFE)
            {
                ipcsComd[2] = Convert.ToByte(ID);

                SetCommnad(ipcsComd);
            }
            else
            {
                MessageBox.Show("请先选择查询的设备ID号，查询设备状态不能使用广播ID。");
            }
        }
	}
}
