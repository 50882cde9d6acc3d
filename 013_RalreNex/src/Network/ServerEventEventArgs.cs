/*
 * Delegate types for the network events, plus the status and server-type enums. Each
 * TcpServerStatus and ClientStatus value is a distinct power of two, so several states can be
 * combined into one mask.
 */
using RalreNex.Shared.Common;
using RalreNex.Shared.Properties;

namespace RalreNex.Network
{
    public delegate void ServerEventHandler(object sender, ServerEventArgs args);
    public delegate void DataRecievedEventHandler(object sender, DataRecievedEventArgs args);
    public delegate void ConnectionEventHandler(object sender, ConnectionEventArgs args);
    public delegate void ClientEventHandler(object sender, ClientEventArgs args);

    public enum TcpServerStatus
    {
        Stopped = 0x01,
        Stopping = 0x02,
        Starting = 0x04,
        Started = 0x08
    }

    public enum ClientStatus
    {
        Disconnected = 0x0001,
        Disconnecting = 0x0002,
        Connecting = 0x0004,
        Connected = 0x0008
    }

    /// <summary>
    /// Stored as a byte, with Unknown at 0.
    /// </summary>
    public enum ServerTypes : byte
    {
        Unknown = 0,
        RadioServer = 1,
        Agent = 2
    }
}
