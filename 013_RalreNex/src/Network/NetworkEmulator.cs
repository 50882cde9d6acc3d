/*
 * Runs a client and its server inside one object, passing NetworkCommand items between two AQueue
 * instances instead of over a socket. A client SendMessage goes into the server queue, whose
 * ServerQueueProcessor raises ServerDataRecieved. A server SendMessage for client 1 either fills
 * the waiting slot of a synchronous request or, with request ID 0, goes into the client queue,
 * whose ClientQueueProcessor raises ClientDataRecieved. m_syncRecieveBuffer is the state shared by
 * both sides, keyed by request ID. Exceptions thrown by event handlers are reported through the
 * critical error events.
 */
using System;
using System.Collections.Generic;
using RalreNex.Shared.AsyncQueue;
using RalreNex.Network.Client;
using RalreNex.Network.Server;
using RalreNex.Shared.Common;
using System.Threading;

namespace RalreNex.Network
{
    public class NetworkEmulator : INetworkClient, INetworkServer
    {
        /// <summary>
        /// Lazily created instances: the command network and the voice network are separate
        /// emulators, so traffic on one never reaches the other.
        /// </summary>
        private static NetworkEmulator m_commandNetwork;
        private static NetworkEmulator m_voiceNetwork;

        public static NetworkEmulator CommandNetwork
        {
            get
            {
                if (m_commandNetwork == null)
                {
                    m_commandNetwork = new NetworkEmulator();
                }
                return m_commandNetwork;
            }
        }
        public static NetworkEmulator VoiceNetwork
        {
            get
            {
                if (m_voiceNetwork == null)
                {
                    m_voiceNetwork = new NetworkEmulator();
                }
                return m_voiceNetwork;
            }
        }

        private ClientStatus m_clientStatus = ClientStatus.Disconnected;
        /// <summary>
        /// Connect ignores its argument and never assigns this field, so ConnectionParams always
        /// returns IPAddress.None with port 0.
        /// </summary>
        private NetworkConnectionParam m_connectionParams = new NetworkConnectionParam(System.Net.IPAddress.None, 0);

        private AQueue<NetworkCommand> m_clientQueue = null;
        private AQueue<NetworkCommand> m_serverQueue = null;

        /// <summary>
        /// Starts at 1 because the server-side SendMessage treats request ID 0 as an asynchronous
        /// message.
        /// </summary>
        private ushort m_requestId = 1;
        /// <summary>
        /// Holds the pending synchronous requests. A key with a null value means the request is
        /// still waiting, and the server-side SendMessage replaces the null with the reply. Every
        /// access locks on the dictionary itself through LockManager.Lock.
        /// </summary>
        private Dictionary<UInt16, NetworkCommand> m_syncRecieveBuffer = new Dictionary<UInt16, NetworkCommand>();

        /// <summary>
        /// Both queues are created here but not started; Connect starts the client queue and Start
        /// starts the server queue.
        /// </summary>
        public NetworkEmulator()
        {
            m_clientQueue = new AQueue<NetworkCommand>("Network Emulator Client", new ClientQueueProcessor(this));
            m_serverQueue = new AQueue<NetworkCommand>("Network Emulator Server", new ServerQueueProcessor(this));
        }

        #region INetworkClient Members

        /// <summary>
        /// Encryption is not emulated: the getter always returns false and the setter discards the
        /// value.
        /// </summary>
        public bool EncryptData
        {
            get
            {
                return false;
            }
            set
            {

            }
        }
        
        private DataRecievedEventHandler e_clientDataReceived = null;
        event DataRecievedEventHandler INetworkClient.ClientDataRecieved
        {
            add { e_clientDataReceived += value; }
            remove { e_clientDataReceived -= value; }
        }
        /// <summary>
        /// Handler exceptions are caught and forwarded to ClientCriticalError, so a failing
        /// subscriber does not propagate into the queue processor that raised the event.
        /// </summary>
        protected virtual void OnClientDataReceived(DataRecievedEventArgs e)
        {
            if (e_clientDataReceived != null)
            {
                try
                {
                    e_clientDataReceived(this, e);
                }
                catch (Exception ex)
                {
                    OnClientCriticalError(new CriticalErrorEventArgs("NetworkEmulator: Unhandled exception in INetworkClient.ClientDataReceived handler", ex));
                }
            }
        }

        private ConnectionEventHandler e_clientConnectionChanged = null;
        event ConnectionEventHandler INetworkClient.ClientConnectionChanged
        {
            add { e_clientConnectionChanged += value; }
            remove { e_clientConnectionChanged -= value; }
        }
        protected virtual void OnClientConnectionChanged(ConnectionEventArgs e)
        {
            if (e_clientConnectionChanged != null)
            {
                try
                {
                    e_clientConnectionChanged(this, e);
                }
                catch (Exception ex)
                {
                    OnClientCriticalError(new CriticalErrorEventArgs("NetworkEmulator: Unhandled exception in INetworkClient.ClientConnectionChanged handler", ex));
                }
            }
        }

