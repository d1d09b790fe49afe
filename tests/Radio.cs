using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace DALVARIO.Tests
{
    /// <summary>
    /// The radio stand-in (stubs/radio.py) on a port of its own; Memory is the file it writes
    /// its memory to at the end of a session.
    /// </summary>
    sealed class Radio : IDisposable
    {
        public readonly string Port = Path.Combine(Path.GetTempPath(), "radio-" + Guid.NewGuid());
        public readonly string Memory;
        readonly Process process;

        public Radio(string options = "")
        {
            Memory = Port + ".bin";
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "radio.py");
            process = Process.Start(new ProcessStartInfo("python3", script + " " + Port + " --memory " + Memory + " " + options) { UseShellExecute = false });
            while (!File.Exists(Port))
            {
                Thread.Sleep(50);
            }
        }

        // Stops the stand-in where it is: the port stays, nothing answers.
        public void Stop()
        {
            Process.Start("kill", "-STOP " + process.Id).WaitForExit();
        }

        public void Dispose()
        {
            if (!process.HasExited)
            {
                process.Kill();
            }
            process.WaitForExit();
            File.Delete(Port);
            File.Delete(Memory);
        }
    }
}
