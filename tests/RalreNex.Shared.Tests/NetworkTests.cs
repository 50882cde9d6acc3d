/*
 * Exercises the in-process network emulator, used as both server and client, and the packet header
 * codec. Each emulator test attaches an echo handler on the server side and a collector on the
 * client side, then connects. It checks that sync requests come back as the sync call's answer and
 * that plain messages arrive as pushed data. The header test encodes values too wide for 16 bits
 * and decodes them again.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using RalreNex.Network;
using RalreNex.Network.Client;
using RalreNex.Network.Server;
using Xunit;

// LockManager's timeout is a process-wide setting that one test lowers.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RalreNex.Shared.Tests
{
    public class NetworkTests
    {
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void EmulatorCarriesCommandsBothWaysAndAnswersSyncRequest(bool voice)
        {
            // The one emulator is used through both interfaces, so the server and client events
            // come from the same object.
            NetworkEmulator network = voice ? NetworkEmulator.VoiceNetwork : NetworkEmulator.CommandNetwork;
            INetworkServer server = network;
            INetworkClient client = network;
            var pushed = new List<NetworkCommand>();
            var gotPush = new ManualResetEventSlim();
            DataRecievedEventHandler onServer = (s, e) =>
            {
                // Echo: a sync request is answered with its own id, anything else is pushed back.
                CommandEnum reply = e.Command.RequestID > 0 ? CommandEnum.SyncResponse : CommandEnum.Voice_DataPacket;
                // The reply keeps the request's id and client id and echoes its data back, and the
                // sync call is expected to return that reply as its answer.
                server.SendMessage(e.Command.Data, e.Command.RequestID, reply, e.Command.ClientID);
            };
            DataRecievedEventHandler onClient = (s, e) => { pushed.Add(e.Command); gotPush.Set(); };
            server.ServerDataRecieved += onServer;
            client.ClientDataRecieved += onClient;
            try
            {
                server.Start(0, 0);
                client.Connect(new NetworkConnectionParam(IPAddress.Loopback, 0));

                NetworkCommand answer = client.SendMessageWithSyncAnswer(new byte[] { 1, 2, 3 }, CommandEnum.SyncRequest, TimeSpan.FromSeconds(5));
                Assert.Equal(CommandEnum.SyncResponse, answer.Command);
                Assert.Equal(new byte[] { 1, 2, 3 }, answer.Data);
                // The sync response is expected to go to the waiting call only and not also be
                // raised as a client event.
                Assert.Empty(pushed);

                client.SendMessage(new byte[] { 9 }, CommandEnum.Voice_DataPacket);
                Assert.True(gotPush.Wait(5000));
                Assert.Equal(CommandEnum.Voice_DataPacket, pushed[0].Command);
                // A plain send carries RequestID 0, which the echo handler treats as not being a
                // sync request.
                Assert.Equal(0, pushed[0].RequestID);
                Assert.Equal(new byte[] { 9 }, pushed[0].Data);
            }
            finally
            {
                // The handlers are detached so the emulator, which a later case may receive again,
                // holds no handler from this one.
                server.ServerDataRecieved -= onServer;
                client.ClientDataRecieved -= onClient;
                client.Disconnect();
                server.Stop();
            }
        }

        [Fact]
        public void SyncRequestWithoutAnswerTimesOutWithNull()
        {
            INetworkClient client = new NetworkEmulator();
            // A fresh emulator has no server handler and so never answers, so the call is expected
            // to return null after its 200 ms timeout.
            client.Connect(null);
            Assert.Null(client.SendMessageWithSyncAnswer(new byte[0], CommandEnum.SyncRequest, TimeSpan.FromMilliseconds(200)));
            client.Disconnect();
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void PacketHeaderRoundTrip(bool encrypted)
        {
            // 70000 bytes is more than 65535 and request id 65000 is more than 32767, so both
            // fields must survive encoding wider than a 16-bit value.
            byte[] data = new byte[70000];
            byte[] header = NetworkCommand.GetPacketHeader(data, 65000, CommandEnum.SpEventVoiceData, encrypted);
            NetworkPacket packet = new NetworkPacket(null, IPAddress.Loopback, 4021);
            // Only the first C_HEADER_SIZE bytes are copied; the decoder must rebuild length, id,
            // command and the encryption flag from those alone, and size Data by the decoded
            // length.
            Buffer.BlockCopy(header, 0, packet.HeaderBuffer, 0, NetworkCommand.C_HEADER_SIZE);

            NetworkCommand command = new NetworkCommand(packet.HeaderBuffer, packet.ClientID);

            Assert.Equal(70000, command.DataLenght);
            Assert.Equal(70000, command.Data.Length);
            Assert.Equal(65000, command.RequestID);
            Assert.Equal(CommandEnum.SpEventVoiceData, command.Command);
            Assert.Equal(encrypted, command.IsEncryped);
            Assert.Equal(packet.ClientID, command.ClientID);
        }
    }
}
