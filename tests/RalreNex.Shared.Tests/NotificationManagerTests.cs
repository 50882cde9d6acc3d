/*
 * Drives NotificationManager end to end against local servers: a mail server offering SMTP and
 * POP3 mailboxes, an SMS gateway with a user and password, and a connected-phone object. Each test
 * builds a manager through the helper, posts a message, runs ProcessSend or ProcessRecieve once,
 * and checks what the servers received and which errors were raised. Failure cases point the
 * manager at ports from freePort, where nothing listens.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using LoopbackMail;
using MiroLix.SMSApi;
using NokiaAPI;
using RalreNex.Shared.Notifications;
using RalreNex.Shared.Policies.Notification;
using RalreNex.Shared.Pop3;
using RalreNex.Shared.Smtp;
using SmsGateway;
using Xunit;

public class NotificationManagerTests
{
    /// <summary>
    /// Binding to port 0 lets the system pick an unused loopback port; stopping the listener at
    /// once leaves that port closed, so connections to it are refused.
    /// </summary>
    static int freePort()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    static Pop3Properties pop3(int port)
    {
        return new Pop3Properties { Pop3Server = "127.0.0.1", Pop3Port = port, Pop3Login = "dispatch", Pop3Password = "any", Pop3CheckTime = 0 };
    }

    /// <summary>A manager joined as the server joins it, with the errors it raises collected.</summary>
    static NotificationManager manager(int smtpPort, int pop3Port, string gatewayUrl, string gatewayPassword, List<NotificationManagerErrorEventArgs> errors)
    {
        var m = new NotificationManager();
        m.Init(new SmtpProperties { Sender = "server@example.com", SmtpServer = "127.0.0.1", SmtpPort = smtpPort },
            pop3(pop3Port), new SmsProperties { GatewayUrl = gatewayUrl, Username = "fleet", Password = gatewayPassword }, true);
        // Send and receive errors go to the same list, so a test counts every error the manager
        // raised in either direction.
        m.SendMessageError += (s, e) => errors.Add(e);
        m.RecieveMessageError += (s, e) => errors.Add(e);
        return m;
    }

    static NotificationMessage message(NotificationMessageDirection direction, GSMGatewayType gateway, params string[] recipients)
    {
        var msg = new NotificationMessage { Direction = direction, GatewayType = gateway, Subject = "Alarm", MessageText = "Unit 12 left zone A" };
        (direction == NotificationMessageDirection.SMTP ? msg.SmtpRecipients : msg.SmsRecipients).AddRange(recipients);
        return msg;
    }

    [Fact]
    public void EmailGoesToEachRecipient()
    {
        using (var server = new MailServer())
        {
            var errors = new List<NotificationManagerErrorEventArgs>();
            var m = manager(server.SmtpPort, server.Pop3Port, "", "", errors);
            m.PostMessage(message(NotificationMessageDirection.SMTP, GSMGatewayType.VianettServiceProvider, "a@example.com", "b@example.com"));
            m.ProcessSend();

            Assert.Empty(errors);
            foreach (string to in new[] { "a@example.com", "b@example.com" })
                Assert.Contains("Unit 12 left zone A", Assert.Single(server.Mailbox(to)));
        }
    }

    [Fact]
    public void EmailFailureNamesRecipientsAndText()
    {
        var errors = new List<NotificationManagerErrorEventArgs>();
        var m = manager(freePort(), freePort(), "", "", errors);
        m.PostMessage(message(NotificationMessageDirection.SMTP, GSMGatewayType.VianettServiceProvider, "a@example.com", "b@example.com"));
        m.ProcessSend();

        // Two recipients in one message are expected to give a single error, not one error per
        // recipient.
        var error = Assert.Single(errors);
        // The error lists the recipients joined by "; " in the order they were posted.
        Assert.Equal("a@example.com; b@example.com", error.Recipients);
        Assert.Equal("Unit 12 left zone A", error.MessageText);
        Assert.Equal(NotificationMessageDirection.SMTP, error.Direction);
    }

    [Fact]
    public void SmsThroughGatewayReachesNumbersAndReportsBadOnes()
    {
        using (var gateway = new SmsGatewayServer("fleet", "secret"))
        {
            var errors = new List<NotificationManagerErrorEventArgs>();
            var m = manager(freePort(), freePort(), gateway.Url, "secret", errors);
            // The middle number is malformed; the gateway is expected to receive the other two in
            // order, and the manager to raise one error naming only that number.
            m.PostMessage(message(NotificationMessageDirection.SMS, GSMGatewayType.VianettServiceProvider, "4790000001", "+47 900", "4790000002"));
            m.ProcessSend();

            Assert.Equal(new[] { "4790000001", "4790000002" }, gateway.Messages.Select(x => x.Recipient));
            Assert.All(gateway.Messages, x => Assert.Equal("Unit 12 left zone A", x.Text));
            var error = Assert.Single(errors);
            Assert.Equal("+47 900", error.Recipients);
            // The error text is expected to be the gateway's description of the rejected number.
            Assert.Equal("Invalid destination mobile phone number", error.ErrorText);

            errors.Clear();
            // A new manager with the wrong password uses the same gateway, so its message list
            // still holds the two from the first send.
            m = manager(freePort(), freePort(), gateway.Url, "wrong", errors);
            m.PostMessage(message(NotificationMessageDirection.SMS, GSMGatewayType.VianettServiceProvider, "4790000001"));
            m.ProcessSend();
            // GetSmsError builds the expected text from the error code and the number, so this
            // checks against the manager's own formatting.
            Assert.Equal(NotificationManager.GetSmsError(ErrorCodes.AccessDenied, "4790000001"), Assert.Single(errors).ErrorText);
            // The count staying at 2 shows that a rejected login delivers nothing.
            Assert.Equal(2, gateway.Messages.Count);
        }
    }

    [Fact]
    public void SmsThroughPhoneIsSentOrAsksToCheckIt()
    {
        var errors = new List<NotificationManagerErrorEventArgs>();
        // ConnectedPhone is static state shared across the process, so each case sets it, and the
        // test sets it back to true when done.
        ConnectedPhone.Connected = true;
        var m = manager(freePort(), freePort(), "", "", errors);
        m.PostMessage(message(NotificationMessageDirection.SMS, GSMGatewayType.NokiaCellPhone, "4790000003"));
        m.ProcessSend();
        Assert.Empty(errors);
        // SentMessages holds number-to-text pairs for what the phone sent.
        Assert.Contains(new KeyValuePair<string, string>("4790000003", "Unit 12 left zone A"), ConnectedPhone.SentMessages);

        ConnectedPhone.Connected = false;
        m = manager(freePort(), freePort(), "", "", errors);
        m.PostMessage(message(NotificationMessageDirection.SMS, GSMGatewayType.NokiaCellPhone, "4790000004"));
        m.ProcessSend();
        // Connected is restored before the assertion, so a failing assertion does not leave the
        // phone disconnected for later tests.
        ConnectedPhone.Connected = true;
        // With the phone disconnected, the error text is expected to begin with the write-failure
        // message.
        Assert.StartsWith("Write to device is failed.", Assert.Single(errors).ErrorText);
    }

    [Fact]
    public void MmsCarriesWaveToEachRecipient()
    {
        string wav = Path.GetTempFileName();
        byte[] samples = Enumerable.Range(0, 8000).Select(i => (byte)i).ToArray();
        try
        {
            using (var w = new BinaryWriter(File.Create(wav)))
            {
                // A minimal PCM WAVE file: the RIFF size counts the 36 header bytes after it plus
                // the data bytes.
                w.Write("RIFF".ToCharArray()); w.Write(36 + samples.Length); w.Write("WAVEfmt ".ToCharArray());
                // The 16-byte fmt chunk gives format 1, one channel, 8000 samples per second, 8000
                // bytes per second, block align 1 and 8 bits per sample.
                w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
                // The data chunk follows with its length and the 8000 sample bytes, whose values
                // run from 0 to 255 over and over.
                w.Write("data".ToCharArray()); w.Write(samples.Length); w.Write(samples);
            }
            using (var gateway = new SmsGatewayServer("fleet", "secret"))
            {
                var errors = new List<NotificationManagerErrorEventArgs>();
                var m = manager(freePort(), freePort(), gateway.Url, "secret", errors);
                var msg = message(NotificationMessageDirection.MMS, GSMGatewayType.VianettServiceProvider, "4790000001", "4790000002");
                msg.AttachFile = wav;
                m.PostMessage(msg);
                m.ProcessSend();

                Assert.Empty(errors);
                Assert.Equal(new[] { "4790000001", "4790000002" }, gateway.Messages.Select(x => x.Recipient));
                // Each attachment must start with the RIFF tag and end with the original samples,
                // so both the header and the sample data reach every recipient.
                Assert.All(gateway.Messages, x => Assert.Equal("RIFF", System.Text.Encoding.ASCII.GetString(x.Attachment, 0, 4)));
                Assert.All(gateway.Messages, x => Assert.Equal(samples, x.Attachment.Skip(x.Attachment.Length - samples.Length)));
            }
        }
        finally { File.Delete(wav); }
    }

    [Fact]
    public void MailboxMessagesAreRaisedAndDeleted()
    {
        using (var server = new MailServer())
        {
            var box = server.Mailbox("dispatch@example.com");
            // The first mail is plain text; the second is multipart/alternative, and its
            // text/plain part is expected to become the body.
            box.Add("Subject: Status 5\r\n\r\nUnit 7 needs help\r\n");
            box.Add("Subject: Status 2\r\nMIME-Version: 1.0\r\nContent-Type: multipart/alternative; boundary=\"b\"\r\n\r\n--b\r\nContent-Type: text/plain\r\n\r\nUnit 8 free\r\n--b--\r\n");
            var errors = new List<NotificationManagerErrorEventArgs>();
            var received = new List<Pop3Message>();
            var m = manager(server.SmtpPort, server.Pop3Port, "", "", errors);
            // Messages are raised through this event during ProcessRecieve, in mailbox order.
            m.MessageRecieved += (s, e) => received.Add(e.Message);
            m.ProcessRecieve();

            Assert.Empty(errors);
            Assert.Equal(new[] { "Status 5", "Status 2" }, received.Select(x => x.Subject));
            Assert.Equal("Unit 7 needs help", received[0].Body.Trim());
            Assert.Equal("Unit 8 free", received[1].Body.Trim());
            // The mailbox is expected to be empty afterwards, so every raised message was also
            // deleted from the server.
            Assert.Empty(box);
        }
    }

    [Fact]
    public void MailboxConnectionFailureIsRaised()
    {
        var errors = new List<NotificationManagerErrorEventArgs>();
        var m = manager(freePort(), freePort(), "", "", errors);
        // Any raised message fails the test, since nothing listens on the chosen port.
        m.MessageRecieved += (s, e) => Assert.Fail("no message expected");
        m.ProcessRecieve();
        // Exactly one error, with non-empty text, is expected for the failed connection.
        Assert.NotEmpty(Assert.Single(errors).ErrorText);
    }

    [Fact]
    public void TestConnectionReportsMailboxStatus()
    {
        using (var server = new MailServer())
        {
            server.Mailbox("dispatch@example.com").Add("Subject: a\r\n\r\nb\r\n");
            // TestConnection reports success and the message count without a manager; here the
            // mailbox holds one message.
            var status = new Pop3ClientWrapper(pop3(server.Pop3Port)).TestConnection();
            Assert.True(status.Success);
            Assert.Equal(1, status.MessagesCount);
        }
        // Against a closed port, the status is expected to report failure and carry an error
        // message.
        var failed = new Pop3ClientWrapper(pop3(freePort())).TestConnection();
        Assert.False(failed.Success);
        Assert.NotNull(failed.ErrorMessage);
    }

    [Theory]
    [InlineData(" dispatch@example.com ", true)]
    [InlineData("ops.team@mail.example.org", true)]
    [InlineData("dispatch@example", false)]
    [InlineData("dispatch example.com", false)]
    [InlineData("", false)]
    public void TestEmailAddressChecksForm(string address, bool valid)
    {
        // Spaces around an address are accepted; a domain without a dot, a space in place of the
        // at sign, and an empty string are rejected.
        Assert.Equal(valid, SmtpClientWrapper.TestEmailAddress(address));
    }
}
