// Stand-in for the vendor's firmware upgrade server (the program's UpgradeAddress setting). It
// listens on 127.0.0.1 only. GET /?SN=...&test=... is answered with the JSON list that
// MainWindow.Forced_Upgrade and the System screen read: one entry per VERSION.hex file in the
// folder (e.g. 1.06.hex), newest first, as {"version","force","download_url"}; force is "1" for
// the versions named as forced. GET /NAME.hex serves that file. SN and test are not looked at.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace UpgradeServer
{
    public class FirmwareServer : IDisposable
    {
        private readonly TcpListener listener;
        private readonly string folder;
        private readonly ICollection<string> forced;

        /// <summary>Serves the folder's .hex files; port 0 takes a free port.</summary>
        public FirmwareServer(string folder, int port, params string[] forced)
        {
            this.folder = folder;
            this.forced = forced;
            this.listener = new TcpListener(IPAddress.Loopback, port);
            this.listener.Start();
            Thread thread = new Thread(this.AcceptLoop);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>The address to put in the program's UpgradeAddress setting.</summary>
        public string Url
        {
            get { return "http://127.0.0.1:" + ((IPEndPoint)this.listener.LocalEndpoint).Port + "/"; }
        }

        public void Dispose()
        {
            this.listener.Stop();
        }

        private void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    TcpClient client = this.listener.AcceptTcpClient();
                    ThreadPool.QueueUserWorkItem(delegate { this.Answer(client); });
                }
            }
            catch (SocketException)
            {
                // Stopped.
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void Answer(TcpClient client)
        {
            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                    string request = reader.ReadLine() ?? "";
                    while (!string.IsNullOrEmpty(reader.ReadLine()))
                    {
                        // Headers are not needed.
                    }
                    Console.WriteLine(request);
                    string[] parts = request.Split(' ');
                    string path = parts.Length > 1 ? parts[1].Split('?')[0] : "";
                    string file = Path.Combine(this.folder, Path.GetFileName(Uri.UnescapeDataString(path)));
                    if (path == "/")
                    {
                        Send(stream, "200 OK", "application/json", Encoding.UTF8.GetBytes(this.List()));
                    }
                    else if (path.EndsWith(".hex", StringComparison.OrdinalIgnoreCase) && File.Exists(file))
                    {
                        Send(stream, "200 OK", "application/octet-stream", File.ReadAllBytes(file));
                    }
                    else
                    {
                        Send(stream, "404 Not Found", "text/plain", Encoding.ASCII.GetBytes("Not Found"));
                    }
                }
                catch (IOException)
                {
                    // The client went away.
                }
            }
        }

        private static void Send(NetworkStream stream, string status, string type, byte[] body)
        {
            string head = "HTTP/1.1 " + status + "\r\nContent-Type: " + type + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n";
            byte[] headBytes = Encoding.ASCII.GetBytes(head);
            stream.Write(headBytes, 0, headBytes.Length);
            stream.Write(body, 0, body.Length);
        }

        /// <summary>The JSON list of the folder's VERSION.hex files, newest first.</summary>
        private string List()
        {
            SortedDictionary<double, string> versions = new SortedDictionary<double, string>();
            foreach (string path in Directory.GetFiles(this.folder, "*.hex"))
            {
                string name = Path.GetFileNameWithoutExtension(path);
                double version;
                if (double.TryParse(name, NumberStyles.Float, CultureInfo.InvariantCulture, out version))
                {
                    versions[-version] = Path.GetFileName(path);
                }
            }
            List<string> entries = new List<string>();
            foreach (string file in versions.Values)
            {
                string version = Path.GetFileNameWithoutExtension(file);
                entries.Add("{\"version\":\"" + version + "\",\"force\":\"" + (this.forced.Contains(version) ? "1" : "0")
                    + "\",\"download_url\":\"" + this.Url + Uri.EscapeDataString(file) + "\"}");
            }
            return "[" + string.Join(",", entries) + "]";
        }
    }
}
