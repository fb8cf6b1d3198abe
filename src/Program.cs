/*
 * Runs a ServiceMonitor until Ctrl+C, which stops the monitor instead of ending the process.
 */
using System;
using ObleTor.Core;

namespace ObleTor
{
    public static class Program
    {
        public static void Main()
        {
            var monitor = new ServiceMonitor();
            Console.CancelKeyPress += (sender, e) =>
            {
                // Cancelling keeps the process alive so Start can return.
                e.Cancel = true;
                monitor.Stop();
            };
            monitor.Start();
        }
    }
}
