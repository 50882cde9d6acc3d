/*
 * Runs the server side of one client's SSH connection: ca performs the base handshake, then the
 * authentication loop a under the lock on w, and reports any failure through the log callback a0.
 * Incoming packets reach ah, which handles Diffie-Hellman key exchange, service requests and
 * channel opens here and passes every other type to the base class. Decisions and events go to the
 * owning iph81fq server, which forwards them to its listener. The connection id zp prefixes each
 * channel id made here, so the server can tell connection ids from channel ids by the dot.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using System.Linq;

namespace nsoftware.core
{
  internal class iph81cc : iph81d2, System.ICloneable
  {
    private iph81fq server = null;

    internal iph81cc(object owner, Socket socket, string connectionId)
      : base(owner, socket, connectionId)
    {
      if (owner is iph81fq)
        server = (iph81fq)owner;
      zp = connectionId;
    }

    /// <summary>
    /// Connection id, also the prefix of each full channel id built in b: connection "3" with
    /// channel 7 gives "3.7".
    /// </summary>
    protected internal string zp = null;

    public string b()
    {
      return zp;
    }

    public string c()
    {
      return cj();
    }

    public override void w(int timeout)
    {
      if (timeout <= 0)
        throw new iph81a3(202, "Timeout must be a positive value.");
      base.w(timeout);
    }

    /// <summary>
    /// The base handshake must finish before authentication starts, and authentication holds the
    /// lock on w while it reads requests. Exceptions from these steps are caught, logged through a0
    /// and followed by a(false, false), whose own iph81a3 errors are ignored. ao runs only on
    /// success.
    /// </summary>
    protected internal override void ca()
    {
      try
      {
        ((iph81aj)this).d(true);
        base.ca();

        lock (((iph81fi)this).w)
        {
          a();
        }

        ao();
      }
      catch (Exception ex)
      {
        string message = "SSH handshake failed: " + iph81a3.d(ex);
        a0(message);
        try
        {
          ((iph81aj)this).a(false, false);
        }
        catch (iph81a3)
        {
        }
        return;
      }
    }

    public override void x(iph81d1 value)
    {
      uq = value;
    }

    public override void y(iph81d1 value)
    {
      up = value;
    }

    public override void z()
    {
      uo = up.b(un, ul);
    }

    public override void aa(string value)
    {
      uw = value;
    }

    public override void ab(string value)
    {
      uv = value;
    }

    public override void ac(byte[] value)
    {
      uy = value;
    }

    public override void ad(byte[] value)
    {
      ux = value;
    }

    /// <summary>
    /// The remote list goes first in the call, which for the server is the client's list; in SSH
    /// the client's order decides which algorithm both sides use.
    /// </summary>
    protected internal override string ae(string[] local, string[] remote)
    {
      return iph81d2.a(remote, local);
    }

    /// <summary>
    /// Failures in a3, d, y or a8 propagate unchanged; only failures while building or sending the
    /// reply become error 1000 carrying the original text. When n is false, the server's new-keys
    /// message follows at once through ag.
    /// </summary>
    protected internal void c(iph81gs packet)
    {
      // receive DH kex from client
      byte[] exchangeValue = a3();
      d(exchangeValue);
      y(new iph81d1(1, packet.m()));
      
      // send DH kex to client
      a8();
      try
      {
        iph81gs reply = iph81d2.a(31);
        reply.a(exchangeValue);
        reply.a(this.a9().k());

        a(reply, ax());
        
        a0("Sending Diffie-Hellman key exchange reply.");
        b(reply, true);
        a0("Diffie-Hellman key exchange complete.");

        bi();

        if (!n)
        {
          ag();
        }
      }
      catch (Exception ex)
      {
        string message = "Diffie-Hellman key exchange failed: " + iph81a3.d(ex);
        throw new iph81a3(1000, message);
      }
    }

    protected internal override void af()
    {
      // receive newkeys
      a0("Received new key packet from client. Setting client keys.");
      b(ao, aq, ap, uz, va, vd);
    }

    /// <summary>
    /// NEWKEYS (message 21) goes out before a(...) switches the outgoing keys, because the peer
    /// expects that message under the old keys and everything after it under the new ones.
    /// </summary>
    protected internal override void ag()
    {
      // send newkeys
      a0("Sending new key packet to client. Setting server keys.");
      b(iph81d2.a(21), true);
      a(ve, vg, vf, vh, vi, vj);
    }

    /// <summary>
    /// Searches i for a free local id, starting at the last id j and wrapping at 100, so at most
    /// 100 channels (0 to 99) exist at once. With j at 98 and both 98 and 99 taken, the search
    /// lands on 0; a full loop back to j raises error 1020.
    /// </summary>
    private void b(iph81gs request)
    {
      // find available channel id
      int id = j;
      while (iph81ep.a(i, "" + id) != null)
      {
        id = (id + 1) % 100;
        if (id == j)
          throw new iph81a3(1020, "No channels available.");
      }
      j = id;
      string channelId = "" + j;

      string fullChannelId = zp + "." + channelId;
      string channelType = request.e();
      int senderChannel = request.k();
      bool[] accept ={ false };
      server.b(fullChannelId, channelType, accept);
      // accept[0] starts false, so without a listener to set it, every request gets message 92
      // with reason 2, a description and an empty language tag.
      if (!accept[0])
      {
        // create failure response
        request = iph81d2.a(92);
        request.f(senderChannel);
        request.f(2);
        request.b("Connection denied by software.");
        request.b("");
      }
      else
      {
        // open session and send confirmation
        iph81el channel = new iph81el(this, channelType, fullChannelId);
        // The local side gets id j, window 1048576 and maximum packet 16384. The two following
        // reads take the client's window and maximum packet, in that order, after the sender
        // channel.
        channel.a(j, 1048576, 16384);
        channel.a(senderChannel, request.k(), request.k());
        iph81ep.a(i, channelId, channel);
        request = iph81d2.a(91);
        request.f(channel.j());
        request.f(channel.h());
        request.f(channel.i());
        request.f(channel.f());
        // The channel is registered with the server and its listener before d sends the
        // confirmation.
        ai(channel);
      }
      d(request);
    }

    /// <summary>
    /// accept[0] starts false, so with no listener every service request ends in a(7, ...).
    /// </summary>
    private void a(iph81gs request)
    {
      string serviceName = request.e();

      bool[] accept ={ false };
      server.a(zp, serviceName, accept);
      if (accept[0])
      {
        d(iph81d2.a(6));
      }
      else
      {
        a(7, "Service \"" + serviceName + "\" is not available.");
      }
    }

    /// <summary>
    /// Each pass reads one request (message 50) and ends either in success (message 52, loop exits)
    /// or in a failure reply listing allowedMethods[0]. That list is reset to "password,publickey"
    /// on each pass, and the listener may replace it. A "none" request is first put to the listener
    /// with an empty credential; if it is refused, the failure is sent and the next request is
    /// judged within the same pass.
    /// </summary>
    private void a()
    {
      for (int attempts = 0; ; )
      {
        string[] allowedMethods = { "password,publickey" };

        iph81gs request = b(50);

        string userName = request.e();
        string serviceName = request.e();
        string method = request.e().ToLower();

        bool[] authorized ={ false };
        if (iph81co.c(method, "none"))
        {
          // determine allowed auth modes
          server.a(zp, userName, serviceName, method, "", authorized, allowedMethods);

          // Only if "none" auth was denied do we invoke mode-specific auth procedures.
          if (!authorized[0])
          {
            a(allowedMethods, false);
            request = b(50);
            userName = request.e();
            serviceName = request.e();
            method = request.e();
          }
        }

        if (!iph81co.c(method, "none"))
        {
          string[] methods = iph81co.d(allowedMethods[0], ",");
          bool hasSignature = false;

          // look for method name
          if (!iph81co.a(methods, method))
          {
            a(allowedMethods, false);
          }
          else if (iph81co.c(method, "password"))
          {
            hasSignature = request.b();
            server.a(zp, userName, serviceName, method, request.e(), authorized, allowedMethods);
          }
          else if (iph81co.c(method, "publickey"))
          {
            hasSignature = request.b();
            string keyAlgorithm = request.e();
            byte[] keyBlob = request.m();
            string keyText = iph81co.b(iph81co.a(keyBlob, "SSH2 PUBLIC KEY", 4));
            server.a(zp, userName, serviceName, method, keyText, authorized, allowedMethods);
            // A key the listener accepts only earns message 60 (SSH_MSG_USERAUTH_PK_OK).
            // Authorization then rests on the signature in the follow-up request, and that request
            // must repeat user, service, method, algorithm and key blob exactly.
            if (authorized[0])
            {
              iph81gs keyOk = iph81d2.a(60);
              keyOk.b(keyAlgorithm);
              keyOk.a(keyBlob);

              string approvedUser = userName;
              string approvedService = serviceName;
              string approvedAlgorithm = keyAlgorithm;
              byte[] approvedBlob = keyBlob;

              request = a(keyOk, 50);
              userName = request.e();
              serviceName = request.e();
              method = request.e().ToLower();
              hasSignature = request.b();
              keyAlgorithm = request.e();
              keyBlob = request.m();

              if (hasSignature && userName == approvedUser && serviceName == approvedService
                  && iph81co.c(method, "publickey") && keyAlgorithm == approvedAlgorithm
                  && keyBlob != null && keyBlob.SequenceEqual(approvedBlob))
              {
                iph81fn key = new iph81fn(10, keyBlob, "", "*");
                // The signed data is bh() followed by the request bytes from 0 to request.i(),
                // taken before the signature itself is read with m().
                iph81gs signedData = new iph81gs();
                signedData.a(bh());
                signedData.b(request.a(0, request.i()));
                byte[] data = signedData.l();
                byte[] signature = request.m();
                authorized[0] = a(key, keyAlgorithm, signature, data);
              }
              else
              {
                authorized[0] = false;
              }
            }
          }
        }

        if (authorized[0])
        {
          d(iph81d2.a(52));
          break;
        }
        else
        {
          a(allowedMethods, false);
        }

        // Only failed passes count, and one pass can consume two requests when "none" was refused
        // first.
        if (zq > 0 && ++attempts >= zq)
        {
          a(11, "The maximum number of authentication attempts has been reached.");
          throw new iph81a3(1300, "Could not authenticate client.");
        }
      }
    }

    private void a(string[] allowedMethods, bool partialSuccess)
    {
      iph81gs failure = iph81d2.a(51);
      failure.b(allowedMethods[0]);
      failure.a(partialSuccess);
      d(failure);
    }

    /// <summary>
    /// Limit of failed passes in a; a value of zero or less lets authentication retry without end.
    /// </summary>
    private int zq = 3;

    protected internal override bool ah(iph81gs packet)
    {
      bool handled;

      switch (iph81d2.a(packet))
      {
        // Accepted only while m is 1, and m moves to 2 afterwards, so a second KEXDH_INIT while m
        // is 2 raises error 13003.
        case 30: // SSH_MSG_KEXDH_INIT
          if (m != 1)
          {
            string message = "Received unexpected message SSH_MSG_KEXDH_INIT from client.";
            throw new iph81a3(13003, message);
          }
          a0("Received Diffie-Hellman key exchange initialization request from client.");
          c(packet);
          m = 2;
          break;

        case 5: // SSH_MSG_SERVICE_REQUEST
          a(packet);
          break;

        case 90: // SSH_MSG_CHANNEL_OPEN
          b(packet);
          break;

        default:
          handled = base.ah(packet);
          return handled;
      }
      return true;
    }

    public override void dc(int code, string description)
    {
      ((iph81cy)server).a(zp, code, description);
    }

    public override void dd(int code, string description)
    {
      server.b(zp, code, description);
    }

    protected internal override void ai(iph81el channel)
    {
      server.a(zp, channel);
    }

    protected internal override void b6(iph81el channel) 
    {
      server.a(channel);
    }
    
    protected internal override void b7(iph81el channel, iph81gs packet) 
    {
      server.a(channel.a(), packet.m());
    }
    
    protected internal override void b9(iph81el channel, string requestType, iph81gs packet, bool[] success) 
    {
      server.a(channel.a(), requestType, packet.l(), success);
    }
    
    protected internal override void aj(iph81el channel, string requestType, iph81gs packet) 
    {
      server.a(channel.a(), requestType, packet.l());
    }
    
    protected internal override void a0(string message) 
    {
      server.a(zp, message);
    }
    
    /// <summary>
    /// iph81fq.f closes the channel's output only when ShutdownChannelOutputOnEOF is set.
    /// </summary>
    protected internal override void a2(iph81el channel) 
    {
      server.f(channel.a());
    }

    public object Clone()
    {
      throw new iph81a3(702, "Clone is not supported by SSHConnection.");
    }
  }
}
