using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;
namespace QuabeDex
{
    public partial class BaseControl : Form
    {
        /// <summary>
        /// Device type code; initFace uses it to choose which channels and groups stay enabled.
        /// </summary>
        private int type;
        /// <summary>
        /// Device ID written into index 2 of every command; Convert.ToByte throws for values above
        /// 255.
        /// </summary>
        private int ID;
        /// <summary>
        /// Transport switch: 0 means serial port, any other value means TCP client.
        /// </summary>
        private int Control;
        /// <summary>
        /// For serial this is the COM number, so 3 opens "COM3"; for TCP it is the remote port.
        /// </summary>
        private int port;
        private string ip;
        /// <summary>
        /// The TCP client and its stream are set only on the TCP path, so they stay null when
        /// serial is used.
        /// </summary>
        private TcpClient netClient;
        private TcpListener tcpListener;
        private NetworkStream ns;
        /// <summary>
        /// Receive buffer shared by the serial and TCP reply paths; iLength holds how many bytes of
        /// it the last read filled.
        /// </summary>
        private Byte[] byRec = new Byte[1024];
        private int iLength = 0;

        /// <summary>
        /// Only stores the arguments; no port or socket is opened until the form's Load event.
        /// </summary>
        public BaseControl(int itype,int iID,int iControl,int iport,string sip)
        {
            this.type = itype;
            this.ID = iID;
            this.Control = iControl;
            this.port = iport;
            this.ip = sip;     
            InitializeComponent();
        }

        private void BaseControl_Load(object sender, EventArgs e)
        {
            // If opening fails the form is disposed and Load ends there.
            if (this.Control == 0)
            {
                comport.PortName = "COM" + this.port.ToString();
                try
                {
                    comport.Open();
                }
                catch
                {
                    MessageBox.Show("控制连接端口已经不存在或被其他程序占用，请选择其他端口或关闭占用端口的程序。");
                    this.Dispose();
                    return;
                }
            }
            else
            {
                try
                {
                    netClient = new TcpClient(this.ip, this.port);
                    ns = netClient.GetStream();
                }
                catch
                {
                    MessageBox.Show("网络连接失败，请检查IP地址和端口是否正确。");
                    this.Dispose();
                    return;
                }
            }
            // Runs only after a transport opened successfully, because both failure branches
            // return early.
            initFace();
        }

