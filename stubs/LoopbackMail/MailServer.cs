// Stand-in for a mail server on this machine (SMTP and POP3 on 127.0.0.1): SMTP delivers each message
// into an in-memory mailbox per recipient address; POP3 logs in with that address (or its local part,
// any password), lists, retrieves and deletes. Started alone it prints each message it receives.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace LoopbackMail
{
    /// <summary>
    /// Runs an SMTP and a POP3 server on the loopback address, each connection on its own
    /// background thread, sharing the in-memory Mailboxes. SMTP collects RCPT addresses and, on
    /// DATA, adds the undotted text to each recipient's list and raises Delivered. A POP3 session
    /// works on one such list, marks messages with DELE and removes them from the shared list only
    /// at QUIT. Neither server asks for a real login: SMTP has no AUTH, and POP3 takes any
    /// password.
    /// </summary>
    public class MailServer : IDisposable
    {
        readonly TcpListener m_smtp;
        readonly TcpListener m_pop3;
        /// <summary>Mailboxes by recipient address, each a list of raw messages.</summary>
        public readonly Dictionary<string, List<string>> Mailboxes = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
        public event Action<string, string> Delivered;

        public MailServer(int smtpPort = 0, int pop3Port = 0)
        {
            m_smtp = new TcpListener(IPAddress.Loopback, smtpPort);
            m_pop3 = new TcpListener(IPAddress.Loopback, pop3Port);
            m_smtp.Start();
            m_pop3.Start();
            accept(m_smtp, smtpSession);
            accept(m_pop3, pop3Session);
        }

        public int SmtpPort { get { return ((IPEndPoint)m_smtp.LocalEndpoint).Port; } }
        public int Pop3Port { get { return ((IPEndPoint)m_pop3.LocalEndpoint).Port; } }

        public List<string> Mailbox(string address)
        {
            lock (Mailboxes)
            {
                List<string> box;
                if (!Mailboxes.TryGetValue(address, out box)) Mailboxes[address] = box = new List<string>();
                return box;
            }
        }

        public void Dispose()
        {
            m_smtp.Stop();
            m_pop3.Stop();
        }

        static void accept(TcpListener listener, Action<TextReader, TextWriter> session)
        {
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client;
                    try { client = listener.AcceptTcpClient(); }
                    catch { return; }
                    new Thread(() =>
                    {
                        using (client)
                        using (NetworkStream stream = client.GetStream())
                        {
                            var reader = new StreamReader(stream, new UTF8Encoding(false));
                            var writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
                            try { session(reader, writer); } catch (IOException) { }
                        }
                    }) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        void smtpSession(TextReader reader, TextWriter writer)
        {
            writer.WriteLine("220 localhost SMTP ready");
            var recipients = new List<string>();
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                string verb = line.Split(' ')[0].ToUpperInvariant();
                // The EHLO reply lists no extensions, so clients are offered neither AUTH nor
                // STARTTLS.
                if (verb == "EHLO" || verb == "HELO") { recipients.Clear(); writer.WriteLine("250 localhost"); }
                else if (verb == "MAIL") { recipients.Clear(); writer.WriteLine("250 OK"); }
                else if (verb == "RCPT")
                {
                    int start = line.IndexOf('<'), end = line.IndexOf('>');
                    // Every RCPT is accepted, whatever the address; nothing is checked against
                    // existing mailboxes.
                    recipients.Add(line.Substring(start + 1, end - start - 1));
                    writer.WriteLine("250 OK");
                }
                else if (verb == "DATA")
                {
                    if (recipients.Count == 0) { writer.WriteLine("554 No valid recipients"); continue; }
                    writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                    var data = new StringBuilder();
                    while ((line = reader.ReadLine()) != null && line != ".")
                        data.Append(line.StartsWith(".") ? line.Substring(1) : line).Append("\r\n");
                    foreach (string rcpt in recipients)
                    {
                        List<string> box = Mailbox(rcpt);
                        lock (box) box.Add(data.ToString());
                        if (Delivered != null) Delivered(rcpt, data.ToString());
                    }
                    recipients.Clear();
                    writer.WriteLine("250 OK queued");
                }
                else if (verb == "RSET" || verb == "NOOP") { writer.WriteLine("250 OK"); }
                else if (verb == "QUIT") { writer.WriteLine("221 Bye"); return; }
                else writer.WriteLine("502 Command not implemented");
            }
        }

        void pop3Session(TextReader reader, TextWriter writer)
        {
            writer.WriteLine("+OK POP3 ready");
            string user = null;
            List<string> box = null;
            var deleted = new HashSet<int>();
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                string[] args = line.Split(' ');
                string verb = args[0].ToUpperInvariant();
                int number = 0;
                bool numbered = args.Length > 1 && int.TryParse(args[1], out number);
                bool valid = box != null && numbered && number >= 1 && number <= box.Count && !deleted.Contains(number);
                if (verb == "CAPA") { writer.WriteLine("+OK"); writer.WriteLine("USER"); writer.WriteLine("."); }
                else if (verb == "USER" && args.Length > 1) { user = args[1]; writer.WriteLine("+OK"); }
                else if (verb == "PASS" && user != null)
                {
                    string key;
                    // The user name picks a mailbox by full address or by the part before the @,
                    // so "ann" opens "ann@host"; an unknown name opens a new, empty mailbox.
                    lock (Mailboxes) key = Mailboxes.Keys.FirstOrDefault(k => k.Split('@')[0].Equals(user, StringComparison.OrdinalIgnoreCase)) ?? user;
                    box = Mailbox(key);
                    writer.WriteLine("+OK logged in");
                }
                else if (box == null && verb != "QUIT") writer.WriteLine("-ERR not logged in");
                else if (verb == "STAT")
                {
                    var live = Enumerable.Range(1, box.Count).Where(i => !deleted.Contains(i)).ToList();
                    writer.WriteLine("+OK " + live.Count + " " + live.Sum(i => Encoding.UTF8.GetByteCount(box[i - 1])));
                }
                else if (verb == "LIST" && !numbered)
                {
                    writer.WriteLine("+OK");
                    for (int i = 1; i <= box.Count; i++)
                        if (!deleted.Contains(i)) writer.WriteLine(i + " " + Encoding.UTF8.GetByteCount(box[i - 1]));
                    writer.WriteLine(".");
                }
                else if (verb == "LIST" && valid) writer.WriteLine("+OK " + number + " " + Encoding.UTF8.GetByteCount(box[number - 1]));
                else if (verb == "RETR" && valid)
                {
                    writer.WriteLine("+OK");
                    foreach (string text in box[number - 1].Split(new[] { "\r\n" }, StringSplitOptions.None).Reverse().Skip(1).Reverse())
                        writer.WriteLine(text.StartsWith(".") ? "." + text : text);
                    writer.WriteLine(".");
                }
                else if (verb == "DELE" && valid) { deleted.Add(number); writer.WriteLine("+OK deleted"); }
                else if (verb == "RSET") { deleted.Clear(); writer.WriteLine("+OK"); }
                else if (verb == "NOOP") writer.WriteLine("+OK");
                else if (verb == "QUIT")
                {
                    if (box != null)
                        lock (box)
                            foreach (int i in deleted.OrderByDescending(i => i)) box.RemoveAt(i - 1);
                    writer.WriteLine("+OK Bye");
                    return;
                }
                else writer.WriteLine("-ERR");
            }
        }

        /// <summary>LoopbackMail [smtpPort [pop3Port]]: serves until killed, printing each delivered message.</summary>
        static void Main(string[] args)
        {
            var server = new MailServer(args.Length > 0 ? int.Parse(args[0]) : 2525, args.Length > 1 ? int.Parse(args[1]) : 2110);
            server.Delivered += (rcpt, text) => Console.WriteLine("To " + rcpt + ":\r\n" + text);
            Console.WriteLine("SMTP on 127.0.0.1:" + server.SmtpPort + ", POP3 on 127.0.0.1:" + server.Pop3Port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
