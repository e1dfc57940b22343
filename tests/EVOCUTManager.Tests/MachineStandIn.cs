using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace EVOCUTManager.Tests
{
    /// <summary>
    /// The machine stand-in (stubs/EvoCutMachine, built and copied here by the project reference)
    /// on a fresh socat pty pair. <see cref="PortName"/> is the pty the program opens; the stand-in
    /// registers it under MONO_REGISTRY_PATH as USB device VID 045B PID 5300, so
    /// getAvailablePorts("045B", "5300") lists it. Dispose ends socat and with it the stand-in, which
    /// removes its entry. The test host gets LD_PRELOAD (stubs/ptyline), MONO_REGISTRY_PATH and
    /// MONO_IOMAP from the runsettings the test project writes at build time. Each instance is a
    /// new machine with its start state; new MachineStandIn(false) is the cable with no machine.
    /// </summary>
    public sealed class MachineStandIn : IDisposable
    {
        public static readonly string Registry = Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH");

        public readonly string PortName;
        readonly string dir;
        readonly Process socat, machine;
        readonly StringBuilder log = new StringBuilder();

        /// <param name="sOptionen">Options of the stand-in: --m16c, --image FILE (stubs/EvoCutMachine/Boot.cs).</param>
        public MachineStandIn(bool bMaschine = true, string sOptionen = "")
        {
            if (Registry == null) throw new InvalidOperationException("MONO_REGISTRY_PATH is not set: run the tests with the project's runsettings (dotnet test).");
            dir = Path.Combine(Path.GetTempPath(), "evocut-" + Guid.NewGuid().ToString("N").Substring(0, 12));
            Directory.CreateDirectory(dir);
            PortName = Path.Combine(dir, "ttyPC");
            string sMachinePort = Path.Combine(dir, "ttyEC");
            socat = Start("socat", "pty,raw,echo=0,link=" + PortName + " pty,raw,echo=0,link=" + sMachinePort);
            WaitFor(() => File.Exists(PortName) && File.Exists(sMachinePort), "socat");
            if (!bMaschine) return;
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EvoCutMachine.exe");
            machine = Start("mono", "\"" + exe + "\" " + sMachinePort + " " + PortName + " " + sOptionen);
            WaitFor(() => Directory.Exists(Registry) && Directory.EnumerateFiles(Registry, "values.xml", SearchOption.AllDirectories)
                .Any(f => File.ReadAllText(f).Contains(">" + PortName + "<")), "the stand-in's registration");
        }

        /// <summary>What the stand-in logged so far: every frame in ("in  16-16-...") and out ("out ..."); complete after Dispose.</summary>
        public string Log
        {
            get { lock (log) return log.ToString(); }
        }

        Process Start(string sFile, string sArguments)
        {
            ProcessStartInfo info = new ProcessStartInfo(sFile, sArguments) { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true };
            Process p = Process.Start(info);
            p.ErrorDataReceived += (s, e) => { lock (log) log.AppendLine(e.Data); };
            p.OutputDataReceived += (s, e) => { lock (log) log.AppendLine(e.Data); };
            p.BeginErrorReadLine();
            p.BeginOutputReadLine();
            return p;
        }

        void WaitFor(Func<bool> bReady, string sWhat)
        {
            for (int i = 0; i < 300 && !bReady(); i++) Thread.Sleep(50);
            if (!bReady()) { Dispose(); throw new TimeoutException("No " + sWhat + " after 15 s:\n" + Log); }
        }

        public void Dispose()
        {
            if (!socat.HasExited) socat.Kill();
            if (machine != null && !machine.WaitForExit(5000)) machine.Kill();
            machine?.WaitForExit(); // and for the rest of its log
            Directory.Delete(dir, true);
        }
    }
}
