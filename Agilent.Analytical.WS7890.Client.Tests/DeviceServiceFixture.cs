/*
 * Reserves a free loopback port by binding a listener to port 0 and then releasing it. It then
 * runs DeviceService.exe under mono with that port and the state.xml found beside the test
 * binaries. It reads one line of the service's output before it builds the base URL. Every client
 * from NewClient shares that URL, and Dispose kills the process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Agilent.Analytical.WS7890.Client.Tests
{
    /// <summary>
    /// Starts the instrument stand-in (stubs/DeviceService) on a free loopback port with the
    /// tests' own state file, and stops it at the end.
    /// </summary>
    public sealed class DeviceServiceFixture : IDisposable
    {
        readonly Process service;
        readonly string url;

        public DeviceServiceFixture()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            service = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}\"", Path.Combine(folder, "DeviceService.exe"), port, Path.Combine(folder, "state.xml")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // Blocks until the service prints its first line, so no client is handed out before
            // then.
            service.StandardOutput.ReadLine();
            url = "http://127.0.0.1:" + port + "/";
        }

        public GCDevice NewClient()
        {
            return new GCDevice { Url = url, RequestHeaderValue = new RequestHeader() };
        }

        public void Dispose()
        {
            service.Kill();
            service.Dispose();
        }
    }
}
