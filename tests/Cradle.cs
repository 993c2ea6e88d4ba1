using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace VoicePager.Tests
{
    /// <summary>
    /// Runs the pager stand-in (stubs/Pager) for one test, with its settings memory, and collects
    /// the lines it prints for each command served.
    /// </summary>
    internal sealed class Cradle : IDisposable
    {
        public const string Model = "VP7-100";
        private readonly Process process;
        private readonly List<string> lines = new List<string>();
        public readonly string Port = Path.Combine(Path.GetTempPath(), "pager-cradle", "cradle");

        public Cradle(byte[] memory = null, params string[] options)
        {
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, memory ?? Memory());
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pager.exe") + "\" --memory " + file + " " + string.Join(" ", options))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            process = Process.Start(start);
            process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
            process.BeginOutputReadLine();
            for (int i = 0; i < 200 && !Log.Any(l => l.StartsWith("Registered")); i++) Thread.Sleep(50);
            if (!Log.Any(l => l.StartsWith("Registered"))) throw new InvalidOperationException("The pager stand-in did not start.");
        }

        public List<string> Log
        {
            get { lock (lines) return lines.ToList(); }
        }

        /// <summary>
        /// The stand-in's settings memory: V band, a serial number, the model number, and a pattern
        /// in the blocks the program reads and writes.
        /// </summary>
        public static byte[] Memory(bool serialNumber = true)
        {
            byte[] memory = new byte[16384];
            for (int i = 256; i < memory.Length; i++) memory[i] = (byte)(i % 251);
            memory[258] = 1;    // V band
            Array.Clear(memory, 272, 26);
            if (serialNumber) Encoding.ASCII.GetBytes("1234567890").CopyTo(memory, 272);
            Encoding.ASCII.GetBytes(Model).CopyTo(memory, 282);
            return memory;
        }

        /// <summary>
        /// Stops or resumes the stand-in; while stopped, nothing answers on the registered port.
        /// </summary>
        public void Pause(bool stop)
        {
            Process.Start("kill", (stop ? "-STOP " : "-CONT ") + process.Id).WaitForExit();
        }

        public void Dispose()
        {
            Process.Start("kill", "-INT " + process.Id).WaitForExit();
            process.WaitForExit(10000);
        }
    }
}
