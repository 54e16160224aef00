using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Dalmevio.Tests.ComboProg
{
    /// <summary>
    /// Runs the stand-in device (stubs/ComboDevice) and collects the lines it prints.
    /// </summary>
    sealed class DeviceStandIn : IDisposable
    {
        public static readonly string Root = FindRoot();

        private readonly Process process;
        private readonly List<string> lines = new List<string>();

        public DeviceStandIn(string args, string preload = null)
        {
            ProcessStartInfo psi = new ProcessStartInfo("mono", Path.Combine(Root, "stubs/ComboDevice/bin/Debug/net48/ComboDevice.exe") + " " + args);
            psi.UseShellExecute = false;
            psi.RedirectStandardInput = psi.RedirectStandardOutput = true;
            if (preload != null)
                psi.EnvironmentVariables["LD_PRELOAD"] = preload;
            process = Process.Start(psi);
            process.OutputDataReceived += (s, e) =>
            {
                if (e.Data == null)
                    return;
                lock (lines)
                {
                    lines.Add(e.Data);
                    Monitor.PulseAll(lines);
                }
            };
            process.BeginOutputReadLine();
        }

        public void Send(string line)
        {
            process.StandardInput.WriteLine(line);
            process.StandardInput.Flush();
        }

        public bool WaitFor(string line, int timeout = 10000)
        {
            DateTime deadline = DateTime.Now.AddMilliseconds(timeout);
            lock (lines)
            {
                while (!lines.Contains(line))
                {
                    int left = (int)(deadline - DateTime.Now).TotalMilliseconds;
                    if (left <= 0 || !Monitor.Wait(lines, left))
                        return false;
                }
                return true;
            }
        }

        public void Dispose()
        {
            try
            {
                if (!process.HasExited)
                    process.Kill();
            }
            catch (InvalidOperationException)
            {
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // It ended by itself meanwhile.
            }
            process.Dispose();
        }

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Dalmevio.slnx")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }
    }
}