        /// <summary>
        /// Disables controls by device type. The checks run in sequence and are not exclusive, so
        /// one type can match more than one block. Type 1 keeps only the panel-lock group and lock
        /// pairs 1–2 through 5–6 usable. Types 3–9 and 14–18 lose channels 9–16. Type 4 also loses
        /// the interlock and both delay groups.
        /// </summary>
        void initFace()
        {
            if (this.type == 1)
            {
                this.Lock78.Enabled = false;
                this.Lock910.Enabled = false;
                this.Lock1112.Enabled = false;
                this.Lock1314.Enabled = false;
                this.Lock1516.Enabled = false;

                this.OpenDelay7.Enabled = false;
                this.OpenDelay8.Enabled = false;
                this.OpenDelay9.Enabled = false;
                this.OpenDelay10.Enabled = false;
                this.OpenDelay11.Enabled = false;
                this.OpenDelay12.Enabled = false;
                this.OpenDelay13.Enabled = false;
                this.OpenDelay14.Enabled = false;
                this.OpenDelay15.Enabled = false;
                this.OpenDelay16.Enabled = false;
                this.SetOpenDelay2.Enabled = false;

                this.CloseDelay7.Enabled = false;
                this.CloseDelay8.Enabled = false;
                this.CloseDelay9.Enabled = false;
                this.CloseDelay10.Enabled = false;
                this.CloseDelay11.Enabled = false;
                this.CloseDelay12.Enabled = false;
                this.CloseDelay13.Enabled = false;
                this.CloseDelay14.Enabled = false;
                this.CloseDelay15.Enabled = false;
                this.CloseDelay16.Enabled = false;
                this.SetCloseDelay2.Enabled = false;

                this.Power7.Enabled = false;
                this.Power8.Enabled = false;
                this.Power9.Enabled = false;
                this.Power10.Enabled = false;
                this.Power11.Enabled = false;
                this.Power12.Enabled = false;
                this.Power13.Enabled = false;
                this.Power14.Enabled = false;
                this.Power15.Enabled = false;
                this.Power16.Enabled = false;
            }
            if ((this.type >= 3 && this.type <= 9) || (this.type >= 14 && this.type <= 18))
            {
                this.Lock910.Enabled = false;
                this.Lock1112.Enabled = false;
                this.Lock1314.Enabled = false;
                this.Lock1516.Enabled = false;

                this.OpenDelay9.Enabled = false;
                this.OpenDelay10.Enabled = false;
                this.OpenDelay11.Enabled = false;
                this.OpenDelay12.Enabled = false;
                this.OpenDelay13.Enabled = false;
                this.OpenDelay14.Enabled = false;
                this.OpenDelay15.Enabled = false;
                this.OpenDelay16.Enabled = false;
                this.SetOpenDelay2.Enabled = false;

                this.CloseDelay9.Enabled = false;
                this.CloseDelay10.Enabled = false;
                this.CloseDelay11.Enabled = false;
                this.CloseDelay12.Enabled = false;
                this.CloseDelay13.Enabled = false;
                this.CloseDelay14.Enabled = false;
                this.CloseDelay15.Enabled = false;
                this.CloseDelay16.Enabled = false;
                this.SetCloseDelay2.Enabled = false;

                this.Power9.Enabled = false;
                this.Power10.Enabled = false;
                this.Power11.Enabled = false;
                this.Power12.Enabled = false;
                this.Power13.Enabled = false;
                this.Power14.Enabled = false;
                this.Power15.Enabled = false;
                this.Power16.Enabled = false;

                
                // Resets close delays for channels 1–8 to 8 down to 1. The designer defaults run
                // from 16 down to 9 for those channels, because they count down across all sixteen
                // channels.
                this.CloseDelay1.Value = 8;
                this.CloseDelay2.Value = 7;
                this.CloseDelay3.Value = 6;
                this.CloseDelay4.Value = 5;
                this.CloseDelay5.Value = 4;
                this.CloseDelay6.Value = 3;
                this.CloseDelay7.Value = 2;
                this.CloseDelay8.Value = 1;
                


            }
            if (this.type == 1)
            {
                this.groupBox2.Enabled = false;
                this.groupBox5.Enabled = false;
                this.groupBox6.Enabled = false;
                this.groupBox7.Enabled = false;

            }
            // Type 4 already matched the 3–9 block above, so here it loses whole groups on top of
            // channels 9–16.
            if (this.type == 4)
            {
                this.groupBox3.Enabled = false;
                this.groupBox6.Enabled = false;
                this.groupBox7.Enabled = false;

            }
        }

        private void BaseControl_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Each transport is closed only if it was opened; netClient stays null on the serial
            // path.
            if (this.comport.IsOpen) this.comport.Close();
            if (this.netClient != null)
            {
                this.ns.Flush();
                this.ns.Close();
                this.netClient.Close();
            }
        }

        private void resetID_Click(object sender, EventArgs e)
        {
            // The template is rewritten at index 2 with the current ID and at index 8 with the new
            // ID from numID, which the designer limits to 1–64.
            Byte[] ipcsCommand ={202, 32, 254, 204, 04, 00, 16, 01, 01, 172};
            ipcsCommand[2] = Convert.ToByte(ID);
            ipcsCommand[8] = Convert.ToByte(this.numID.Value);
            SetCommnad(ipcsCommand);                
        }

        /// <summary>
        /// Echoes the command into the read-only CommandText box and then sends it. For example,
        /// LockPanel with ID 3 shows "CA 20 03 CF 01 00 AC ". On the serial path, the reply is
        /// picked up by the DataReceived event.
        /// </summary>
        private void SetCommnad(Byte[] ipcsCommand)
        {
            this.CommandText.Text = "";
            for (int i = 0; i < ipcsCommand.Length; i++)
            {
                this.CommandText.Text += ipcsCommand[i].ToString("X2")+" ";
            }
            if (this.Control == 0)
                this.comport.Write(ipcsCommand, 0, ipcsCommand.Length);
            else
            {
                // The timer is started before the write, so timer1_Tick reads the TCP reply about
                // 1000 ms later.
                this.timer1.Enabled = true;
                this.ns.Write(ipcsCommand, 0, ipcsCommand.Length);
            }
        }

        private void LockPanel_Click(object sender, EventArgs e)
        {
            // LockPanel and UnlockPanel use the same template and differ only at index 5, which is
            // 0 for lock and 1 for unlock.
            Byte[] ipcsCommand ={202, 32, 254, 207, 1, 0, 172};
            ipcsCommand[2] = Convert.ToByte(ID);
            SetCommnad(ipcsCommand);        
        }

