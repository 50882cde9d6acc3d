// Stand-in for the SMS gateway provider's HTTP service (a server that can't be had here): listens on
// 127.0.0.1, answers 101 (login failed) for a wrong user name or password and 1 (success) otherwise,
// and keeps each accepted message (with the request body as its attachment). Started alone it prints
// each message it keeps.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SmsGateway
{
    /// <summary>
    /// Serves the gateway over HttpListener on one background thread. Every request is checked
    /// against the constructor's user name and password, whatever its path or method. A match
    /// stores recipient, subject and text from the query string, with the raw body as the
    /// attachment, and answers 1. Anything else answers 101.
    /// </summary>
    public class SmsGatewayServer : IDisposable
    {
        public class Received
        {
            public string Recipient;
            public string Subject;
            public string Text;
            public byte[] Attachment;
        }

        readonly HttpListener m_listener = new HttpListener();
        readonly string m_username;
        readonly string m_password;
        public readonly List<Received> Messages = new List<Received>();
        public readonly string Url;
        public event Action<Received> Kept;

        public SmsGatewayServer(string username, string password, int port = 0)
        {
            m_username = username;
            m_password = password;
            if (port == 0)
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Url = "http://127.0.0.1:" + port + "/";
            m_listener.Prefixes.Add(Url);
            m_listener.Start();
            new Thread(serve) { IsBackground = true }.Start();
        }

        void serve()
        {
            while (m_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = m_listener.GetContext(); }
                catch { return; }
                var query = context.Request.QueryString;
                string answer = "101";
                if (query["username"] == m_username && query["password"] == m_password)
                {
                    MemoryStream body = new MemoryStream();
                    context.Request.InputStream.CopyTo(body);
                    var received = new Received { Recipient = query["tel"], Subject = query["subject"], Text = query["msg"], Attachment = body.ToArray() };
                    lock (Messages)
                    {
                        Messages.Add(received);
                    }
                    if (Kept != null) Kept(received);
                    answer = "1";
                }
                byte[] bytes = System.Text.Encoding.ASCII.GetBytes(answer);
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            m_listener.Close();
        }

        static void Main(string[] args)
        {
            string username = args.Length > 1 ? args[1] : "fleet";
            var server = new SmsGatewayServer(username, args.Length > 2 ? args[2] : "secret", args.Length > 0 ? int.Parse(args[0]) : 8080);
            server.Kept += m => Console.WriteLine("To " + m.Recipient + (m.Subject != null ? " (" + m.Subject + ")" : "") + ": " + m.Text
                + (m.Attachment.Length > 0 ? ", " + m.Attachment.Length + " bytes attached" : ""));
            Console.WriteLine("SMS gateway on " + server.Url + " for user " + username);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
