/*
 * Listens for SSH clients and owns the settings handed to each connection: algorithm lists, the
 * host certificate and the version string. For each accepted socket, b0 builds an iph81cc with
 * those values and b1 runs its ca. Connections call back into the virtual methods here, which keep
 * a table of open channels and forward decisions and events to an iph81en listener when the owner
 * is one. With no listener, accept flags stay as the caller set them. a(id, messageType, payload)
 * sends data to a connection or to one of its channels.
 */
using System;
using System.Collections;
using System.Net.Sockets;

namespace nsoftware.core
{
  internal class iph81fq : iph81cy
  {
    private string[] kexAlgorithms = iph81bh.ad;
    private string[] hostKeyAlgorithms = iph81bh.ah;
    private string[] macAlgorithms = iph81bh.ae;
    private string[] compressionAlgorithms = iph81bh.ag;
    private string[] encryptionAlgorithms = iph81bh.af;

    private iph81fn serverCertificate = null;
    private Hashtable channels = new Hashtable();
    private string sshVersion = "";
    private bool shutdownOutputOnEof = false;  // shut down channel output on EOF
    private iph81en listener = null;
    
    /// <summary>
    /// The version string passes through d, so it must pass the same iph81d2.a check as later
    /// values. by(60) goes through the override that rejects non-positive timeouts.
    /// </summary>
    public iph81fq(object owner, object config)
      : base(owner, config)
    {
      if (owner is iph81en) listener = (iph81en)owner;
      cg(22);
      by(60);
      d("SSH-2.0-IP*Works! SSH Daemon v8.0");
    }

    public iph81fn b() // get server certificate
    {
      return serverCertificate;
    }

    public string[] g()
    {
      return encryptionAlgorithms;
    }

    public string[] c()
    {
      return macAlgorithms;
    }

    public string[] j()
    {
      return kexAlgorithms;
    }

    public string[] a()
    {
      return compressionAlgorithms;
    }

    /// <summary>
    /// With a certificate set, only one host key algorithm is offered: iph81bh.ab when x() is 1,
    /// iph81bh.ac otherwise. The configurable list is used only without a certificate.
    /// </summary>
    public string[] h()
    {
      if (serverCertificate != null)
      {
        if (serverCertificate.x() == 1)
        {
          string[] rsaAlgorithms = { iph81bh.ab };
          return rsaAlgorithms;
        }
        else
        {
          string[] otherAlgorithms = { iph81bh.ac };
          return otherAlgorithms;
        }
      }
      else
        return hostKeyAlgorithms;
    }

    public string d()
    {
      return iph81co.a(",", g());
    }

    public string e()
    {
      return iph81co.a(",", c());
    }

    /// <summary>
    /// After a write an empty string is returned. A rejected version keeps the old one, because d
    /// throws before assigning.
    /// </summary>
    protected internal override string da(iph81eb setting)
    {
      if (setting.a("ServerSSHVersion"))
      {
        if (setting.c())
        {
          return i();
        }
        else
        {
          d(setting.a());
        }
      }
      else if (setting.a("ShutdownChannelOutputOnEOF"))
      {
        if (setting.c())
        {
          return "" + shutdownOutputOnEof;
        }
        else
        {
          shutdownOutputOnEof = setting.e();
        }
      }
      else
      {
        return base.da(setting);
      }
      return "";
    }

    /// <summary>
    /// The SSH version data exchanged in the SSH protocol.
    /// </summary>
    public string i()
    {
      return sshVersion;
    }

    public void d(string version)
    {
      if (!iph81d2.a(version)) 
      {
        string message = "Unrecognized remote SSH version string format: " + version;
        throw new iph81a3(1002, message);
      }
      sshVersion = version;
    }
    public override void by(int timeout)
    {
      if (timeout <= 0)
        throw new iph81a3(202, "DefaultTimeout must be a positive value.");
      base.by(timeout);
    }

    public void a(iph81fn certificate)
    {
      serverCertificate = certificate;
    }

    /// <summary>
    /// b and e take comma-separated text, split it with iph81co and pass it to the array setters,
    /// which store what iph81bh.e or iph81bh.d return.
    /// </summary>
    public void b(string algorithms)
    {
      b(iph81co.a(algorithms, ",", true));
    }

    public void e(string algorithms)
    {
      a(iph81co.a(algorithms, ",", true));
    }

    public void b(string[] algorithms)
    {
      encryptionAlgorithms = iph81bh.e(algorithms);
    }
    
    public void a(string[] algorithms)
    {
      macAlgorithms = iph81bh.d(algorithms);
    }

    public Hashtable k()
    {
      return channels;
    }

    /// <summary>
    /// Requesting the current state again does nothing. Starting requires a certificate whose i()
    /// is non-null, or error 1301 is raised; stopping has no such check.
    /// </summary>
    public override void bz(bool listening)
    {
      if (listening == this.ab())
        return;

      if (listening)
      {
        if (serverCertificate == null || serverCertificate.i() == null)
        {
          throw new iph81a3(1301, "No server certificate specified or no private key found.");
        }
      }

      base.bz(listening);
    }

