/*
 * Keeps a named Windows service running: Start blocks the calling thread, polling every five
 * seconds and starting the service whenever it isn't running, until Stop clears the flag.
 */
using System;
using System.ServiceProcess;
using System.Threading;

namespace ObleTor.Core
{
    public class ServiceMonitor
    {
        private ServiceController serviceController;
        private bool isRunning;
        private int runs;

        public ServiceMonitor()
        {
        }

        public void Start()
        {
            // Exchange returns the old flag, so a second Start while a loop is active returns at
            // once.
            if (Interlocked.Exchange(ref isRunning, true))
            {
                return;
            }

            // If Stop and Start run while the old loop sleeps, runs no longer matches its run and
            // it exits.
            int run = ++runs;

            while (isRunning && run == runs)
            {
                try
                {
                    serviceController = new ServiceController("LorviZoService");
                    if (serviceController.Status != ServiceControllerStatus.Running)
                    {
                        serviceController.Start();
                    }
                    Thread.Sleep(5000);
                }
                catch (Exception)
                {
                    Thread.Sleep(5000);
                }
            }
        }

        public void Stop()
        {
            // The loop sees this only after its current sleep.
            isRunning = false;
        }
    }
}
