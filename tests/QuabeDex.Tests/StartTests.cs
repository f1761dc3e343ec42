using System.Diagnostics;
using System.IO;
using Xunit;

namespace QuabeDex.Tests
{
    public class StartTests
    {
        [Fact]
        public void TheStartCommandOpensSwitchControlAndQueriesTheDevice()
        {
            using (var device = new Device(false, "--state 0x0003"))
            {
                string exe = Path.Combine(Harness.Root, "src", "bin", "Debug", "net48", "QuabeDex.exe");
                var app = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" switch 2 1 1 " + device.Port + " 127.0.0.1")
                {
                    UseShellExecute = false
                });
                try
                {
                    device.WaitFor("CA 20 01 20 01 01 AC | status 0003");
                }
                finally
                {
                    // Killed in finally so the window never outlives the test, even when the wait
                    // fails.
                    app.Kill();
                }
            }
        }
    }
}