    /// <summary>
    /// Unknown channel ids raise error 1021.
    /// </summary>
    private iph81el a(string channelId)
    {
      if (!channels.ContainsKey(channelId))
        throw new iph81a3(1021, "Invalid channel id.");
      return (iph81el)iph81ep.a(channels, channelId);
    }

    public void c(string channelId)
    {
      iph81el channel = this.a(channelId);
      channel.g();
      channel.e();
    }

    public byte[] b(byte[] data, string format)
    {
      return iph81du.b(data, format);
    }

    public string a(byte[] data, string format)
    {
      return iph81du.a(data, format);
    }

    public byte[] a(byte[] data, string format, string option)
    {
      return iph81du.a(data, format, option);
    }

    /// <summary>
    /// An id without a dot is a connection id, and the message carries only the payload. An id with
    /// a dot, such as "3.7" from iph81cc, names a channel; its message starts with channel.j() and
    /// is sent through the channel.
    /// </summary>
    public void a(string id, int messageType, byte[] payload)
    {     
      // format outgoing message
      iph81gs message = iph81d2.a((byte)messageType);
      if (id.IndexOf('.') == -1)
      {
        iph81cc connection = (iph81cc)base.c((object)id);
        message.b(payload); // data
        connection.d(message);
      }
      else
      {
        iph81el channel = this.a(id);
        message.f(channel.j());
        message.b(payload); // data
        channel.a(message);
      }
    }

    /// <summary>
    /// Each accepted socket gets its own iph81cc, given the server's certificate, algorithm lists
    /// and version as they stand at this moment.
    /// </summary>
    protected internal override iph81aj b0(Socket socket, string connectionId)
    {
      iph81cc connection = new iph81cc(this, socket, connectionId);
      connection.b(serverCertificate);
      connection.d(g());
      connection.e(c());
      connection.c(j());
      connection.a(a());
      connection.b(h());
      connection.y(sshVersion);
      return connection;
    }

    protected internal override void b1(object state)
    {
      iph81cc connection = (iph81cc)state;
      connection.ca();
    }

    protected internal override void b2(string address, int port, bool[] accept)
    {
      if (listener != null)
        listener.a(address, port, accept);
    }

    /// <summary>
    /// Called through iph81cc.a2 with the channel id; output is shut down only when
    /// ShutdownChannelOutputOnEOF is set.
    /// </summary>
    public virtual void f(string channelId)
    {
      if (shutdownOutputOnEof)
        c(channelId);
    }

    public virtual void a(string connectionId, string user, string service, string method, string credential, bool[] accept, string[] allowedMethods)
    {
      if (listener != null)
        listener.a(connectionId, user, service, method, credential, accept, allowedMethods);
    }

    public virtual void b(string channelId, string channelType, bool[] accept)
    {
      if (listener != null)
        listener.a(channelId, channelType, accept);
    }

    public virtual void a(string channelId, byte[] data)
    {
      if (listener != null)
        listener.a(channelId, data);
    }

    public virtual void a(string channelId, string requestType, byte[] request, bool[] success)
    {
      if (listener != null)
        listener.a(channelId, requestType, request, success);
    }

    public virtual void a(string channelId, string requestType, byte[] request)
    {
      if (listener != null)
        listener.a(channelId, requestType, request);
    }

    public virtual void a(string connectionId, string service, bool[] accept)
    {
      if (listener != null)
        listener.b(connectionId, service, accept);
    }

    public virtual void a(string connectionId, string message)
    {
      if (listener != null)
        listener.a(connectionId, message);
    }

    /// <summary>
    /// Reached from iph81cc.b6 when a channel goes away; the table entry is removed before the
    /// listener hears of it.
    /// </summary>
    public virtual void a(iph81el channel)
    {
      channels.Remove(channel.a());

      if (listener != null)
        listener.a(channel.a());
    }

    /// <summary>
    /// Reached from iph81cc.ai once a channel open is accepted, so the table holds only confirmed
    /// channels.
    /// </summary>
    public virtual void a(string connectionId, iph81el channel)
    {
      iph81ep.a(channels, channel.a(), channel);

      if (listener != null)
        listener.b(channel.a());
    }

    protected internal override void b3(string connectionId, int code, string description) 
    {
      if (listener != null)
        listener.a(connectionId, code, description);
    }
    
    /// <summary>
    /// On disconnect, the ids listed by the connection's bj() are dropped from the channel table
    /// before the listener is told.
    /// </summary>
    protected internal override void b4(string connectionId, int code, string description) 
    {
      iph81cc connection = (iph81cc)base.c((object)connectionId);
      IEnumerator channelIds = iph81ep.b(connection.bj());
      while (channelIds.MoveNext())
      {
        channels.Remove((string)channelIds.Current);
      }
      if (listener != null)
        listener.b(connectionId, code, description);
    }
  }
}
