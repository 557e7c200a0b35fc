// Stand-in for the licence server: a tiny HTTP server on 127.0.0.1 that refuses every request.
// Whatever the method, path or body, it answers 200 with the JSON shape the program reads
// (LicenseRequestJsonModel: {"LicenseUID": ...}) and an empty LicenseUID, i.e. no licence
// granted; the program's licence activation then stops at its "no licence given" check.
// It never makes a key.
//
// Start: mono LicenseServer.exe [port]      (default port 8383; stop with Ctrl+C or kill)
using System;
using System.IO;
using System.Net;
using System.Text;

namespace LicenseServer
{
    public static class Program
    {
        public const int DefaultPort = 8383;

        private const string RefusalJson =
            "{\"LicenseUID\":\"\",\"Message\":\"Refused: this licence server grants no licence.\"}";

        public static int Main(string[] args)
        {
            int port = DefaultPort;
            if (args.Length > 0 && (!int.TryParse(args[0], out port) || port < 1 || port > 65535))
            {
                Console.Error.WriteLine("usage: LicenseServer.exe [port]   (default " + DefaultPort + ")");
                return 2;
            }

            string prefix = "http://127.0.0.1:" + port + "/";
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            try
            {
                listener.Start();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("cannot listen on " + prefix + ": " + ex.Message);
                return 1;
            }

            Console.CancelKeyPress += (s, e) => { e.Cancel = true; listener.Stop(); };
            Console.WriteLine("licence server stand-in listening on " + prefix + " (refuses every request)");

            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    break;
                }
                catch (ObjectDisposedException)
                {
                    break;
                }
                catch (InvalidOperationException)
                {
                    break;
                }
                Refuse(context);
            }
            listener.Close();
            Console.WriteLine("licence server stand-in stopped");
            return 0;
        }

        private static void Refuse(HttpListenerContext context)
        {
            try
            {
                // The request body (the machine id) is read and dropped; nothing depends on it.
                using (Stream input = context.Request.InputStream)
                {
                    input.CopyTo(Stream.Null);
                }

                byte[] body = Encoding.UTF8.GetBytes(RefusalJson);
                HttpListenerResponse response = context.Response;
                response.StatusCode = 200;
                response.ContentType = "application/json; charset=utf-8";
                response.ContentLength64 = body.Length;
                response.OutputStream.Write(body, 0, body.Length);
                response.OutputStream.Close();
                Console.WriteLine(DateTime.Now.ToString("s") + " " + context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath + " -> refused");
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("request failed: " + ex.Message);
            }
        }
    }
}
