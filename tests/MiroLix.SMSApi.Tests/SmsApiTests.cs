/*
 * Drives the SMS, MMS and phone clients against local endpoints. These are a one-shot HttpListener
 * that answers with a fixed body, an SmsGatewayServer built with a user name and password, an
 * unused loopback port for an unreachable gateway, and ConnectedPhone's static Connected flag and
 * SentMessages list. The SMS client reports each outcome as an ErrorCodes value. The MMS client
 * throws when the gateway turns it away.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using MiroLix.SMSApi;
using MiroLix.SMSApi.Nokia;
using NokiaAPI;
using SmsGateway;
using Xunit;

public class SmsApiTests
{
    /// <summary>
    /// Every account uses the user name fleet and only the password varies. The default secret
    /// matches the gateway servers below, while "" or "wrong" give an unset or refused login.
    /// </summary>
    static SmsProperties account(string url, string password = "secret")
    {
        return new SmsProperties { GatewayUrl = url, Username = "fleet", Password = password };
    }

    /// <summary>
    /// Binding to port 0 lets the OS choose a free port, which is read back before Stop. Afterwards
    /// nothing holds it, so it can host the HttpListener or, left unbound, refuse connections.
    /// </summary>
    static int freePort()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    /// <summary>
    /// The gateway's plain-text body decides the code. Per these cases, 1 and 301 mean success, 101
    /// and 306 mean access denied, and 307 or any other text means failure.
    /// </summary>
    [Theory]
    [InlineData("1", ErrorCodes.Success)]
    [InlineData("301", ErrorCodes.Success)]
    [InlineData("101", ErrorCodes.AccessDenied)]
    [InlineData("306", ErrorCodes.AccessDenied)]
    [InlineData("307", ErrorCodes.Failed)]
    [InlineData("Internal error", ErrorCodes.Failed)]
    public void GatewayAnswerMapsOntoErrorCode(string answer, ErrorCodes expected)
    {
        string url = "http://127.0.0.1:" + freePort() + "/";
        using (var listener = new HttpListener())
        {
            listener.Prefixes.Add(url);
            listener.Start();
            // The worker thread serves exactly one request, so SendMessage gets one answer. That
            // answer is the ASCII body with the default status.
            Task.Run(() =>
            {
                var context = listener.GetContext();
                byte[] bytes = Encoding.ASCII.GetBytes(answer);
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            });
            var client = new SmsClient();
            client.UpdateSmsClient(account(url));
            Assert.Equal(expected, client.SendMessage(4790000001, "Unit 12 at depot"));
        }
    }

    [Fact]
    public void SendWithoutPasswordIsNotInitialized()
    {
        // With an empty password the client answers ClientNotInitialized, and the gateway records
        // no message.
        using (var gateway = new SmsGatewayServer("fleet", "secret"))
        {
            var client = new SmsClient();
            client.UpdateSmsClient(account(gateway.Url, ""));
            Assert.Equal(ErrorCodes.ClientNotInitialized, client.SendMessage(4790000001, "x"));
            Assert.Empty(gateway.Messages);
        }
    }

    [Fact]
    public void GatewayNotListeningIsServiceNotAvailable()
    {
        var client = new SmsClient();
        // Nothing listens on the fresh port, so the connection is refused, and the client reports
        // that as ServiceNotAvailable.
        client.UpdateSmsClient(account("http://127.0.0.1:" + freePort() + "/"));
        Assert.Equal(ErrorCodes.ServiceNotAvailable, client.SendMessage(4790000001, "x"));
    }

    [Fact]
    public void MmsCarriesAttachmentAndThrowsWhenRefused()
    {
        using (var gateway = new SmsGatewayServer("fleet", "secret"))
        {
            var client = new MmsClient();
            client.UpdateMmsClient(account(gateway.Url));
            // The gateway's Messages list shows the subject and the attachment stream's bytes as
            // sent. With the wrong password the client throws InvalidOperationException rather
            // than returning a code.
            client.SendMessage(4790000001, "Alarm", "Listen", new MemoryStream(new byte[] { 1, 2, 3 }));
            Assert.Equal("Alarm", gateway.Messages[0].Subject);
            Assert.Equal(new byte[] { 1, 2, 3 }, gateway.Messages[0].Attachment);

            client.UpdateMmsClient(account(gateway.Url, "wrong"));
            Assert.Throws<InvalidOperationException>(() => client.SendMessage(4790000001, "Alarm", "Listen", new MemoryStream(new byte[1])));
        }
    }

    [Fact]
    public void PhoneSendsAgainAfterBeingPluggedBackIn()
    {
        using (var client = new NokiaClient())
        {
            // ConnectedPhone's flags are static and shared by every NokiaClient. Setting Connected
            // false makes PhoneConnect return false and SendMessage throw. Setting it true lets
            // the same client send again.
            ConnectedPhone.Connected = false;
            Assert.False(client.PhoneConnect());
            Assert.ThrowsAny<Exception>(() => client.SendMessage("4790000001", "first"));

            ConnectedPhone.Connected = true;
            Assert.True(client.SendMessage("4790000001", "second"));
            Assert.Contains(ConnectedPhone.SentMessages, m => m.Key == "4790000001" && m.Value == "second");
        }
    }

    [Fact]
    public void PhoneSendsWhenNewMemoryHoldsOldBytes()
    {
        using (var client = new NokiaClient())
        {
            Assert.True(client.SendMessage("4790000001", "first"));
            // AllocHGlobal does not clear memory: the next small blocks are cut from freed bytes 0x41.
            var held = new List<IntPtr>();
            for (int i = 0; i < 256; i++) held.Add(Marshal.AllocHGlobal(16));
            // The 64 KiB block is filled and freed, so later native blocks may reuse nonzero
            // bytes, and the second send must still succeed.
            IntPtr old = Marshal.AllocHGlobal(65536);
            for (int i = 0; i < 65536; i++) Marshal.WriteByte(old, i, 0x41);
            Marshal.FreeHGlobal(old);

            Assert.True(client.SendMessage("4790000002", "second"));
            Assert.Contains(ConnectedPhone.SentMessages, m => m.Key == "4790000002" && m.Value == "second");
            // The small blocks stay allocated until after the send and are freed here.
            held.ForEach(Marshal.FreeHGlobal);
        }
    }
}