        private EventHandler<CriticalErrorEventArgs> e_clientCriticalError = null;
        event EventHandler<CriticalErrorEventArgs> INetworkClient.ClientCriticalError
        {
            add { e_clientCriticalError += value; }
            remove { e_clientCriticalError -= value; }
        }
        /// <summary>
        /// This is the last place to report to, so any exception from its own handlers is
        /// swallowed.
        /// </summary>
        protected void OnClientCriticalError(CriticalErrorEventArgs e)
        {
            if (e_clientCriticalError != null)
            {
                try
                {
                    e_clientCriticalError(this, e);
                }
                catch 
                { 
                }
            }
        }

        ClientStatus INetworkClient.Status
        {
            get { return m_clientStatus; }
        }
        NetworkConnectionParam INetworkClient.ConnectionParams
        {
            get { return m_connectionParams; }
        }

        /// <summary>
        /// Connects at once without using connectionParams. It starts the client queue, then raises
        /// the server-side ClientConnected and the client-side ClientConnectionChanged with client
        /// ID 1, the only ID the server side delivers to.
        /// </summary>
        void INetworkClient.Connect(NetworkConnectionParam connectionParams)
        {
            m_clientStatus = ClientStatus.Connected;
            m_clientQueue.StartQueue();
            OnClientConnected(new ConnectionEventArgs(1, System.Net.IPAddress.None, 0, ClientStatus.Connected));
            OnClientConnectionChanged(new ConnectionEventArgs(1, System.Net.IPAddress.None, 0, ClientStatus.Connected));

        }
        /// <summary>
        /// Calls StopForce on the client queue before changing the status, then raises the same two
        /// events as Connect, this time with Disconnected.
        /// </summary>
        void INetworkClient.Disconnect()
        {
            m_clientQueue.StopForce();
            m_clientStatus = ClientStatus.Disconnected;
            OnClientConnected(new ConnectionEventArgs(1, System.Net.IPAddress.None, 0, ClientStatus.Disconnected));
            OnClientConnectionChanged(new ConnectionEventArgs(1, System.Net.IPAddress.None, 0, ClientStatus.Disconnected));
        }

        /// <summary>
        /// Always reports success without changing anything; the client ID stays fixed at 1.
        /// </summary>
        bool INetworkClient.ChangeClientID(int clientId)
        {
            return true;
        }

        /// <summary>
        /// One-way send: the command goes out as client 1 with request ID 0 and later surfaces as
        /// ServerDataRecieved through the server queue's processor.
        /// </summary>
        void INetworkClient.SendMessage(byte[] data, CommandEnum cmd)
        {
            NetworkCommand request = new NetworkCommand(cmd, 1, 0, data);
            m_serverQueue.EnqueueItem(request);
        }

        /// <summary>
        /// Sends a request and polls for its reply. The reply arrives when the server side calls
        /// INetworkServer.SendMessage with the same request ID for client 1. The result is null if
        /// waitTime elapses first.
        /// </summary>
        NetworkCommand INetworkClient.SendMessageWithSyncAnswer(byte[] data, CommandEnum cmd, TimeSpan waitTime)
        {
            UInt16 requestId;
            using (RalreNex.Shared.Common.LockManager.Lock(m_syncRecieveBuffer))
            {
                // IDs wrap before reaching 65535, so 0 and 65535 are never handed out. Example:
                // with m_requestId at 65534 this call takes 65534 and leaves 65535; the next call
                // resets it to 1 and takes 1.
                if (m_requestId == UInt16.MaxValue)
                {
                    m_requestId = 1;
                }
                requestId = m_requestId++;
                // The slot is registered before sending so that a reply arriving at once finds it.
                // Add throws if the same ID is still pending, which takes 65534 overlapping
                // requests.
                m_syncRecieveBuffer.Add(requestId, null);
            }

            NetworkCommand cmdObj = new NetworkCommand(cmd, 1, requestId, data);
            m_serverQueue.EnqueueItem(cmdObj);

            NetworkCommand result = null;

            // Elapsed time is measured from this moment. The slot is checked every 50 ms, so the
            // total wait can exceed waitTime by about one sleep.
            DateTime end = DateTime.Now;
            while (DateTime.Now - end < waitTime)
            {
                using (RalreNex.Shared.Common.LockManager.Lock(m_syncRecieveBuffer))
                {
                    if (m_syncRecieveBuffer.TryGetValue(requestId, out result))
                    {
                        if (result != null)
                        {
                            break;
                        }
                    }
                }
                Thread.Sleep(50);
            }

            // The slot is removed whether or not a reply came, so a reply arriving after the
            // timeout finds no key and the server-side SendMessage drops it.
            using (RalreNex.Shared.Common.LockManager.Lock(m_syncRecieveBuffer))
            {
                m_syncRecieveBuffer.Remove(requestId);
            }

            return result;
        }

        #endregion

        #region INetworkServer Members

        private ConnectionEventHandler e_clientConnected = null;
        event ConnectionEventHandler INetworkServer.ClientConnected
        {
            add { e_clientConnected += value; }
            remove { e_clientConnected -= value; }
        }
        protected virtual void OnClientConnected(ConnectionEventArgs e)
        {
            if (e_clientConnected != null)
            {
                try
                {
                    e_clientConnected(this, e);
                }
                catch (Exception ex)
                {
                    OnCriticalError(new CriticalErrorEventArgs("NetworkEmulator: Unhandled exception in INetworkServer.ClientConnected handler", ex));
                }
            }
        }

