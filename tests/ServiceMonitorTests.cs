/*
 * Checks that a ServiceMonitor started on its own thread brings LorviZoService back after it is
 * killed, and that Stop lets that thread finish.
 */
using System.Diagnostics;
using System.Threading;
using ObleTor.Core;
using Xunit;

namespace ObleTor.Tests
{
    public class ServiceMonitorTests
    {
        [Fact]
        public void StartKeepsServiceRunningUntilStop()
        {
            var monitor = new ServiceMonitor();
            var thread = new Thread(monitor.Start);
            thread.Start();
            Thread.Sleep(1000);
            Assert.Single(Process.GetProcessesByName("LorviZoService")).Kill(true);
            // Waits six seconds before expecting exactly one new LorviZoService process.
            Thread.Sleep(6000);
            var service = Assert.Single(Process.GetProcessesByName("LorviZoService"));
            monitor.Start();
            monitor.Stop();
            Assert.True(thread.Join(6000));
            service.Kill(true);
        }
    }
}
