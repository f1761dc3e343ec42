/*
 * Drives BaseControl windows against stubs/device.py and checks each setting three ways: the frame
 * left in CommandText, the line the device prints on receiving it, and the message boxes the
 * window opens. Each test opens a Device, then a MessageBoxes that answers and keeps every box,
 * then the form, so the using blocks close them in reverse order. The verdict cases use a one-shot
 * TCP listener instead, and the layout cases check which controls a device type enables.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static QuabeDex.Tests.Harness;

namespace QuabeDex.Tests
{
    public class BaseControlTests
    {
        /// <summary>
        /// Text of the box each accepted command raises; boxes accumulate, so a test's counts grow
        /// with every command it sends.
        /// </summary>
        const string Success = "操作成功!!!!";

        static BaseControl Open(Device device, int type = 2)
        {
            var form = new BaseControl(type, 1, device.Control, device.Port, "127.0.0.1");
            form.Show();
            return form;
        }

        [Theory]
        [InlineData(false, "网络连接失败，请检查IP地址和端口是否正确。")]
        [InlineData(true, "控制连接端口已经不存在或被其他程序占用，请选择其他端口或关闭占用端口的程序。")]
        public void AFailedConnectionShowsItsMessageAndEndsTheWindow(bool serial, string message)
        {
            // The window must show the message and dispose itself without throwing, whether it
            // gets an unused TCP port or a serial number with no link file.
            AssertConnectionFails((control, port) => new BaseControl(3, 1, control, port, "127.0.0.1"), serial, message);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ResetIdGivesTheDeviceItsNewId(bool serial)
        {
            // Runs on both links; the frame must be the same either way, and the device confirms
            // the change from id 1, which Open passes.
            using (var device = new Device(serial))
            using (var boxes = new MessageBoxes())
            using (var form = Open(device))
            {
                Find<NumericUpDown>(form, "numID").Value = 5;
                Click(form, "resetID");
                Assert.Equal("CA 20 01 CC 04 00 10 01 05 AC", Command(form));
                device.WaitFor("id 1 -> 5");
                Assert.Equal(new[] { Success }, boxes.WaitFor(1));
            }
        }

        [Fact]
        public void ThePanelIsLockedAndUnlocked()
        {
            using (var device = new Device(true))
            using (var boxes = new MessageBoxes())
            using (var form = Open(device))
            {
                Click(form, "LockPanel");
                device.WaitFor("CA 20 01 CF 01 00 AC | panel locked");
                // Waiting for the first box before the next click keeps the two exchanges apart;
                // answers read together give a length message instead, as the power-on test shows.
                boxes.WaitFor(1);
                Click(form, "UnlockPanel");
                device.WaitFor("CA 20 01 CF 01 01 AC | panel unlocked");
                Assert.Equal(new[] { Success, Success }, boxes.WaitFor(2));
            }
        }

        [Fact]
        public void EveryInterlockTickSendsTheWholeMask()
        {
            using (var device = new Device(false))
            using (var boxes = new MessageBoxes())
            using (var form = Open(device))
            {
                // A tick sends at once without a button. The mask is 01 after Lock12 and 05 once
                // Lock56 is added, so Lock12 holds bit 0 and Lock56 bit 2, and each tick resends
                // every ticked pair.
                Find<CheckBox>(form, "Lock12").Checked = true;
                device.WaitFor("interlock mask 01");
                boxes.WaitFor(1);
                Find<CheckBox>(form, "Lock56").Checked = true;
                Assert.Equal("CA 20 01 CC 04 00 1F 01 05 AC", Command(form));
                device.WaitFor("interlock mask 05");
                Assert.Equal(new[] { Success, Success }, boxes.WaitFor(2));
            }
        }

        [Fact]
        public void OpenDelaysAreSentForEachHalf()
        {
            using (var device = new Device(true))
            using (var boxes = new MessageBoxes())
            using (var form = Open(device))
            {
                // Delay n is set to 10 + n, so the first button sends 11 to 18 and the second 19
                // to 26.
                for (int n = 1; n <= 16; n++) Find<NumericUpDown>(form, "OpenDelay" + n).Value = 10 + n;
                Click(form, "SetOpenDelay");
                device.WaitFor("open delays 1-8: 11 12 13 14 15 16 17 18");
                boxes.WaitFor(1);
                Click(form, "SetOpenDelay2");
                device.WaitFor("open delays 9-16: 19 20 21 22 23 24 25 26");
                Assert.Equal(new[] { Success, Success }, boxes.WaitFor(2));
            }
        }

        [Fact]
        public void CloseDelaysAreSentForEachHalfAndStartReversedOnEightOutletTypes()
        {
            using (var device = new Device(true))
            using (var boxes = new MessageBoxes())
            {
                // Type 3 with untouched values sends 8 down to 1 for the first eight close delays;
                // the same device and box collector then serve a type 2 window, so the count
                // reaches 2 across both.
                using (var form = Open(device, 3))
                {
                    Click(form, "SetCloseDelay");
                    device.WaitFor("close delays 1-8: 8 7 6 5 4 3 2 1");
                    boxes.WaitFor(1);
                }
                using (var form = Open(device))
                {
                    for (int n = 9; n <= 16; n++) Find<NumericUpDown>(form, "CloseDelay" + n).Value = 200 + n;
                    Click(form, "SetCloseDelay2");
                    device.WaitFor("close delays 9-16: 209 210 211 212 213 214 215 216");
                    Assert.Equal(new[] { Success, Success }, boxes.WaitFor(2));
                }
            }
        }

        [Fact]
        public void PowerOnStatesAreSetInTheCustomModeOnly()
        {
            using (var device = new Device(false))
            using (var boxes = new MessageBoxes())
            using (var form = Open(device))
            {
                Find<RadioButton>(form, "UserDefined").Checked = true;
                device.WaitFor("power-on mode 00");
                boxes.WaitFor(1);
                Assert.True(Find<Button>(form, "RebootSet").Enabled);
                // Clicks every power button except 1, 2 and 9; RebootSet then sends them all in
                // one frame.
                foreach (int n in new[] { 3, 4, 5, 6, 7, 8, 10, 11, 12, 13, 14, 15, 16 }) Click(form, "Power" + n);
                Click(form, "RebootSet");
                device.WaitFor("power-on states 0301");
                boxes.WaitFor(2);
                // Both radio buttons change, so the shared handler sends twice; the one read a
                // second later takes both answers at once.
                Find<RadioButton>(form, "BeforeClose").Checked = true;
                Assert.Equal("CA 20 01 CC 04 00 15 01 FF AC", Command(form));
                device.WaitFor("power-on mode FF");
                Assert.Equal(new[] { Success, Success, "反馈长度为8" }, boxes.WaitFor(3));
                Assert.False(Find<Button>(form, "RebootSet").Enabled);
                Click(form, "Power1");
                Assert.Equal(Color.Red, Find<Button>(form, "Power1").ForeColor);
            }
        }

        [Theory]
        [InlineData(new byte[] { 0xCA, 0x91, 0x01, 0xAC }, "操作失败!!!!反馈长度为4")]
        [InlineData(new byte[] { 0xCA, 0x90, 0x01, 0xAC, 0x00 }, "反馈长度为5")]
        [InlineData(null, "无法接收到反馈")]
        public void TheVerdictFollowsTheAnswer(byte[] answer, string message)
        {
            int port;
            // A one-shot device on control 1 (TCP): it answers with the given bytes once or, for
            // null, stays silent four seconds.
            var device = AnswerOnce(answer, out port);
            using (var boxes = new MessageBoxes())
            using (var form = new BaseControl(2, 1, 1, port, "127.0.0.1"))
            {
                form.Show();
                Click(form, "LockPanel");
                Assert.Equal(new[] { message }, boxes.WaitFor(1));
                // Result waits for the listener task, up to the four silent seconds, and must hold
                // the lock-panel frame whatever came back.
                Assert.Equal(new byte[] { 0xCA, 0x20, 0x01, 0xCF, 0x01, 0x00, 0xAC }, device.Result);
            }
        }

        [Theory]
        [InlineData(1, "groupBox2 groupBox5 groupBox6 groupBox7 Lock78 Power7 OpenDelay7 CloseDelay7", "groupBox3 groupBox4 Lock56")]
        [InlineData(3, "Lock910 Power9 OpenDelay9 CloseDelay9 SetOpenDelay2 SetCloseDelay2", "groupBox2 groupBox3 groupBox5 groupBox6 groupBox7 Lock78 Power8")]
        [InlineData(4, "groupBox3 groupBox6 groupBox7 Lock910 Power9", "groupBox2 groupBox4 groupBox5 Power8")]
        [InlineData(2, "", "groupBox2 groupBox3 groupBox5 groupBox6 groupBox7 Lock1516 Power16 OpenDelay16 CloseDelay16")]
        public void TheFaceFollowsTheDeviceType(int type, string off, string on)
        {
            using (var device = new Device(false))
            using (var form = Open(device, type))
            {
                // Empty entries are dropped because type 2 passes an empty list, which a plain
                // Split would turn into one empty name that Find cannot match.
                foreach (string name in off.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries))
                    Assert.False(Find<Control>(form, name).Enabled, name);
                foreach (string name in on.Split(' '))
                    Assert.True(Find<Control>(form, name).Enabled, name);
            }
        }
    }
}