        private DataRecievedEventHandler e_serverDataReceived = null;
        event DataRecievedEventHandler INetworkServer.ServerDataRecieved
        {
            add { e_serverDataReceived += value; }
            remove { e_serverDataReceived -= value; }
        }
        protected virtual void OnServerDataReceived(DataRecievedEventArgs e)
        {
            if (e_serverDataReceived != null)
            {
                try
                {
                    e_serverDataReceived(this, e);
                }
                catch (Exception ex)
                {
                    OnCriticalError(new CriticalErrorEventArgs("NetworkEmulator: Unhandled exception in INetworkServer.ServerDataRecieved handler", ex));
                }
            }
        }

        private EventHandler<CriticalErrorEventArgs> e_criticalError = null;
        event EventHandler<CriticalErrorEventArgs> INetworkServer.CriticalError
        {
            add { e_criticalError += value; }
            remove { e_criticalError -= value; }
        }
        protected void OnCriticalError(CriticalErrorEventArgs e)
        {
            if (e_criticalError != null)
            {
                try
                {
                    e_criticalError(this, e);
                }
                catch 
                { 
                }
            }
        }

        private TcpServerStatus m_serverStatus = TcpServerStatus.Stopped;
        TcpServerStatus INetworkServer.Status
        {
            get { return m_serverStatus; }
        }
        /// <summary>
        /// Fixed at one, matching the single client ID 1 used throughout.
        /// </summary>
        int INetworkServer.ConnectedClientsCount
        {
            get { return 1; }
        }
        /// <summary>
        /// Both ports are ignored; only the status and the server queue change.
        /// </summary>
        void INetworkServer.Start(int port, int clientPort)
        {
            m_serverStatus = TcpServerStatus.Started;
            m_serverQueue.StartQueue();
        }
        void INetworkServer.Stop()
        {
            m_serverQueue.StopForce();
            m_serverStatus = TcpServerStatus.Stopped;
        }
        /// <summary>
        /// Delivers only to client ID 1. Other IDs in clients are skipped, and the loop stops after
        /// the first 1, so a repeated 1 delivers once and a list without 1 sends nothing.
        /// </summary>
        void INetworkServer.SendMessage(byte[] data, ushort requestId, CommandEnum cmd, params int[] clients)
        {
            foreach (int client in clients)
            {
                if (client == 1)
                {
                    NetworkCommand result = new NetworkCommand(cmd, client, requestId, data);
                    // A non-zero request ID marks a reply to SendMessageWithSyncAnswer, which is
                    // stored in its waiting slot instead of raised as an event.
                    if (result.RequestID > 0)
                    {
                        using (RalreNex.Shared.Common.LockManager.Lock(m_syncRecieveBuffer))
                        {
                            // Only an ID that is still pending gets filled; a reply to a timed-out
                            // or unknown ID is dropped.
                            if (m_syncRecieveBuffer.ContainsKey(result.RequestID))
                            {
                                m_syncRecieveBuffer[result.RequestID] = result;
                            }
                        }
                    }
                    else
                    {
                        // Request ID 0 goes through the client queue and surfaces as
                        // ClientDataRecieved.
                        m_clientQueue.EnqueueItem(result);
                    }
                    break;
                }
            }
        }

        #endregion

        #region ServerQueueProcessor class

        /// <summary>
        /// Processor for the server queue; it turns each dequeued command into a ServerDataRecieved
        /// event on the owning emulator.
        /// </summary>
        private class ServerQueueProcessor : IAQueueItemProcessor<NetworkCommand>
        {
            private NetworkEmulator m_worker = null;

            public ServerQueueProcessor(NetworkEmulator worker)
            {
                m_worker = worker;
            }

            #region IAQueueItemProcessor<NetworkCommand> Members

            /// <summary>
            /// The Enqueue hook does nothing; delivery happens only in Process.
            /// </summary>
            public void Enqueue(NetworkCommand item)
            {
            }

            public void Process(NetworkCommand item)
            {
                m_worker.OnServerDataReceived(new DataRecievedEventArgs(item));
            }

            #endregion
        }

        #endregion ServerQueueProcessor class

        #region ClientQueueProcessor class

        /// <summary>
        /// Processor for the client queue; it turns each dequeued command into a ClientDataRecieved
        /// event on the owning emulator.
        /// </summary>
        private class ClientQueueProcessor : IAQueueItemProcessor<NetworkCommand>
        {
            private NetworkEmulator m_worker = null;

            public ClientQueueProcessor(NetworkEmulator worker)
            {
                m_worker = worker;
            }

            #region IAQueueItemProcessor<NetworkCommand> Members

            public void Enqueue(NetworkCommand item)
            {
            }

            public void Process(NetworkCommand item)
            {
                m_worker.OnClientDataReceived(new DataRecievedEventArgs(item));
            }

            #endregion
        }

        #endregion ClientQueueProcessor class
    }
}
