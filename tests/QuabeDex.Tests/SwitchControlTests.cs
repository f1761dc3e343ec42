/*
 * Drives SwitchControl windows against stubs/device.py and compares the outlet buttons' colours,
 * red for on and black for off, with the 16-bit state the device holds, bit n-1 for outlet n.
 * Opening the window sends a status query, so most tests wait for the painted states before
 * clicking. Other cases cover a silent device, failed links, the broadcast id, the layout per type
 * and the link closing with the window.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static QuabeDex.Tests.Harness;

namespace QuabeDex.Tests
{
    public class SwitchControlTests
    {
        static SwitchControl Open(Device device, int type = 2, int id = 1)
        {
            var form = new SwitchControl(type, id, device.Control, device.Port, "127.0.0.1");
            form.Show();
            return form;
        }

        static Color Outlet(Form form, int n)
        {
            return Find<Button>(form, "SWset" + n).ForeColor;
        }

        /// <summary>Pumps until every outlet button shows the bit of states that stands for it.</summary>
        static void WaitForStates(Form form, int states)
        {
            // For 0x8105 that means outlets 1, 3, 9 and 16 red and the rest black; on timeout the
            // message lists every outlet's colour.
            Assert.True(Pump(() => Enumerable.Range(1, 16).All(n =>
                Outlet(form, n) == (((states >> (n - 1)) & 1) == 1 ? Color.Red : Color.Black))),
                string.Join(" ", Enumerable.Range(1, 16).Select(n => n + ":" + Outlet(form, n).Name)));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void LoadReadsAndPaintsTheOutletStates(bool serial)
        {
            using (var device = new Device(serial, "--state 0x8105"))
            using (var form = Open(device))
            {
                var painters = new List<int>();
                // 0x8105 leaves outlet 2 off, yet its colour changes exactly once and on the test
                // thread, even over serial where the answer arrives on the port's reader thread.
                Find<Button>(form, "SWset2").ForeColorChanged += delegate { painters.Add(Thread.CurrentThread.ManagedThreadId); };
                device.WaitFor("CA 20 01 20 01 01 AC | status 8105");
                WaitForStates(form, 0x8105);
                Assert.Equal(new[] { Thread.CurrentThread.ManagedThreadId }, painters);
                Assert.Equal("CA 20 01 20 01 01 AC", Command(form));
            }
        }

        [Fact]
        public void ADeviceThatDoesNotAnswerIsTold()
        {
            int port;
            var device = AnswerOnce(null, out port);
            using (var boxes = new MessageBoxes())
            using (var form = new SwitchControl(2, 1, 1, port, "127.0.0.1"))
            {
                form.Show();
                Assert.Equal(new[] { "无法接收到反馈" }, boxes.WaitFor(1));
                // The load itself sent the query to the silent device, the same frame the status
                // tests see.
                Assert.Equal(new byte[] { 0xCA, 0x20, 0x01, 0x20, 0x01, 0x01, 0xAC }, device.Result);
            }
        }

        [Theory]
        [InlineData(false, "网络连接失败，请检查IP地址和端口是否正确。")]
        [InlineData(true, "控制连接端口已经不存在或被其他程序占用，请选择其他端口或关闭占用端口的程序。")]
        public void AFailedConnectionShowsItsMessageAndEndsTheWindow(bool serial, string message)
        {
            AssertConnectionFails((control, port) => new SwitchControl(2, 1, control, port, "127.0.0.1"), serial, message);
        }

        [Fact]
        public void AnOutletClickSwitchesItAndTheAnswerFlipsItsColour()
        {
            using (var device = new Device(true))
            using (var form = Open(device))
            {
                WaitForStates(form, 0);
                Click(form, "SWset3");
                // A click sends the opposite of the outlet's state: the frame ends 01 AC here and
                // 00 AC once outlet 3 is on.
                Assert.Equal("CA 20 01 18 02 03 01 AC", Command(form));
                device.WaitFor("outlet 3 on");
                // Outlet 3 is bit 2 (0x0004) and outlet 12 bit 11 (0x0800), so after both clicks
                // the state is 0x0804.
                WaitForStates(form, 0x0004);
                Click(form, "SWset12");
                device.WaitFor("outlet 12 on");
                WaitForStates(form, 0x0804);
                Click(form, "SWset3");
                Assert.Equal("CA 20 01 18 02 03 00 AC", Command(form));
                device.WaitFor("outlet 3 off");
                WaitForStates(form, 0x0800);
            }
        }

        [Theory]
        [InlineData(2, 1, "CA 20 01 19 05 FD FF 01 01 9E AC", 0x0101)]
        [InlineData(3, -1, "CA 20 01 19 03 FD 01 5E AC", 0x0001)]
        public void SeveralOutletsAreSwitchedAtOnceWithTheirDelay(int type, int unit, string frame, int states)
        {
            // In several-outlet mode a click only marks an outlet red and sends nothing, as the
            // last assert checks; DoOperates sends the ticked ones in one frame. Unticking Choose2
            // drops outlet 2, so type 2 ends at 0x0101 (outlets 1 and 9) and type 3, with eight
            // outlets, at 0x0001. Unit -1 leaves no delay unit selected, and the frame is shorter.
            using (var device = new Device(false))
            using (var form = Open(device, type))
            {
                WaitForStates(form, 0);
                Assert.False(Find<Button>(form, "DoOperates").Enabled);
                Find<RadioButton>(form, "MoreCHOper").Checked = true;
                Assert.True(Find<Button>(form, "DoOperates").Enabled);
                Click(form, "SWset1");
                Click(form, "SWset2");
                Click(form, "SWset9");
                Assert.Equal(Color.Red, Outlet(form, 2));
                Find<CheckBox>(form, "Choose2").Checked = false;
                Find<NumericUpDown>(form, "numDelay").Value = 30;
                Find<ComboBox>(form, "DelayPara").SelectedIndex = unit;
                Click(form, "DoOperates");
                device.WaitFor(frame + " | outlets");
                device.WaitFor(string.Format("status {0:X4}", states));
                WaitForStates(form, states);
                Assert.DoesNotContain(device.Lines, l => l.Contains("| outlet "));
            }
        }

        [Theory]
        [InlineData(2, "CA 20 01 19 05 FF FF FF FF 01 AC", "CA 20 01 19 05 FF FF 00 00 02 AC", 0xFFFF)]
        [InlineData(14, "CA 20 01 19 03 FF FF 01 AC", "CA 20 01 19 03 FF 00 02 AC", 0x00FF)]
        public void SequencedAllOnAndAllOffRepaintEveryOutlet(int type, string allOn, string allOff, int on)
        {
            using (var device = new Device(true, "--state 0x0100"))
            using (var form = Open(device, type))
            {
                // The device starts with outlet 9 on (0x0100). On type 2 all-on and all-off cover
                // every outlet, ending at 0xFFFF then 0; on type 14 they cover outlets 1 to 8, so
                // outlet 9 stays on through both.
                WaitForStates(form, 0x0100);
                Click(form, "DoAllOpen");
                device.WaitFor(allOn);
                WaitForStates(form, on | 0x0100);
                Click(form, "DoAllClose");
                device.WaitFor(allOff);
                WaitForStates(form, on == 0xFFFF ? 0 : 0x0100);
            }
        }

        [Fact]
        public void TheStatusQueryIsRefusedForTheBroadcastId()
        {
            const string refused = "请先选择查询的设备ID号，查询设备状态不能使用广播ID。";
            using (var device = new Device(false))
            using (var boxes = new MessageBoxes())
            using (var form = Open(device, 2, 254))
            {
                // With id 254 the load's query is refused before anything is sent, and the button
                // refuses again; CommandText stays empty and the device prints no frame line.
                Assert.Equal(new[] { refused }, boxes.WaitFor(1));
                Click(form, "QueryStatues");
                Assert.Equal(new[] { refused, refused }, boxes.WaitFor(2));
                Assert.Equal("", Command(form));
                Assert.DoesNotContain(device.Lines, l => l.Contains("|"));
            }
        }

        [Theory]
        [InlineData(1, 6, false)]
        [InlineData(3, 8, false)]
        [InlineData(4, 8, true)]
        [InlineData(10, 16, false)]
        public void TheFaceFollowsTheDeviceType(int type, int outlets, bool severalOnly)
        {
            // Type 4 has eight outlets but only the several-outlet mode: MoreCHOper is preset and
            // SingleCHoper disabled.
            using (var device = new Device(false))
            using (var form = Open(device, type))
            {
                for (int n = 1; n <= 16; n++)
                {
                    Assert.Equal(n <= outlets, Find<Button>(form, "SWset" + n).Enabled);
                    Assert.Equal(n <= outlets, Find<CheckBox>(form, "Choose" + n).Enabled);
                }
                Assert.Equal(severalOnly, Find<RadioButton>(form, "MoreCHOper").Checked);
                Assert.Equal(!severalOnly, Find<RadioButton>(form, "SingleCHoper").Enabled);
                Assert.Equal(severalOnly, Find<Button>(form, "DoOperates").Enabled);
            }
        }

        [Theory]
        [InlineData(false, "tcp link closed")]
        [InlineData(true, "serial link closed")]
        public void ClosingTheWindowClosesTheLink(bool serial, string closed)
        {
            using (var device = new Device(serial))
            {
                var form = Open(device);
                // Waiting for the status line makes sure the load's query went over the link
                // before the window closes it.
                device.WaitFor("status");
                form.Close();
                device.WaitFor(closed);
            }
        }
    }
}
