using System;
using System.Net;

namespace RalreNex.Network
{
    /// <summary>
    /// A command that arrived from the other end of the link.
    /// </summary>
    public class DataRecievedEventArgs : EventArgs
    {
        private NetworkCommand m_command;

        public DataRecievedEventArgs(NetworkCommand command)
        {
            m_command = command;
        }

        public NetworkCommand Command { get { return m_command; } }
    }

    /// <summary>
    /// A client that connected or disconnected, with its address and new status.
    /// </summary>
    public class ConnectionEventArgs : EventArgs
    {
        private int m_clientId;
        private IPAddress m_address;
        private int m_port;
        private ClientStatus m_status;

        public ConnectionEventArgs(int clientId, IPAddress address, int port, ClientStatus status)
        {
            m_clientId = clientId;
            m_address = address;
            m_port = port;
            m_status = status;
        }

        public int ClientID { get { return m_clientId; } }
        public IPAddress Address { get { return m_address; } }
        public int Port { get { return m_port; } }
        public ClientStatus Status { get { return m_status; } }
    }

    /// <summary>
    /// An error that the network layer could not handle itself.
    /// </summary>
    public class CriticalErrorEventArgs : EventArgs
    {
        private string m_message;
        private Exception m_exception;

        public CriticalErrorEventArgs(string message, Exception exception)
        {
            m_message = message;
            m_exception = exception;
        }

        public string Message { get { return m_message; } }
        public Exception Exception { get { return m_exception; } }
    }

    public class ServerEventArgs : EventArgs
    {
    }

    public class ClientEventArgs : EventArgs
    {
    }
}
