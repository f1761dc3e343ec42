using System;
using System.Windows.Forms;

namespace QuabeDex
{
    static class Program
    {
        /// <summary>
        /// QuabeDex.exe FORM TYPE ID CONTROL PORT [IP]: FORM "base" opens BaseControl, anything else
        /// SwitchControl; CONTROL 0 is the serial port COM&lt;PORT&gt;, else TCP to IP:PORT.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            int type = int.Parse(args[1]);
            int id = int.Parse(args[2]);
            int control = int.Parse(args[3]);
            int port = int.Parse(args[4]);
            string ip = args.Length > 5 ? args[5] : null;
            if (args[0] == "base")
                Application.Run(new BaseControl(type, id, control, port, ip));
            else
                Application.Run(new SwitchControl(type, id, control, port, ip));
        }
    }
}
