/*
 * Starts a server process under mono on a free loopback port, waits until it accepts connections,
 * and exposes its URL and the XML links file it writes. xUnit creates one instance for the whole
 * "server" collection, shares it across those tests and disposes it afterwards, which kills the
 * process and removes the file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml;
using Xunit;

namespace DevTrack.Tests
{
    /// <summary>
    /// Runs the DevTrack stand-in server on a free port, with its own links file, for the tests of
    /// the "server" collection.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        public readonly string Url;
        public readonly string LinksFile = Path.GetTempFileName();
        readonly Process mServer;

        public ServerFixture()
        {
            // Binding to port 0 lets the operating system choose a free port; the probe is stopped
            // at once so the server can bind that port itself.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            // GetTempFileName creates an empty file, and deleting it leaves the server a unique
            // path with no file yet.
            File.Delete(LinksFile);
            Url = "http://localhost:" + port;
            mServer = Process.Start(new ProcessStartInfo("mono",
                string.Format("\"{0}\" {1} \"{2}\"", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DevTrackServer.exe"), port, LinksFile))
            { UseShellExecute = false });

            // Tries to connect up to 101 times, 100 ms apart (about ten seconds), and rethrows the
            // last SocketException so the fixture fails instead of the tests hanging.
            for (int i = 0; ; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    return;
                }
                catch (SocketException)
                {
                    if (i == 100)
                        throw;
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// The stored Change element with that id, or null.
        /// </summary>
        public XmlNode StoredChange(long id)
        {
            XmlDocument links = new XmlDocument();
            links.Load(LinksFile);
            // Matches the Change whose ChangeID child text equals the id and gives null when no
            // such element exists.
            return links.SelectSingleNode("/ChangeSet/Change[ChangeID='" + id + "']");
        }

        public void Dispose()
        {
            mServer.Kill();
            File.Delete(LinksFile);
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }
}
