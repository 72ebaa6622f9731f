/*
 * Checks the port list kept by the form's port check timer. New pseudo-terminals are added after
 * the empty first item in natural order, and a port that goes away leaves the list.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MonitorForSensorSupportSoftware.Tests
{
    public class PortTests
    {
        [Fact]
        public void PortCheckListsNewPortsInNaturalOrder()
        {
            Session.Run(s =>
            {
                ComboBox ports = s.Get<ComboBox>("ComSetComboBox");
                Assert.DoesNotContain("/dev/ttyUSB8", ports.Items.Cast<object>().Select(p => p.ToString()));

                // Starts two devices on fixed names; no connection is made to either.
                s.StartStandIn("0", "/dev/ttyUSB100");
                s.StartStandIn("0", "/dev/ttyUSB8");
                s.WaitFor(() => ports.Items.Contains("/dev/ttyUSB8") && ports.Items.Contains("/dev/ttyUSB100"), "the port check timer");

                Assert.Equal("", ports.Items[0]);
                // Natural order puts 8 before 100, where plain string order would put 100 first.
                Assert.True(ports.Items.IndexOf("/dev/ttyUSB8") < ports.Items.IndexOf("/dev/ttyUSB100"));

                // The last port goes away: the ports before it still match the list.
                System.IO.File.Delete("/dev/ttyUSB100");
                s.WaitFor(() => !ports.Items.Contains("/dev/ttyUSB100") && ports.Items.Contains("/dev/ttyUSB8"), "the removed port to leave the list");
            }, null);
        }
    }
}