        private void UnlockPanel_Click(object sender, EventArgs e)
        {
            Byte[] ipcsCommand ={202, 32, 254, 207, 1, 1, 172};
            ipcsCommand[2] = Convert.ToByte(ID);
            SetCommnad(ipcsCommand);        
        }

        /// <summary>
        /// All eight interlock checkboxes share this handler. Each change sends the whole mask, not
        /// only the pair that changed. Index 8 starts at 0 and each checked pair adds its bit, from
        /// 1 for pair 1–2 up to 128 for pair 15–16. For example, pairs 1–2 and 5–6 checked give 1 +
        /// 4 = 5.
        /// </summary>
        private void Lock12_CheckedChanged(object sender, EventArgs e)
        {
            Byte[] ipcsCommand ={202, 32, 254, 204, 4, 0, 31, 1, 0, 172};
            ipcsCommand[2] = Convert.ToByte(ID);
            if (this.Lock12.Checked) ipcsCommand[8] += 1;
            if (this.Lock34.Checked) ipcsCommand[8] += 2;
            if (this.Lock56.Checked) ipcsCommand[8] += 4;
            if (this.Lock78.Checked) ipcsCommand[8] += 8;
            if (this.Lock910.Checked) ipcsCommand[8] += 16;
            if (this.Lock1112.Checked) ipcsCommand[8] += 32;
            if (this.Lock1314.Checked) ipcsCommand[8] += 64;
            if (this.Lock1516.Checked) ipcsCommand[8] += 128;
            SetCommnad(ipcsCommand); 
        }

        private void SetOpenDelay_Click(object sender, EventArgs e)
        {
            // The four delay handlers share this 25-byte layout and differ only at index 6 (48,
            // 80, 64 or 96) and in which eight spinners they read.
            Byte[] ipcsCommand ={202, 32, 254, 204, 19, 0, 48, 16, 01, 00, 02, 00, 03, 00, 04, 00, 05, 00, 06, 00, 07, 00, 08, 00, 172};
            ipcsCommand[2] = Convert.ToByte(ID);
            // Delays go into the even indices 8 through 22, and the byte after each one is left at
            // 0. OpenDelay1 = 5 puts 5 at index 8, and OpenDelay8 lands at index 22. Spinners are
            // capped at 255, so each value fits a byte.
            int i = 8;
            ipcsCommand[i] = Convert.ToByte(this.OpenDelay1.Value);
            i = i + 2;
            ipcsCommand[i] = Convert.ToByte( this.OpenDelay2.Value);
            i = i + 2;
            ipcsCommand[i] = Convert.ToByte( this.OpenDelay3.Value);
            i = i + 2;
            ipcsCommand[i] = Convert.ToByte( this.OpenDelay4.Value);
            i = i + 2;
            ipcsCommand[i] = Convert.ToByte( this.OpenDelay5.Value);
            i = i + 2;
            ipcsCommand[i] = Convert.ToByte( this.OpenDelay6.Value);
            i = i + 2;
            ipcsCommand[i] = Convert.ToByte( this.OpenDelay7.Value);
            i = i + 2;
            ipcsCommand[i] = Convert.ToByte( this.OpenDelay8.Value);
            SetCommnad(ipcsCommand); 
        }

        private void SetOpenDelay2_Click(object sender, EventArgs e)
        {
            Byte[] ipcsCommand = { 202, 32, 254, 204, 19, 0, 80, 16, 01, 00, 02, 00, 03, 00, 04, 00, 05, 00, 06, 00, 07, 00, 08, 00, 172 };
            ipcsCommand[2] = Convert.ToByte(ID);
            // Same stepping as SetOpenDelay_Click, filled from channels 9–16.
            int i = 8;
            ipcsCommand[i] = Convert.ToByte(this.OpenDelay9.Value);
            i = i + 2;
            ipcsCommand[i] = Convert.ToByte(this.OpenDelay10.Value);
            i = i + 2;
            ipcsCommand[i] = Convert.ToByte(this.OpenDelay11.Value);
            i = i + 2;
            ipcsCommand[i] = Convert.ToByte(this.OpenDelay12.Value);
            i = i + 2;
            ipcsCommand[i] = Convert.ToByte(this.OpenDelay13.Value);
            i = i + 2;
            ipcsCommand[i] = Convert.ToByte(this.OpenDelay14.Value);
            i = i + 2;
            ipcsCommand[i] = Convert.ToByte(this.OpenDelay15.Value);
            i = i + 2;
            ipcsCommand[i] = Convert.ToByte(this.OpenDelay16.Value);
            SetCommnad(ipcsCommand);        
        }

