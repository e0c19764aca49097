using System;
using System.Diagnostics;

namespace QuabeRa.Utils
{
    /// <summary>
    /// Opens a file or an address with the program the system has for it.
    /// </summary>
    public static class ProcessHelper
    {
        /// <summary>
        /// On Unix the file or address goes to xdg-open, as Mono hands neither on.
        /// </summary>
        public static void Open(string target)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start(new ProcessStartInfo("xdg-open", target) { UseShellExecute = false });
            }
            else
            {
                Process.Start(target);
            }
        }
    }
}
