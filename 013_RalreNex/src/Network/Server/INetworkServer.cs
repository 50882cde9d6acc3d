/*
 * Server side of a connection: start on a port pair, stop, count clients, and send a message with
 * a request ID to a list of client IDs. Incoming data, connections and errors arrive as events.
 */
using System;

namespace RalreNex.Network.Server
{
    public interface INetworkServer
    {
        event ConnectionEventHandler ClientConnected;
        event DataRecievedEventHandler ServerDataRecieved;
        event EventHandler<CriticalErrorEventArgs> CriticalError;

        TcpServerStatus Status { get; }
        int ConnectedClientsCount { get; }

        void Start(int port, int clientPort);
        void Stop();

        void SendMessage(byte[] data, ushort requestId, CommandEnum cmd, params int[] clients);
    }
}
