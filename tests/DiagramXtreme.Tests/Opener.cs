using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace DiagramXtreme.Tests
{
    /// <summary>
    /// A stand-in xdg-open first on PATH that records what it is asked to open, so that nothing is opened.
    /// </summary>
    internal sealed class Opener : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string path = Environment.GetEnvironmentVariable("PATH");

        public Opener()
        {
            Directory.CreateDirectory(folder);
            var script = Path.Combine(folder, "xdg-open");
            File.WriteAllText(script, "#!/bin/sh\necho \"$1\" > \"$0.tmp\" && mv \"$0.tmp\" \"$0.opened\"\n");
            Process.Start("chmod", "+x " + script).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
        }

        /// <summary>
        /// What xdg-open was asked to open, once it has run.
        /// </summary>
        public string Opened()
        {
            var file = Path.Combine(folder, "xdg-open.opened");
            for (int i = 0; i < 100 && !File.Exists(file); i++)
            {
                Thread.Sleep(50);
            }
            return File.ReadAllText(file).TrimEnd('\n');
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("PATH", path);
            Directory.Delete(folder, true);
        }
    }
}
