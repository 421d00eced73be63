using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using RalbeTec.Z3950;

namespace RalbeTec.Z3950.Tests
{
    /// <summary>
    /// Debian's Z39.50 test server (yaz-ztest, package yaz) on 127.0.0.1 at a free port, for the tests of one class.
    /// It has 23 hits for "computer", as many hits as a number searched for, and USMARC and OPAC records.
    /// </summary>
    public sealed class Ztest : IDisposable
    {
        public readonly int Port = FreePort();
        private readonly Process process;

        public Ztest()
        {
            process = Process.Start(new ProcessStartInfo("yaz-ztest",
                string.Format("-l {0} tcp:127.0.0.1:{1}", Path.Combine(Path.GetTempPath(), "yaz-ztest-" + Port + ".log"), Port))
                { UseShellExecute = false });
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", Port)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit(5000);
        }

        /// <summary>
        /// Runs server.SearchAsync as the client does and waits for SearchCompleted; onProgress sees each
        /// SearchProgressChanged. Returns the completion and the progress events seen.
        /// </summary>
        public static SearchCompletedEventArgs SearchAsync(Server server, string query, object id, List<SearchProgressChangedEventArgs> progress, Action<SearchProgressChangedEventArgs> onProgress = null)
        {
            SearchCompletedEventArgs completed = null;
            var done = new ManualResetEventSlim();
            server.SearchProgressChanged += (sender, e) => { lock (progress) progress.Add(e); if (onProgress != null) onProgress(e); };
            server.SearchCompleted += (sender, e) => { completed = e; done.Set(); };
            SynchronizationContext previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try { server.SearchAsync(query, id); }
            finally { SynchronizationContext.SetSynchronizationContext(previous); }
            if (!done.Wait(60000)) throw new TimeoutException("No SearchCompleted");
            return completed;
        }
    }
}
