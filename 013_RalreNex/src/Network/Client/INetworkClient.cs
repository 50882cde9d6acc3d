/*
 * Client side of a connection. It connects, sends CommandEnum-tagged messages either one-way or
 * with a reply, and reports data, connection changes and critical errors through events.
 */
using System;
using System.Net.Sockets;

namespace RalreNex.Network.Client
{
    public interface INetworkClient
    {
        event DataRecievedEventHandler ClientDataRecieved;
        event ConnectionEventHandler ClientConnectionChanged;
        event EventHandler<CriticalErrorEventArgs> ClientCriticalError;

        ClientStatus Status { get; }
        NetworkConnectionParam ConnectionParams { get; }

        bool EncryptData { get; set; }

        void Connect(NetworkConnectionParam connectionParams);
        void Disconnect();

        bool ChangeClientID(int clientId);

        void SendMessage(byte[] data, CommandEnum cmd);
        /// <summary>
        /// In NetworkEmulator the reply is null if waitTime elapses first.
        /// </summary>
        NetworkCommand SendMessageWithSyncAnswer(byte[] data, CommandEnum cmd, TimeSpan waitTime);
    }
}
