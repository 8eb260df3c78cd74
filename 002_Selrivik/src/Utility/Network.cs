using System;
using System.Configuration;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;

namespace Selrivik.Utility
{
    /// <summary>
    /// Connectivity checks (a TCP connect to the host:port of appSetting ConnectivityHost) and the
    /// network path behind a mapped drive.
    /// </summary>
    public static class Network
    {
        [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
        private static extern int WNetGetConnection(string localName, StringBuilder remoteName, ref int length);

        public static bool IsConnectedService()
        {
            return Connetti(ConfigurationManager.AppSettings["ConnectivityHost"]);
        }

        public static bool IsConnectedToGoogle()
        {
            return Connetti(ConfigurationManager.AppSettings["ConnectivityHost"]);
        }

        private static bool Connetti(string hostPorta)
        {
            try
            {
                int sep = hostPorta.LastIndexOf(':');
                using (var client = new TcpClient())
                {
                    return client.ConnectAsync(hostPorta.Substring(0, sep), int.Parse(hostPorta.Substring(sep + 1))).Wait(3000) && client.Connected;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The UNC root (\\server\share) of a mapped network drive root such as "Z:\"; null when the
        /// root is no mapped network drive (always on a non-Windows system).
        /// </summary>
        public static string DriveToUnc(string driveRoot)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT || string.IsNullOrEmpty(driveRoot) || driveRoot.Length < 2 || driveRoot[1] != ':')
                return null;
            var sb = new StringBuilder(512);
            int len = sb.Capacity;
            return WNetGetConnection(driveRoot.Substring(0, 2), sb, ref len) == 0 ? sb.ToString() : null;
        }
    }
}