        private void SetCloseDelay_Click(object sender, EventArgs e)
        {
            Byte[] ipcsCommand = {202, 32, 254, 204, 19, 0, 64, 16, 01, 00, 02, 00, 03, 00, 04, 00, 05, 00, 06, 00, 07, 00, 08, 00, 172};
            ipcsCommand[2] = Convert.ToByte(ID);
            // Same even-index stepping as the open-delay handlers, filled from close delays 1–8.
            int i = 8;
            ipcsCommand[i] = Convert.ToByte(this.CloseDelay1.Value);
            i = i + 2;
            ipcsCommand[i] = Convert.ToByte(this.CloseDelay2.Value);
            i = i + 2;
            ipcsCommand[i] = Convert.ToByte(this.CloseDelay3.Value);
            i = i + 2;
            ipcsCommand[i] = Convert.ToByte(this.CloseDelay4.Value);
            i = i + 2;
            ipcsCommand[i] = Convert.ToByte(this.CloseDelay5.Value);
            i = i + 2;
            ipcsCommand[i] = Convert.ToByte(this.CloseDelay6.Value);
            i = i + 2;
            ipcsCommand[i] = Convert.ToByte(this.CloseDelay7.Value);
            i = i + 2;
            ipcsCommand[i] = Convert.ToByte(this.CloseDelay8.Value);
            SetCommnad(ipcsCommand); 
        }

        private void SetCloseDelay2_Click(object sender, EventArgs e)
        {
            Byte[] ipcsCommand ={202, 32, 254, 204, 19, 0, 96, 16, 01, 00, 02, 00, 03, 00, 04, 00, 05, 00, 06, 00, 07, 00, 08, 00, 172};
            ipcsCommand[2] = Convert.ToByte(ID);
            // Same layout again, filled from close delays 9–16.
            int i = 8;
            ipcsCommand[i] = Convert.ToByte(this.CloseDelay9.Value);
            i = i + 2;
            ipcsCommand[i] = Convert.ToByte(this.CloseDelay10.Value);
            i = i + 2;
            ipcsCommand[i] = Convert.ToByte(this.CloseDelay11.Value);
            i = i + 2;
            ipcsCommand[i] = Convert.ToByte(this.CloseDelay12.Value);
            i = i + 2;
            ipcsCommand[i] = Convert.ToByte(this.CloseDelay13.Value);
            i = i + 2;
            ipcsCommand[i] = Convert.ToByte(this.CloseDelay14.Value);
            i = i + 2;
            ipcsCommand[i] = Convert.ToByte(this.CloseDelay15.Value);
            i = i + 2;
            ipcsCommand[i] = Convert.ToByte(this.CloseDelay16.Value);
            SetCommnad(ipcsCommand); 
        }

        /// <summary>
        /// All sixteen Power buttons share this handler. The button's ForeColor is its state: red
        /// means set and black means clear. RebootSet_Click reads these colours back. Clicks change
        /// nothing unless the UserDefined option is selected.
        /// </summary>
        private void Power1_Click(object sender, EventArgs e)
        {
            if(this.UserDefined.Checked == true)
            {
                if(((Button)sender).ForeColor == Color.Red)
                    ((Button)sender).ForeColor=Color.Black;
                else
                    ((Button)sender).ForeColor=Color.Red;
            }
        }

        /// <summary>
        /// Both radio buttons are wired here, so choosing one can raise this event twice, once for
        /// each button. The command depends only on UserDefined.Checked, not on the sender: index 8
        /// is 0 when UserDefined is checked and 255 otherwise. RebootSet is enabled only in the
        /// UserDefined case.
        /// </summary>
        private void BeforeClose_CheckedChanged(object sender, EventArgs e)
        {
            if (this.UserDefined.Checked)
            {
                Byte[] ipcsCommand ={202, 32, 254, 204, 04, 00, 21, 01, 00,172};
                ipcsCommand[2] = Convert.ToByte(ID);
                SetCommnad(ipcsCommand);
                this.RebootSet.Enabled = true;
            }
            else
            {
                Byte[] ipcsCommand ={202, 32, 254, 204, 04, 00, 21, 01, 255, 172};
                ipcsCommand[2] = Convert.ToByte(ID);
                SetCommnad(ipcsCommand);
                this.RebootSet.Enabled = false;
            }
        }

