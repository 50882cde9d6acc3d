// Stand-in for the Independentsoft.Email library (not served by any registry): only the members that
// RalreNex.Shared's SmtpClientWrapper and Pop3ClientWrapper call, handing the work on to MailKit and
// MimeKit.
using System.Collections.Generic;
using System.Linq;
using MailKit.Security;
using MimeKit;

namespace Independentsoft.Email
{
    /// <summary>
    /// Imitates the Independentsoft mail classes on MailKit and MimeKit. SmtpClient and Pop3Client
    /// share the connect, login and quit steps of MailClient, and Message converts to and from a
    /// MimeMessage. POP3 message numbers count from 1, so Pop3Client takes one off each before
    /// calling MailKit, which counts from 0.
    /// </summary>
    public enum AuthenticationType
    {
        Ntlm
    }

    /// <summary>What the SMTP and POP3 clients share: the server, connecting and logging in.</summary>
    public abstract class MailClient
    {
        internal readonly MailKit.MailService m_service;

        internal MailClient(MailKit.MailService service, int port)
        {
            m_service = service;
            Port = port;
        }

        public string Server { get; set; }
        public int Port { get; set; }
        public bool EnableSsl { get; set; }

        public void Connect()
        {
            m_service.Connect(Server, Port, EnableSsl ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.None);
        }

        public void Login(string username, string password)
        {
            m_service.Authenticate(username, password);
        }

        public void Login(string username, string password, AuthenticationType type)
        {
            // The type argument is not read: this overload always logs in with NTLM.
            m_service.Authenticate(new SaslMechanismNtlm(username, password));
        }

        /// <summary>Quits the session; a POP3 server then removes the messages marked for deletion.</summary>
        public void Disconnect()
        {
            m_service.Disconnect(true);
        }
    }
}

namespace Independentsoft.Email.Mime
{
    public class Mailbox
    {
        public Mailbox(string address)
        {
            Address = address;
        }

        public string Address { get; set; }
    }

    public class BodyPart
    {
        public string Body { get; set; }
    }

    public class Message
    {
        public Mailbox From { get; set; }
        public Mailbox Sender { get; set; }
        public List<Mailbox> To { get; } = new List<Mailbox>();
        public string Subject { get; set; }
        public string Body { get; set; }
        public List<BodyPart> BodyParts { get; } = new List<BodyPart>();

        /// <summary>
        /// Only Body is sent, as one plain text part; anything in BodyParts is left out of the MIME
        /// message.
        /// </summary>
        internal MimeMessage ToMime()
        {
            MimeMessage mime = new MimeMessage();
            if (From != null) mime.From.Add(MailboxAddress.Parse(From.Address));
            if (Sender != null) mime.Sender = MailboxAddress.Parse(Sender.Address);
            foreach (Mailbox to in To) mime.To.Add(MailboxAddress.Parse(to.Address));
            mime.Subject = Subject ?? string.Empty;
            mime.Body = new TextPart("plain") { Text = Body ?? string.Empty };
            return mime;
        }

        /// <summary>A single text body becomes Body; a multipart message gives one BodyPart per text part.</summary>
        internal static Message FromMime(MimeMessage mime)
        {
            Message message = new Message();
            message.Subject = mime.Subject;
            // Sender is never filled in when a message is read.
            if (mime.From.Mailboxes.Any()) message.From = new Mailbox(mime.From.Mailboxes.First().Address);
            foreach (MailboxAddress to in mime.To.Mailboxes) message.To.Add(new Mailbox(to.Address));
            TextPart single = mime.Body as TextPart;
            if (single != null)
            {
                message.Body = single.Text;
            }
            else
            {
                foreach (TextPart part in mime.BodyParts.OfType<TextPart>())
                    message.BodyParts.Add(new BodyPart { Body = part.Text });
            }
            return message;
        }
    }
}

namespace Independentsoft.Email.Smtp
{
    using Independentsoft.Email.Mime;

    public class SmtpClient : MailClient
    {
        public SmtpClient() : base(new MailKit.Net.Smtp.SmtpClient(), 25) { }

        public void Send(Message message)
        {
            ((MailKit.Net.Smtp.SmtpClient)m_service).Send(message.ToMime());
        }
    }
}

namespace Independentsoft.Email.Pop3
{
    using Independentsoft.Email.Mime;

    public class MailboxInfo
    {
        public int Count { get; internal set; }
    }

    public class MessageInfo
    {
        /// <summary>The message's number on the server, counting from 1.</summary>
        public int Index { get; internal set; }
    }

    public class Pop3Client : MailClient
    {
        MailKit.Net.Pop3.Pop3Client Client { get { return (MailKit.Net.Pop3.Pop3Client)m_service; } }

        public Pop3Client() : base(new MailKit.Net.Pop3.Pop3Client(), 110) { }

        public MailboxInfo GetMailboxInfo()
        {
            return new MailboxInfo { Count = Client.Count };
        }

        public MessageInfo[] List()
        {
            return Enumerable.Range(1, Client.Count).Select(i => new MessageInfo { Index = i }).ToArray();
        }

        public Message GetMessage(int index)
        {
            return Message.FromMime(Client.GetMessage(index - 1));
        }

        public void Delete(int index)
        {
            Client.DeleteMessage(index - 1);
        }
    }
}
