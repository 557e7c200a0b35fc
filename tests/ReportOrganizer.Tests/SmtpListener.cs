/*
 * Runs a minimal SMTP server on a loopback port so tests can send mail to Port and read back what
 * arrived. A background thread serves one client at a time. It greets the client, answers 250 to
 * every command except DATA and QUIT, and stores each DATA body. Messages returns a copy taken
 * under the same lock the thread uses. Dispose stops the listener, which makes a blocked
 * AcceptTcpClient throw and ends the thread quietly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ReportOrganizer.Tests
{
    /// <summary>
    /// A local SMTP listener on 127.0.0.1 for the tests: accepts every message and keeps its raw
    /// text (headers and MIME body, attachments included).
    /// </summary>
    public sealed class SmtpListener : IDisposable
    {
        /// <summary>
        /// Port 0 lets the operating system pick a free port, which Port reads back after Start.
        /// </summary>
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly List<string> messages = new List<string>();

        public SmtpListener()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        public IList<string> Messages
        {
            get { lock (messages) return messages.ToArray(); }
        }

        private void Serve()
        {
            try
            {
                while (true)
                {
                    using (var client = listener.AcceptTcpClient())
                    using (var stream = client.GetStream())
                    using (var reader = new StreamReader(stream, Encoding.ASCII))
                    using (var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
                    {
                        writer.WriteLine("220 localhost");
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            // Uppercasing makes command matching case-insensitive, so "data" and
                            // "DATA" are treated alike.
                            string command = line.ToUpperInvariant();
                            if (command.StartsWith("DATA"))
                            {
                                writer.WriteLine("354 end with .");
                                var data = new StringBuilder();
                                while ((line = reader.ReadLine()) != null && line != ".")
                                    data.AppendLine(line.StartsWith("..") ? line.Substring(1) : line);
                                lock (messages) messages.Add(data.ToString());
                                writer.WriteLine("250 queued");
                            }
                            else if (command.StartsWith("QUIT"))
                            {
                                writer.WriteLine("221 bye");
                                break;
                            }
                            else
                            {
                                writer.WriteLine("250 ok");
                            }
                        }
                    }
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            catch (IOException) { }
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