        private void RebootSet_Click(object sender, EventArgs e)
        {
            if (this.UserDefined.Checked)
            {
                // The bitmask is built from the Power buttons' colours. Buttons 1–8 fill index 8
                // and buttons 9–16 fill index 9, each adding 1, 2, 4 … 128 when red. For example,
                // Power1 and Power9 red with all others black give 1 at both indices.
                Byte[] ipcsCommand = { 202, 32, 254, 204, 05, 00, 17, 02, 00, 00,172 };
                ipcsCommand[2] = Convert.ToByte(ID);
                if (this.Power1.ForeColor == Color.Red) ipcsCommand[8] += 1;
                if (this.Power2.ForeColor == Color.Red) ipcsCommand[8] += 2;
                if (this.Power3.ForeColor == Color.Red) ipcsCommand[8] += 4;
                if (this.Power4.ForeColor == Color.Red) ipcsCommand[8] += 8;
                if (this.Power5.ForeColor == Color.Red) ipcsCommand[8] += 16;
                if (this.Power6.ForeColor == Color.Red) ipcsCommand[8] += 32;
                if (this.Power7.ForeColor == Color.Red) ipcsCommand[8] += 64;
                if (this.Power8.ForeColor == Color.Red) ipcsCommand[8] += 128;
                if (this.Power9.ForeColor == Color.Red) ipcsCommand[9] += 1;
                if (this.Power10.ForeColor == Color.Red) ipcsCommand[9] += 2;
                if (this.Power11.ForeColor == Color.Red) ipcsCommand[9] += 4;
                if (this.Power12.ForeColor == Color.Red) ipcsCommand[9] += 8;
                if (this.Power13.ForeColor == Color.Red) ipcsCommand[9] += 16;
                if (this.Power14.ForeColor == Color.Red) ipcsCommand[9] += 32;
                if (this.Power15.ForeColor == Color.Red) ipcsCommand[9] += 64;
                if (this.Power16.ForeColor == Color.Red) ipcsCommand[9] += 128; 
                SetCommnad(ipcsCommand);          
            }
            else
            {
                // Outside UserDefined this sends a fixed command with 255 at both mask indices,
                // and only if BeforeClose is selected. Otherwise nothing is sent.
                if(this.BeforeClose.Checked)
                {
                    Byte[] ipcsCommand ={202, 32, 254, 204, 05, 00, 21, 02, 255, 255, 172};
                    ipcsCommand[2] = Convert.ToByte(ID);
                    SetCommnad(ipcsCommand);            
                }
            }
        }

        /// <summary>
        /// The SerialPort raises this on a secondary thread once at least 4 bytes are waiting,
        /// because the designer sets ReceivedBytesThreshold to 4. Every waiting byte is read into
        /// byRec.
        /// </summary>
        private void comport_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            iLength = comport.BytesToRead;
            this.comport.Read(byRec, 0, iLength);
            TodoFeedback();
        }

        /// <summary>
        /// A reply counts as success only when exactly 4 bytes arrived and the second is 144. Any
        /// other 4-byte reply is shown as a failure, and any other length shows just the count. For
        /// example, 6 bytes produce the length message even if byRec[1] is 144.
        /// </summary>
        private void TodoFeedback()
        {
            if (iLength == 4)
            {
                if (this.byRec[1] == 144)
                    MessageBox.Show("操作成功!!!!");
                else
                    MessageBox.Show("操作失败!!!!反馈长度为" + iLength.ToString());
            }
            else
            {
                MessageBox.Show("反馈长度为" + iLength.ToString());
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so each command causes exactly one read.
            this.timer1.Enabled = false;
            // A read that fails, or gets no answer within a second, is told to the user.
            try
            {
                NetworkStream stream = netClient.GetStream();
                // With a 1000 ms timeout, a silent device makes Read throw, which leads to the
                // catch below. A single Read returns whatever has arrived, up to 1024 bytes, so a
                // reply split across packets yields a short length.
                stream.ReadTimeout = 1000;
                iLength = stream.Read(byRec, 0, byRec.Length);
                TodoFeedback();
            }
            catch
            {
                MessageBox.Show("无法接收到反馈");
            }
        }
    }
}
