/*
 * Wraps an SSH server behind a designer-friendly component: nearly every property, method and
 * constructor default forwards to one internal iph81fq object held in obj. Calls come back the
 * other way through the explicit iph81en members, each of which copies its arguments into an
 * event-args object and raises the matching public event, either directly or marshalled through
 * the InvokeThrough control. Handler decisions such as Accept, Success and AvailableMethods travel
 * back to the caller through one-element arrays written after the handler returns. Public methods
 * run a license check once per instance before forwarding, and iph81a3 exceptions thrown by obj
 * are rethrown as IPWorksSSHSshdaemonException.
 */
namespace nsoftware.IPWorksSSH {
  using nsoftware.core;
  using nsoftware.core.j2cs;
  
  using System;
  using System.ComponentModel;
  using System.ComponentModel.Design;
  using System.Drawing.Design;
  using System.Runtime.CompilerServices;
  using System.Security;
  using System.Security.Permissions;
  using System.Windows.Forms;
  
    /// <summary>
    ///   Presents a generic SSH server.
    /// </summary>
  [
  DefaultEvent("OnSSHUserAuthRequest"),
  LicenseProvider(typeof(SshdaemonExtraValues))
  ]
  public class Sshdaemon : System.ComponentModel.Component, nsoftware.core.iph81en {
     #region Public Constructors, Desctructors

    /// <summary>
    /// Created in the constructor with this instance for both arguments. Because this class
    /// implements iph81en, obj can call the explicit members below, which turn its callbacks into
    /// public events.
    /// </summary>
    internal iph81fq obj;
    /// <summary>
    /// Runtime license key. It is set by the constructor or the RuntimeLicense setter, or fetched
    /// and cached on first read of RuntimeLicense.
    /// </summary>
    private string rtk;
    /// <summary>
    /// License returned by LicenseManager.Validate in the constructor. MyDispose disposes it and
    /// clears it.
    /// </summary>
    private License lob;
    /// <summary>
    /// Backing field for InvokeThrough. When it is non-null and InvokeRequired is true, every event
    /// is marshalled through this control.
    /// </summary>
    private Control invoker;
    /// <summary>
    /// Private token passed to both LicenseManager.LockContext and UnlockContext. Unlocking only
    /// succeeds with the same object that locked, so this single static instance serves every
    /// construction.
    /// </summary>
    private static readonly object licenseManagerLock = new object();

    /// <summary>
    /// The three shorter constructors all chain to the two-argument one, passing null for whatever
    /// is not supplied.
    /// </summary>
    public Sshdaemon() : this(null, null) {}
    public Sshdaemon(string rtk) : this(null, rtk) {}
    public Sshdaemon(IContainer container) : this(container, null) {}
    /// <summary>
    /// Stays false until a license check has run. Each public method tests it and, if it is false,
    /// calls iph81dc.a once and then sets it to true. If that call throws, the flag stays false and
    /// the next method call repeats the check.
    /// </summary>
    private bool rtk_pass = false;
    public Sshdaemon(System.ComponentModel.IContainer container, string rtk) {
      // Registering with the container first means the container will dispose this component along
      // with its other members.
      if (container != null) container.Add(this);
      try {
        // The calls that follow seed obj with the component defaults, using the same members the
        // property setters use. These are DefaultEOLB (empty), DefaultSingleLineMode false,
        // DefaultTimeout 0, KeepAlive false, Linger true, LocalPort 22, SSHCompressionAlgorithms
        // "none" and SSHEncryptionAlgorithms "aes256-cbc,3des-cbc".
        obj = new iph81fq(this, this);
        // An empty array rather than null, so DefaultEOL starts as a zero-length value.
        obj.a(new byte[0]);
        obj.a(false);
        obj.by(0);
        obj.n(false);
        obj.j(true);
        obj.cg(22);
        obj.b(@"none");
        obj.e(@"aes256-cbc,3des-cbc");
      } catch (iph81a3 e) { }
      // When iph81fi.a() returns true, no key or LicenseManager check is done here, and the
      // per-method check is marked as already passed.
      if (iph81fi.a()) {
        rtk_pass = true;
      } else {
        // A key supplied by the caller is stored for RuntimeLicense, checked at once through
        // iph81dc.a, and the flag is set so later method calls skip the check.
        if ((rtk != null)) { this.rtk = rtk; iph81dc.a(73, typeof(Sshdaemon), rtk); rtk_pass = true; }
        else {
          // This path applies only when GetHttpContext returns an object and the LicenseManager
          // usage mode is Runtime. Every other case falls through to the plain Validate below.
          if ((GetHttpContext() != null) && (LicenseManager.CurrentContext.UsageMode == LicenseUsageMode.Runtime)) {
          // Locking on the LicenseManager type keeps concurrent constructions from swapping the
          // process-wide CurrentContext at the same time.
          lock (typeof(LicenseManager)) {
            // The context is saved so the finally block can put it back whatever Validate does.
            LicenseContext savedContext = LicenseManager.CurrentContext;
            try {
              try {
                // A custom iph81fe context is installed before the context is locked, because
                // CurrentContext cannot be replaced while it is locked.
                LicenseManager.CurrentContext = new iph81fe();
                LicenseManager.LockContext(licenseManagerLock);
                // Any exception from this Validate call, including a LicenseException, is caught
                // and ignored, so construction continues. On this path lob stays null.
                LicenseManager.Validate(typeof(Sshdaemon), this);
              } catch (Exception e) {}
            }
            finally {
              // Unlocking must come before restoring the saved context. While the context is
              // locked, assigning CurrentContext throws, which would leave the custom context in
              // place.
              LicenseManager.UnlockContext(licenseManagerLock);
              LicenseManager.CurrentContext = savedContext;
            }
          }
        } else {
          // LicenseManager.Validate throws a LicenseException when no valid license exists, so on
          // this path construction fails. Otherwise the returned License is kept for disposal.
          lob = LicenseManager.Validate(typeof(Sshdaemon), this);
        }
          
        }
      }
    }

    /// <summary>
    /// Returns null unconditionally, so GetHttpContext returns null as well.
    /// </summary>
    private static object GetHttpContextBase(){
      return null;
    }
    
    /// <summary>
    /// Wraps GetHttpContextBase and turns any exception into null. The constructor therefore sees
    /// either an object or null, never a thrown error.
    /// </summary>
    private static object GetHttpContext() {
      try {
         return GetHttpContextBase(); 
      } catch {
         return null;
      }
    }

    /// <summary>
    /// Disposes the license and then obj. This runs whatever the disposing flag is, because
    /// Dispose(bool) calls it unconditionally.
    /// </summary>
    private void MyDispose() {
      // lob is set to null after disposal, so a second Dispose call does not dispose it twice.
      if (lob != null) { lob.Dispose(); lob = null; }
      if (obj != null) obj.Dispose();
    }

    [
    Description("Runtime license key (derived automatically from the development license)."),
    Category("SSHDaemon"),
    Browsable(false),
    DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
    DefaultValue("")
    ]
    public string RuntimeLicense {
      // A cached non-empty key is returned as is. Otherwise iph81dc.a is asked for one, and any
      // exception from it is ignored.
      get {
        if (((rtk != null) && (rtk.Length > 0))) return rtk;
        try {
          int x = 0;
          // The ref argument is required by this overload of iph81dc.a. Its value after the call
          // is not read.
          rtk = iph81dc.a(73, typeof(Sshdaemon), ref x);
        } catch (Exception e) {}
        // The getter never returns null: a failed or null lookup yields "", and that empty result
        // is not cached, so the next read tries the lookup again.
        return (rtk == null) ? "" : rtk;
      }
      // A null or empty value is ignored. The value "-" first passes the non-empty test and is
      // stored, then clears rtk to null, so the next get performs a fresh lookup. For example,
      // setting "" leaves an existing key in place, while setting "-" removes it.
      set {if ((value != null) && (value.Length > 0)) rtk = value; if ((value == "-")) rtk = null; }
    }

    /// <summary>
    /// base.Dispose sits in a finally block so the Component teardown, including removal from its
    /// container, still happens if MyDispose throws.
    /// </summary>
    protected override void Dispose(bool disposing) {
      try {
        MyDispose();
      } finally {
        base.Dispose(disposing);
      }
    }

    [
    ParenthesizePropertyName(true),
    Description("Information about the component. Click to visit the product web page."),
    DefaultValue("IP*Works! SSH V8 - www.nsoftware.com"),
    Editor(typeof(AboutSshdaemonTypeEditor), typeof(UITypeEditor)),
    ]
    public string About {
      // Always returns the same fixed text. The setter below does nothing, so assignments made by
      // the designer have no effect.
      get { return "IP*Works! SSH V8 [Build 4316]"; }
      set {}
    }

    [
    DefaultValue((string)null),
    Browsable(true),
    Description("If set to a valid Control, all event calls are synchronized through it.")
    ]
    public Control InvokeThrough {
      // Null, the default, makes every event run on whichever thread obj raises it from.
      get { return invoker; }
      set { invoker = value; }
    }

    [
    Browsable(false),
    Description("Gets or sets an object that can be used to synchronize access to this component."),
    DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
    ]
    public object SyncRoot {
      // Both accessors delegate straight to obj. The component itself does not lock on the value.
      get { return this.obj.cq(); }
      set { this.obj.f(value); }
    }
     #endregion

     #region Private Implementation

    /// <summary>
    /// Raises OnConnected. Like every callback below, it does nothing when no handler is attached.
    /// It builds the args object, then either marshals the call to the InvokeThrough control or
    /// calls the handler directly.
    /// </summary>
    void nsoftware.core.iph81en.a(string connectionId, int statusCode, string description) {
      if (OnConnected != null) {
        SshdaemonConnectedEventArgs args = new SshdaemonConnectedEventArgs();
        args._ConnectionId = connectionId;
        args._StatusCode = statusCode;
        args._Description = description;
        try {
          // Marshalling happens only when a control is set and the current thread is not that
          // control's UI thread. Otherwise the handler runs inline on the calling thread.
          if ((invoker != null) && invoker.InvokeRequired) {
            // lock(this) serializes marshalled events, so only one event at a time waits on the UI
            // thread for this component.
            lock(this) {
              IAsyncResult ar = invoker.BeginInvoke(OnConnected, new object[]{this, args});
              while(!ar.IsCompleted){
                // BeginInvoke returns immediately, so the thread keeps calling iph81ep.a(this, 10)
                // until the UI thread has finished the handler. Only then does it continue, which
                // makes the marshalled call synchronous.
                iph81ep.a(this, 10);
              }
              // EndInvoke completes the asynchronous call. Any exception it raises is handled by
              // the catch below, the same as one from a direct call.
              invoker.EndInvoke(ar);
            }
          }
          else
            OnConnected(this, args);
        }
        catch(Exception e) {
          // A handler exception is wrapped as an iph81a3 with error code -1 and the handler's
          // message after a fixed prefix. For example, a handler throwing "boom" produces
          // "External application error: boom".
          iph81a3 _ex = new iph81a3(e, -1, "External application error: " + e.Message);
          // OnError is called directly on this thread, not through InvokeThrough, and its args
          // carry no ConnectionId.
          if (OnError != null) {
            SshdaemonErrorEventArgs error = new SshdaemonErrorEventArgs();
            error._ErrorCode = _ex.a();
            error._Description = _ex.b();
            OnError(this, error);
          }
          // The wrapped exception is also handed to obj.a, so obj learns that the handler failed.
          obj.a(_ex);
        }
      }
    }

    /// <summary>
    /// Raises OnConnectionRequest for an incoming TCP connection. accept is a one-element array
    /// used as an in/out flag: the handler sees the current value of accept[0] and can change it.
    /// </summary>
    void nsoftware.core.iph81en.a(string address, int port, bool[] accept) {
      if (OnConnectionRequest != null) {
        SshdaemonConnectionRequestEventArgs args = new SshdaemonConnectionRequestEventArgs();
        args._Address = address;
        args._Port = port;
        // The handler starts from the value obj supplies, so a handler that never touches Accept
        // leaves obj's decision unchanged.
        args._Accept = accept[0];
        try {
          if ((invoker != null) && invoker.InvokeRequired) {
            lock(this) {
              IAsyncResult ar = invoker.BeginInvoke(OnConnectionRequest, new object[]{this, args});
              while(!ar.IsCompleted){
                iph81ep.a(this, 10);
              }
              invoker.EndInvoke(ar);
            }
          }
          else
            OnConnectionRequest(this, args);
        }
        catch(Exception e) {
          iph81a3 _ex = new iph81a3(e, -1, "External application error: " + e.Message);
          if (OnError != null) {
            SshdaemonErrorEventArgs error = new SshdaemonErrorEventArgs();
            error._ErrorCode = _ex.a();
            error._Description = _ex.b();
            OnError(this, error);
          }
          obj.a(_ex);
        }
        // The write-back comes after the catch, so it happens even when the handler threw. In that
        // case any change made before the throw is kept. For example, accept[0] false and a
        // handler that sets Accept true before throwing returns true. With no handler attached,
        // accept[0] is not touched at all.
        accept[0] = args._Accept;
      }
    }

    /// <summary>
    /// Raises OnDisconnected with the connection id, status code and description from obj. It is an
    /// overload of the iph81en member b, told apart from the channel-id overload of b by its
    /// parameters.
    /// </summary>
    void nsoftware.core.iph81en.b(string connectionId, int statusCode, string description) {
      if (OnDisconnected != null) {
        SshdaemonDisconnectedEventArgs args = new SshdaemonDisconnectedEventArgs();
        args._ConnectionId = connectionId;
        args._StatusCode = statusCode;
        args._Description = description;
        try {
          if ((invoker != null) && invoker.InvokeRequired) {
            lock(this) {
              IAsyncResult ar = invoker.BeginInvoke(OnDisconnected, new object[]{this, args});
              while(!ar.IsCompleted){
                iph81ep.a(this, 10);
              }
              invoker.EndInvoke(ar);
            }
          }
          else
            OnDisconnected(this, args);
        }
        catch(Exception e) {
          iph81a3 _ex = new iph81a3(e, -1, "External application error: " + e.Message);
          if (OnError != null) {
            SshdaemonErrorEventArgs error = new SshdaemonErrorEventArgs();
            error._ErrorCode = _ex.a();
            error._Description = _ex.b();
            OnError(this, error);
          }
          obj.a(_ex);
        }
      }
    }

    /// <summary>
    /// Private helper that raises OnError with a connection id. Its catch reports a failing OnError
    /// handler only to obj.a, never back to OnError, so a throwing error handler cannot recurse
    /// into itself.
    /// </summary>
    private void FireError(string connectionId, int errorCode, string description) {
      if (OnError != null) {
        SshdaemonErrorEventArgs args = new SshdaemonErrorEventArgs();
        args._ConnectionId = connectionId;
        args._ErrorCode = errorCode;
        args._Description = description;
        try {
          if ((invoker != null) && invoker.InvokeRequired) {
            lock(this) {
              IAsyncResult ar = invoker.BeginInvoke(OnError, new object[]{this, args});
              while(!ar.IsCompleted){
                iph81ep.a(this, 10);
              }
              invoker.EndInvoke(ar);
            }
          }
          else
            OnError(this, args);
        }
        catch(Exception e) {
          iph81a3 _ex = new iph81a3(e, -1, "External application error: " + e.Message);
          // Unlike the other callbacks, this one does not raise OnError here, because the failing
          // handler is OnError itself.
          obj.a(_ex);
        }
      }
    }

    /// <summary>
    /// Raises OnSSHChannelClosed with only the channel id. It is the single-string overload of a,
    /// while the two-string overload of a below raises OnSSHStatus.
    /// </summary>
    void nsoftware.core.iph81en.a(string channelId) {
      if (OnSSHChannelClosed != null) {
        SshdaemonSSHChannelClosedEventArgs args = new SshdaemonSSHChannelClosedEventArgs();
        args._ChannelId = channelId;
        try {
          if ((invoker != null) && invoker.InvokeRequired) {
            lock(this) {
              IAsyncResult ar = invoker.BeginInvoke(OnSSHChannelClosed, new object[]{this, args});
              while(!ar.IsCompleted){
                iph81ep.a(this, 10);
              }
              invoker.EndInvoke(ar);
            }
          }
          else
            OnSSHChannelClosed(this, args);
        }
        catch(Exception e) {
          iph81a3 _ex = new iph81a3(e, -1, "External application error: " + e.Message);
          if (OnError != null) {
            SshdaemonErrorEventArgs error = new SshdaemonErrorEventArgs();
            error._ErrorCode = _ex.a();
            error._Description = _ex.b();
            OnError(this, error);
          }
          obj.a(_ex);
        }
      }
    }

    /// <summary>
    /// Raises OnSSHChannelDataIn. The received byte array is passed to the handler as the same
    /// reference obj supplied, and nothing is read back.
    /// </summary>
    void nsoftware.core.iph81en.a(string channelId, byte[] data) {
      if (OnSSHChannelDataIn != null) {
        SshdaemonSSHChannelDataInEventArgs args = new SshdaemonSSHChannelDataInEventArgs();
        args._ChannelId = channelId;
        args._DataB = data;
        try {
          if ((invoker != null) && invoker.InvokeRequired) {
            lock(this) {
              IAsyncResult ar = invoker.BeginInvoke(OnSSHChannelDataIn, new object[]{this, args});
              while(!ar.IsCompleted){
                iph81ep.a(this, 10);
              }
              invoker.EndInvoke(ar);
            }
          }
          else
            OnSSHChannelDataIn(this, args);
        }
        catch(Exception e) {
          iph81a3 _ex = new iph81a3(e, -1, "External application error: " + e.Message);
          if (OnError != null) {
            SshdaemonErrorEventArgs error = new SshdaemonErrorEventArgs();
            error._ErrorCode = _ex.a();
            error._Description = _ex.b();
            OnError(this, error);
          }
          obj.a(_ex);
        }
      }
    }

    /// <summary>
    /// Raises OnSSHChannelOpened once a channel exists. It is the single-string overload of b,
    /// which is separate from the three-argument b that raises OnSSHServiceRequest.
    /// </summary>
    void nsoftware.core.iph81en.b(string channelId) {
      if (OnSSHChannelOpened != null) {
        SshdaemonSSHChannelOpenedEventArgs args = new SshdaemonSSHChannelOpenedEventArgs();
        args._ChannelId = channelId;
        try {
          if ((invoker != null) && invoker.InvokeRequired) {
            lock(this) {
              IAsyncResult ar = invoker.BeginInvoke(OnSSHChannelOpened, new object[]{this, args});
              while(!ar.IsCompleted){
                iph81ep.a(this, 10);
              }
              invoker.EndInvoke(ar);
            }
          }
          else
            OnSSHChannelOpened(this, args);
        }
        catch(Exception e) {
          iph81a3 _ex = new iph81a3(e, -1, "External application error: " + e.Message);
          if (OnError != null) {
            SshdaemonErrorEventArgs error = new SshdaemonErrorEventArgs();
            error._ErrorCode = _ex.a();
            error._Description = _ex.b();
            OnError(this, error);
          }
          obj.a(_ex);
        }
      }
    }

    /// <summary>
    /// Raises OnSSHChannelOpenRequest so the handler can accept or refuse a new channel for the
    /// named service. The accept array follows the same in/out rule as OnConnectionRequest.
    /// </summary>
    void nsoftware.core.iph81en.a(string channelId, string service, bool[] accept) {
      if (OnSSHChannelOpenRequest != null) {
        SshdaemonSSHChannelOpenRequestEventArgs args = new SshdaemonSSHChannelOpenRequestEventArgs();
        args._ChannelId = channelId;
        args._Service = service;
        args._Accept = accept[0];
        try {
          if ((invoker != null) && invoker.InvokeRequired) {
            lock(this) {
              IAsyncResult ar = invoker.BeginInvoke(OnSSHChannelOpenRequest, new object[]{this, args});
              while(!ar.IsCompleted){
                iph81ep.a(this, 10);
              }
              invoker.EndInvoke(ar);
            }
          }
          else
            OnSSHChannelOpenRequest(this, args);
        }
        catch(Exception e) {
          iph81a3 _ex = new iph81a3(e, -1, "External application error: " + e.Message);
          if (OnError != null) {
            SshdaemonErrorEventArgs error = new SshdaemonErrorEventArgs();
            error._ErrorCode = _ex.a();
            error._Description = _ex.b();
            OnError(this, error);
          }
          obj.a(_ex);
        }
        // Written back after the catch as well, so the handler's last assignment to Accept reaches
        // obj even if the handler failed afterwards.
        accept[0] = args._Accept;
      }
    }

    /// <summary>
    /// Raises OnSSHChannelRequest with the request type and raw packet. success is a one-element
    /// in/out array, and the handler's Success value is copied into it afterwards.
    /// </summary>
    void nsoftware.core.iph81en.a(string channelId, string requestType, byte[] packet, bool[] success) {
      if (OnSSHChannelRequest != null) {
        SshdaemonSSHChannelRequestEventArgs args = new SshdaemonSSHChannelRequestEventArgs();
        args._ChannelId = channelId;
        args._RequestType = requestType;
        args._PacketB = packet;
        args._Success = success[0];
        try {
          if ((invoker != null) && invoker.InvokeRequired) {
            lock(this) {
              IAsyncResult ar = invoker.BeginInvoke(OnSSHChannelRequest, new object[]{this, args});
              while(!ar.IsCompleted){
                iph81ep.a(this, 10);
              }
              invoker.EndInvoke(ar);
            }
          }
          else
            OnSSHChannelRequest(this, args);
        }
        catch(Exception e) {
          iph81a3 _ex = new iph81a3(e, -1, "External application error: " + e.Message);
          if (OnError != null) {
            SshdaemonErrorEventArgs error = new SshdaemonErrorEventArgs();
            error._ErrorCode = _ex.a();
            error._Description = _ex.b();
            OnError(this, error);
          }
          obj.a(_ex);
        }
        // With no handler attached this line is skipped, so success[0] keeps whatever obj passed
        // in.
        success[0] = args._Success;
      }
    }

    /// <summary>
    /// Raises OnSSHChannelRequested with the same channel id, request type and packet as
    /// OnSSHChannelRequest, but without a success flag, so nothing flows back to obj.
    /// </summary>
    void nsoftware.core.iph81en.a(string channelId, string requestType, byte[] packet) {
      if (OnSSHChannelRequested != null) {
        SshdaemonSSHChannelRequestedEventArgs args = new SshdaemonSSHChannelRequestedEventArgs();
        args._ChannelId = channelId;
        args._RequestType = requestType;
        args._PacketB = packet;
        try {
          if ((invoker != null) && invoker.InvokeRequired) {
            lock(this) {
              IAsyncResult ar = invoker.BeginInvoke(OnSSHChannelRequested, new object[]{this, args});
              while(!ar.IsCompleted){
                iph81ep.a(this, 10);
              }
              invoker.EndInvoke(ar);
            }
          }
          else
            OnSSHChannelRequested(this, args);
        }
        catch(Exception e) {
          iph81a3 _ex = new iph81a3(e, -1, "External application error: " + e.Message);
          if (OnError != null) {
            SshdaemonErrorEventArgs error = new SshdaemonErrorEventArgs();
            error._ErrorCode = _ex.a();
            error._Description = _ex.b();
            OnError(this, error);
          }
          obj.a(_ex);
        }
      }
    }

    /// <summary>
    /// Raises OnSSHServiceRequest. It has the same shape as the channel-open request but is
    /// dispatched to a different event, and it writes the handler's Accept back into accept[0].
    /// </summary>
    void nsoftware.core.iph81en.b(string channelId, string service, bool[] accept) {
      if (OnSSHServiceRequest != null) {
        SshdaemonSSHServiceRequestEventArgs args = new SshdaemonSSHServiceRequestEventArgs();
        args._ChannelId = channelId;
        args._Service = service;
        args._Accept = accept[0];
        try {
          if ((invoker != null) && invoker.InvokeRequired) {
            lock(this) {
              IAsyncResult ar = invoker.BeginInvoke(OnSSHServiceRequest, new object[]{this, args});
              while(!ar.IsCompleted){
                iph81ep.a(this, 10);
              }
              invoker.EndInvoke(ar);
            }
          }
          else
            OnSSHServiceRequest(this, args);
        }
        catch(Exception e) {
          iph81a3 _ex = new iph81a3(e, -1, "External application error: " + e.Message);
          if (OnError != null) {
            SshdaemonErrorEventArgs error = new SshdaemonErrorEventArgs();
            error._ErrorCode = _ex.a();
            error._Description = _ex.b();
            OnError(this, error);
          }
          obj.a(_ex);
        }
        accept[0] = args._Accept;
      }
    }

    /// <summary>
    /// Raises OnSSHStatus with a connection id and a progress message. Nothing is read back.
    /// </summary>
    void nsoftware.core.iph81en.a(string connectionId, string message) {
      if (OnSSHStatus != null) {
        SshdaemonSSHStatusEventArgs args = new SshdaemonSSHStatusEventArgs();
        args._ConnectionId = connectionId;
        args._Message = message;
        try {
          if ((invoker != null) && invoker.InvokeRequired) {
            lock(this) {
              IAsyncResult ar = invoker.BeginInvoke(OnSSHStatus, new object[]{this, args});
              while(!ar.IsCompleted){
                iph81ep.a(this, 10);
              }
              invoker.EndInvoke(ar);
            }
          }
          else
            OnSSHStatus(this, args);
        }
        catch(Exception e) {
          iph81a3 _ex = new iph81a3(e, -1, "External application error: " + e.Message);
          if (OnError != null) {
            SshdaemonErrorEventArgs error = new SshdaemonErrorEventArgs();
            error._ErrorCode = _ex.a();
            error._Description = _ex.b();
            OnError(this, error);
          }
          obj.a(_ex);
        }
      }
    }

    /// <summary>
    /// Raises OnSSHUserAuthRequest, the default event of the component. Two values flow back:
    /// accept[0] receives the handler's Accept, and availableMethods[0] receives its
    /// AvailableMethods string, both copied after the handler returns or fails.
    /// </summary>
    void nsoftware.core.iph81en.a(string connectionId, string user, string service, string authMethod, string authParam, bool[] accept, string[] availableMethods) {
      if (OnSSHUserAuthRequest != null) {
        SshdaemonSSHUserAuthRequestEventArgs args = new SshdaemonSSHUserAuthRequestEventArgs();
        args._ConnectionId = connectionId;
        args._User = user;
        args._Service = service;
        args._AuthMethod = authMethod;
        args._AuthParam = authParam;
        args._Accept = accept[0];
        // Only the first element of availableMethods is used, in both directions.
        args._AvailableMethods = availableMethods[0];
        try {
          if ((invoker != null) && invoker.InvokeRequired) {
            lock(this) {
              IAsyncResult ar = invoker.BeginInvoke(OnSSHUserAuthRequest, new object[]{this, args});
              while(!ar.IsCompleted){
                iph81ep.a(this, 10);
              }
              invoker.EndInvoke(ar);
            }
          }
          else
            OnSSHUserAuthRequest(this, args);
        }
        catch(Exception e) {
          iph81a3 _ex = new iph81a3(e, -1, "External application error: " + e.Message);
          if (OnError != null) {
            SshdaemonErrorEventArgs error = new SshdaemonErrorEventArgs();
            error._ErrorCode = _ex.a();
            error._Description = _ex.b();
            OnError(this, error);
          }
          obj.a(_ex);
        }
        accept[0] = args._Accept;
        // The handler's string is returned as is, so setting AvailableMethods to null passes null
        // back to obj.
        availableMethods[0] = args._AvailableMethods;
      }
    }
     #endregion

     #region Public Properties

    /// <summary>
    ///   [Int] A collection of currently open channels.
    /// </summary>
    /// 
    [
    Description("A collection of currently open channels."),
    Category("SSHDaemon"),
    Browsable(true),
    DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
    ]
    public SSHChannelMap Channels {
      // Each read builds a new SSHChannelMap around obj.k(), so two reads give two different
      // wrapper objects.
      get { return new SSHChannelMap(this.obj.k()); }
    }

    /// <summary>
    ///   [Int] A collection of currently connected SSH clients.
    /// </summary>
    /// 
    [
    Description("A collection of currently connected SSH clients."),
    Category("SSHDaemon"),
    Browsable(true),
    DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
    ]
    public SSHConnectionMap Connections {
      // Each read builds a new SSHConnectionMap around obj.n().
      get { return new SSHConnectionMap(this.obj.n()); }
    }

    /// <summary>
    ///   [Short] A certificate to be used for authenticating the <see cref="SSHUser"></see>.
    /// </summary>
    /// 
    [
    Description("A certificate to be used for authenticating the SSHUser."),
    Category("SSHDaemon"),
    Browsable(true),
    DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
    Editor(typeof(CertificateUITypeEditor), typeof(UITypeEditor))
    ]
    public Certificate SSHCert {
      get {
        // A null result from obj is returned as null rather than wrapped in a Certificate.
        iph81fn retval = this.obj.b();
        return (retval == null) ? null : new Certificate(retval);
      }
      set {
        try {
          // Null is passed through as null. Otherwise the underlying object from Unwrap is stored,
          // and any iph81a3 thrown by obj is rethrown as IPWorksSSHSshdaemonException.
          this.obj.a(value == null ? null : value.Unwrap());
        } catch (iph81a3 e) { throw new IPWorksSSHSshdaemonException(e); }
      }
    }
    #pragma warning disable 1591

    /// <summary>
    /// Follows the ShouldSerialize naming pattern that designers look for, so SSHCert is written
    /// out by the designer only when a certificate is set.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private bool ShouldSerializeSSHCert() { return SSHCert != null; }
    #pragma warning restore 1591
    
    /// <summary>
    ///   The maximum number of pending connections maintained by the TCP/IP subsystem.
    /// </summary>
    /// 
    [
    Description("The maximum number of pending connections maintained by the TCP/IP subsystem."),
    Category("SSHDaemon"),
    Browsable(false),
    DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
    DefaultValue(5)
    ]
    public int ConnectionBacklog {
      get {
        // ConnectionBacklog is not set in the constructor. Its value comes entirely from obj, and
        // the DefaultValue of 5 only tells the designer what counts as unchanged.
        return this.obj.y();
      }
      set {
        try {
          this.obj.f(value);
        } catch (iph81a3 e) { throw new IPWorksSSHSshdaemonException(e); }
      }
    }

    /// <summary>
    ///   [Byte] A default EOL value to be used by incoming connections.
    /// </summary>
    /// 
    [
    Description("A default EOL value to be used by incoming connections."),
    Category("SSHDaemon"),
    Browsable(false),
    DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
    ]
    public byte[] DefaultEOLB {
      // Returns what obj.m() returns. The setter copies its input, but this getter makes no copy
      // of its own.
      get { return obj.m(); } 
      set {
        try {
          // The array is cloned before it is stored, so later changes to the caller's array do not
          // alter the stored EOL. A null value is passed through as null.
          this.obj.a(value == null ? null : (byte[])value.Clone());
        } catch (iph81a3 e) { throw new IPWorksSSHSshdaemonException(e); }
      }
    }
    

    /// <summary>
    ///   [Byte] A default EOL value to be used by incoming connections.
    /// </summary>
    /// 
    [
    Description("A default EOL value to be used by incoming connections."),
    Category("SSHDaemon"),
    Browsable(true),
    DefaultValue("")
    ]
    public string DefaultEOL {
      // Reads the same stored bytes as DefaultEOLB and converts them to a string through iph81j.a.
      // The setter converts back the same way, so both properties share one value.
      get { return iph81j.a(this.obj.m()); }
      set {
        try {
          this.obj.a(iph81j.a(value));
        } catch (iph81a3 e) { throw new IPWorksSSHSshdaemonException(e); }
      }
    }
    /// <summary>
    ///   Sets the <see cref="SSHDaemon.DefaultEOL"/> property to a substring of the passed-in value.
    /// </summary>
    public void SetDefaultEOL(byte[] value, int offset, int length) {
      try {
        // iph81co.h cuts the range described by offset and length out of value before storing it,
        // so only that slice becomes the default EOL.
        this.obj.a(iph81co.h(value, offset, length));
      } catch (iph81a3 e) { throw new IPWorksSSHSshdaemonException(e); }
    }

    /// <summary>
    ///   [Boolean] Tells the component whether or not to treat new connections as line-oriented.
    /// </summary>
    /// 
    [
    Description("Tells the component whether or not to treat new connections as line-oriented."),
    Category("SSHDaemon"),
    Browsable(true),
    DefaultValue(false)
    ]
    public bool DefaultSingleLineMode {
      get {
        // DefaultSingleLineMode shares setter overload a(bool) with the constructor default of
        // false.
        return this.obj.q();
      }
      set {
        try {
          this.obj.a(value);
        } catch (iph81a3 e) { throw new IPWorksSSHSshdaemonException(e); }
      }
    }

    /// <summary>
    ///   [Int] An initial timeout value to be used by incoming connections.
    /// </summary>
    /// 
    [
    Description("An initial timeout value to be used by incoming connections."),
    Category("SSHDaemon"),
    Browsable(true),
    DefaultValue(0)
    ]
    public int DefaultTimeout {
      get {
        return this.obj.s();
      }
      set {
        try {
          // by(int) sets the timeout. The constructor uses the same call with 0, matching the
          // DefaultValue attribute.
          this.obj.by(value);
        } catch (iph81a3 e) { throw new IPWorksSSHSshdaemonException(e); }
      }
    }

    /// <summary>
    ///   [Bool] When <em>True</em>, KEEPALIVE packets are enabled (for long connections).
    /// </summary>
    /// 
    [
    Description("When True, KEEPALIVE packets are enabled (for long connections)."),
    Category("SSHDaemon"),
    Browsable(true),
    DefaultValue(false)
    ]
    public bool KeepAlive {
      get {
        // The getter uses by() and the setter uses n(bool). The constructor passes false to n,
        // matching DefaultValue(false).
        return this.obj.by();
      }
      set {
        try {
          this.obj.n(value);
        } catch (iph81a3 e) { throw new IPWorksSSHSshdaemonException(e); }
      }
    }

    /// <summary>
    ///   [Bool] When set to <em>True</em>, connections are terminated gracefully.
    /// </summary>
    /// 
    [
    Description("When set to True, connections are terminated gracefully."),
    Category("SSHDaemon"),
    Browsable(true),
    DefaultValue(true)
    ]
    public bool Linger {
      get {
        // Setter j(bool) is the call the constructor uses with true, matching DefaultValue(true).
        return this.obj.b5();
      }
      set {
        try {
          this.obj.j(value);
        } catch (iph81a3 e) { throw new IPWorksSSHSshdaemonException(e); }
      }
    }

    /// <summary>
    ///   [Bool] If <em>True</em>, the component accepts incoming connections on <see cref="SSHDaemon.LocalPort"></see>.
    /// </summary>
    /// 
    [
    Description("If True, the component accepts incoming connections on LocalPort."),
    Category("SSHDaemon"),
    Browsable(false),
    DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
    DefaultValue(false)
    ]
    public bool Listening {
      get {
        // Reads and writes the listening state directly on obj. Setting it can throw from obj, and
        // that exception surfaces as IPWorksSSHSshdaemonException.
        return this.obj.ab();
      }
      set {
        try {
          this.obj.bz(value);
        } catch (iph81a3 e) { throw new IPWorksSSHSshdaemonException(e); }
      }
    }

    /// <summary>
    ///   [String] The name of the local host or user-assigned IP interface through which connections are initiated or accepted.
    /// </summary>
    /// 
    [
    Description("The name of the local host or user-assigned IP interface through which connections are initiated or accepted."),
    Category("SSHDaemon"),
    Browsable(true),
    DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
    DefaultValue("")
    ]
    public string LocalHost {
      get {
        // The getter uses cj() and the setter uses ci(string). The parameterless ci() is a
        // different member, called by DoEvents.
        return this.obj.cj();
      }
      set {
        try {
          this.obj.ci(value);
        } catch (iph81a3 e) { throw new IPWorksSSHSshdaemonException(e); }
      }
    }

    /// <summary>
    ///   [Int] The TCP port in the local host where the component listens.
    /// </summary>
    /// 
    [
    Description("The TCP port in the local host where the component listens."),
    Category("SSHDaemon"),
    Browsable(true),
    DefaultValue(22)
    ]
    public int LocalPort {
      get {
        // The constructor calls cg(22) through the same setter path, so the port starts at 22
        // until changed.
        return this.obj.ch();
      }
      set {
        try {
          this.obj.cg(value);
        } catch (iph81a3 e) { throw new IPWorksSSHSshdaemonException(e); }
      }
    }

    /// <summary>
    ///   [String] A comma-separated list containing all allowable compression algorithms.
    /// </summary>
    /// 
    [
    Description("A comma-separated list containing all allowable compression algorithms."),
    Category("SSHDaemon"),
    Browsable(true),
    DefaultValue("none")
    ]
    public string SSHCompressionAlgorithms {
      get {
        // A comma-separated list that starts as "none" from the constructor.
        return this.obj.d();
      }
      set {
        try {
          this.obj.b(value);
        } catch (iph81a3 e) { throw new IPWorksSSHSshdaemonException(e); }
      }
    }

    /// <summary>
    ///   [String] A comma-separated list containing all allowable encryption algorithms.
    /// </summary>
    /// 
    [
    Description("A comma-separated list containing all allowable compression algorithms."),
    Category("SSHDaemon"),
    Browsable(true),
    DefaultValue("aes256-cbc,3des-cbc")
    ]
    public string SSHEncryptionAlgorithms {
      get {
        // Starts as "aes256-cbc,3des-cbc" from the constructor.
        return this.obj.e();
      }
      set {
        try {
          this.obj.e(value);
        } catch (iph81a3 e) { throw new IPWorksSSHSshdaemonException(e); }
      }
    }
     #endregion

     #region Public Methods
     #region CloseChannel Method

    /// <summary>
    ///   Closes a channel.
    /// </summary>
    /// <remarks>
    ///   Closes a channel with the client.
    /// </remarks>
    public void CloseChannel(string channelId) {
      // Runs the license check once per instance. Every public method below starts with this same
      // line before doing any work.
      if (!rtk_pass) { iph81dc.a(73, typeof(Sshdaemon), rtk); rtk_pass = true; }
      try {
        // Closes the channel identified by the id the channel events report.
        this.obj.c(channelId);
      } catch (iph81a3 e) { throw new IPWorksSSHSshdaemonException(e); }
    }
     #endregion

     #region Config Method

    /// <summary>
    ///   Sets or retrieves a configuration setting.
    /// </summary>
    public string Config(string configurationString) {
      // The license check happens before the NodeID shortcut, so asking for NodeID also marks the
      // check as done.
      if (!rtk_pass) { iph81dc.a(73, typeof(Sshdaemon), rtk); rtk_pass = true; }
      // Exact, case-sensitive match. "NodeID" is answered by iph81az.a() without touching obj, and
      // outside the try, so an exception from it is not converted to IPWorksSSHSshdaemonException.
      if(configurationString == "NodeID")
        return iph81az.a();
      try {
        // Any other setting string goes to obj.aj, which returns the resulting value.
        return this.obj.aj(configurationString);
      } catch (iph81a3 e) { throw new IPWorksSSHSshdaemonException(e); }
    }
     #endregion

     #region Disconnect Method

    /// <summary>
    ///   Closes the specified connection with the client.
    /// </summary>
    /// <remarks>
    ///   The ConnectionId parameter refers to the Id field in the Connections collection.
    /// </remarks>
    public void Disconnect(string connectionId) {
      if (!rtk_pass) { iph81dc.a(73, typeof(Sshdaemon), rtk); rtk_pass = true; }
      try {
        // The cast to object selects the b(object) overload. Passing the string directly would
        // bind to b(string), the call used for SSHCompressionAlgorithms.
        this.obj.b((object)connectionId);
      } catch (iph81a3 e) { throw new IPWorksSSHSshdaemonException(e); }
    }
     #endregion

     #region DoEvents Method

    /// <summary>
    ///   Processes events from the internal message queue.
    /// </summary>
    /// <remarks>
    ///   This method will cause the component to check for new incoming data, and raise corresponding 
    ///   events if data is received.
    /// </remarks>
    public void DoEvents() {
      if (!rtk_pass) { iph81dc.a(73, typeof(Sshdaemon), rtk); rtk_pass = true; }
      try {
        // The parameterless ci() on obj, distinct from ci(string), which the LocalHost setter
        // uses.
        this.obj.ci();
      } catch (iph81a3 e) { throw new IPWorksSSHSshdaemonException(e); }
    }
     #endregion

     #region GetSSHParam Method

    /// <summary>
    ///   Retrieves a field from a binary SSH payload.
    /// </summary>
    /// <remarks>
    ///   Returns a field from a binary SSH payload.
    /// </remarks>
    public string GetSSHParam(byte[] payload, string field) {
      if (!rtk_pass) { iph81dc.a(73, typeof(Sshdaemon), rtk); rtk_pass = true; }
      try {
        // The string form of the field lookup. GetSSHParamBytes below uses obj.b with the same
        // arguments for the raw bytes.
        return this.obj.a(payload, field);
      } catch (iph81a3 e) { throw new IPWorksSSHSshdaemonException(e); }
    }
     #endregion

     #region GetSSHParamBytes Method

    /// <summary>
    ///   Retrieves a field from an SSH payload.
    /// </summary>
    /// <remarks>
    ///   Returns a field from an SSH payload.
    /// </remarks>
    public byte[] GetSSHParamBytes(byte[] payload, string field) {
      if (!rtk_pass) { iph81dc.a(73, typeof(Sshdaemon), rtk); rtk_pass = true; }
      try {
        // Same payload and field arguments as GetSSHParam, routed to obj.b, which has two
        // parameters here, unlike the one-argument b overloads used elsewhere.
        return this.obj.b(payload, field);
      } catch (iph81a3 e) { throw new IPWorksSSHSshdaemonException(e); }
    }
     #endregion

     #region SendSSHPacket Method

    /// <summary>
    ///   Sends a custom packet to the client.
    /// </summary>
    /// <remarks>
    ///   Sends a custom packet to the client. Can be any arbitrary packet type, with pre-built payload.
    /// </remarks>
    public void SendSSHPacket(string channelId, int packetType, byte[] payload) {
      if (!rtk_pass) { iph81dc.a(73, typeof(Sshdaemon), rtk); rtk_pass = true; }
      try {
        // The packet type and payload are forwarded unchanged, so the caller is responsible for
        // building a payload that matches the packet type.
        this.obj.a(channelId, packetType, payload);
      } catch (iph81a3 e) { throw new IPWorksSSHSshdaemonException(e); }
    }
     #endregion

     #region SetSSHParam Method

    /// <summary>
    ///   Sets a field in a binary SSH payload.
    /// </summary>
    /// <remarks>
    ///   Sets a field in a binary SSH payload.
    /// </remarks>
    public byte[] SetSSHParam(byte[] payload, string fieldType, string fieldValue) {
      if (!rtk_pass) { iph81dc.a(73, typeof(Sshdaemon), rtk); rtk_pass = true; }
      try {
        // Returns the byte array that obj.a produces from the payload, field type and value. The
        // caller should use that returned array.
        return this.obj.a(payload, fieldType, fieldValue);
      } catch (iph81a3 e) { throw new IPWorksSSHSshdaemonException(e); }
    }
     #endregion

     #region Shutdown Method

    /// <summary>
    ///   Stops the component from listening and closes any active connections.
    /// </summary>
    public void Shutdown() {
      if (!rtk_pass) { iph81dc.a(73, typeof(Sshdaemon), rtk); rtk_pass = true; }
      try {
        // obj.o() stops listening and closes connections. Any iph81a3 it throws is rethrown as
        // IPWorksSSHSshdaemonException.
        this.obj.o();
      } catch (iph81a3 e) { throw new IPWorksSSHSshdaemonException(e); }
    }

     #endregion
     #endregion

     #region Public Events

    /// <summary>
    ///   Fired immediately after a connection completes (or fails).
    /// </summary>
    /// <remarks>
    ///   <i>StatusCode</i> is 0 when a connection has been established successfully; nonzero otherwise.
    /// </remarks>
    [
    Description("Fired immediately after a connection completes (or fails).")
    ]
    public event OnConnectedHandler OnConnected;

    /// <summary>
    ///   Fired when a request for connection comes from a remote host.
    /// </summary>
    /// <remarks>
    ///   The <see cref="SSHDaemon.OnConnectionRequest"/> event is fired for every incoming connection request that the
    ///   component receives.
    /// </remarks>
    [
    Description("Fired when a request for connection comes from a remote host.")
    ]
    public event OnConnectionRequestHandler OnConnectionRequest;

    /// <summary>
    ///   Fired when a connection is closed.
    /// </summary>
    /// <remarks>
    ///   <i>StatusCode</i> indicates if the connection was closed normally (<i>StatusCode</i> is 0) or if the connection
    ///   was dropped.
    /// </remarks>
    [
    Description("Fired when a connection is closed.")
    ]
    public event OnDisconnectedHandler OnDisconnected;

    /// <summary>
    ///   Information about errors during data delivery.
    /// </summary>
    /// <remarks>
    ///   The <see cref="SSHDaemon.OnError"/> event is fired in case of exceptions in the component's event firing thread. 
    ///   The ErrorCode will be accompanied by a description of the error. 
    /// </remarks>
    [
    Description("Information about errors during data delivery.")
    ]
    public event OnErrorHandler OnError;

    /// <summary>
    ///   Fired when a channel is closed.
    /// </summary>
    /// <remarks>
    ///   An instance of the <see cref="SSHDaemon.OnSSHChannelClosed"/> event is fired by the component when a channel on the 
    ///   specified Connection is closed.
    /// </remarks>
    [
    Description("Fired when a channel is closed.")
    ]
    public event OnSSHChannelClosedHandler OnSSHChannelClosed;

    /// <summary>
    ///   Fired when data is received on an SSH channel.
    /// </summary>
    /// <remarks>
    ///   An instance of the <see cref="SSHDaemon.OnSSHChannelDataIn"/> event is fired by the component when data is received on a 
    ///   specified channel.
    /// </remarks>
    [
    Description("Fired when data is received on an SSH channel.")
    ]
    public event OnSSHChannelDataInHandler OnSSHChannelDataIn;

    /// <summary>
    ///   Fired when a channel is successfully opened.
    /// </summary>
    /// <remarks>
    ///   An instance of the <see cref="SSHDaemon.OnSSHChannelOpened"/> event is fired by the component when a channel has been 
    ///   opened.
    /// </remarks>
    [
    Description("Fired when a channel is successfully opened.")
    ]
    public event OnSSHChannelOpenedHandler OnSSHChannelOpened;

    /// <summary>
    ///   Fired when a client attempts to open a new channel.
    /// </summary>
    /// <remarks>
    ///   An instance of the <see cref="SSHDaemon.OnSSHChannelOpenRequest"/> event is fired by the component when a client 
    ///   requests to open a channel on the given connection.
    /// </remarks>
    [
    Description("Fired when a client attempts to open a new channel.")
    ]
    public event OnSSHChannelOpenRequestHandler OnSSHChannelOpenRequest;

    /// <summary>
    ///   Fired when the SSHHost sends a channel request to the client.
    /// </summary>
    /// <remarks>
    ///   An instance of the <see cref="SSHDaemon.OnSSHChannelRequest"/> event is fired when the SSHHost makes a channel request
    ///   to the client.
    /// </remarks>
    [
    Description("Fired when the SSHHost sends a channel request to the client.")
    ]
    public event OnSSHChannelRequestHandler OnSSHChannelRequest;

    /// <summary>
    ///   Fired if the SSHChannelRequest was successful, any further processing for the channel request should be done here.
    /// </summary>
    [
    Description("Fired if the SSHChannelRequest was successful, any further processing for the channel request should be done here.")
    ]
    public event OnSSHChannelRequestedHandler OnSSHChannelRequested;

    /// <summary>
    ///   Fired when a client requests a service to be started.
    /// </summary>
    /// <remarks>
    ///   An instance of the <see cref="SSHDaemon.OnSSHServiceRequest"/> event is fired by the component when a client 
    ///   requests a service to be started.
    /// </remarks>
    [
    Description("Fired when a client requests a service to be started.")
    ]
    public event OnSSHServiceRequestHandler OnSSHServiceRequest;

    /// <summary>
    ///   Shows the progress of the secure connection.
    /// </summary>
    [
    Description("Shows the progress of the secure connection.")
    ]
    public event OnSSHStatusHandler OnSSHStatus;

    /// <summary>
    ///   Fires when a client attempts to authenticate a connection.
    /// </summary>
    /// <remarks>
    ///   An instance of the<see cref="SSHDaemon.OnSSHUserAuthRequest"/> event is fired for every incoming authentication
    ///   request that the component receives. The component can accept or reject the request based on the
    ///   authentication parameters.
    /// </remarks>
    [
    Description("Fires when a client attempts to authenticate a connection.")
    ]
    public event OnSSHUserAuthRequestHandler OnSSHUserAuthRequest;
    #pragma warning disable 1591

    /// <summary>
    /// Every handler receives this component as sender and one of the args classes below. The
    /// explicit iph81en members fill these args before raising each event.
    /// </summary>
    public delegate void OnConnectedHandler(object sender, SshdaemonConnectedEventArgs e);
    public delegate void OnConnectionRequestHandler(object sender, SshdaemonConnectionRequestEventArgs e);
    public delegate void OnDisconnectedHandler(object sender, SshdaemonDisconnectedEventArgs e);
    public delegate void OnErrorHandler(object sender, SshdaemonErrorEventArgs e);
    public delegate void OnSSHChannelClosedHandler(object sender, SshdaemonSSHChannelClosedEventArgs e);
    public delegate void OnSSHChannelDataInHandler(object sender, SshdaemonSSHChannelDataInEventArgs e);
    public delegate void OnSSHChannelOpenedHandler(object sender, SshdaemonSSHChannelOpenedEventArgs e);
    public delegate void OnSSHChannelOpenRequestHandler(object sender, SshdaemonSSHChannelOpenRequestEventArgs e);
    public delegate void OnSSHChannelRequestHandler(object sender, SshdaemonSSHChannelRequestEventArgs e);
    public delegate void OnSSHChannelRequestedHandler(object sender, SshdaemonSSHChannelRequestedEventArgs e);
    public delegate void OnSSHServiceRequestHandler(object sender, SshdaemonSSHServiceRequestEventArgs e);
    public delegate void OnSSHStatusHandler(object sender, SshdaemonSSHStatusEventArgs e);
    public delegate void OnSSHUserAuthRequestHandler(object sender, SshdaemonSSHUserAuthRequestEventArgs e);
    #pragma warning restore 1591
     #endregion

  }
   #region Event Args classes

  /// <summary>
  /// Each args class exposes public underscore fields that this component fills before raising the
  /// event. Handlers read them through the read-only properties.
  /// </summary>
  public class SshdaemonConnectedEventArgs : System.EventArgs {
    #pragma warning disable 1591

    public string _ConnectionId;
    public string ConnectionId {
      get { return _ConnectionId; }
    }

    public int _StatusCode;
    public int StatusCode {
      get { return _StatusCode; }
    }

    public string _Description;
    public string Description {
      get { return _Description; }
    }
    #pragma warning restore 1591
  }

  /// <summary>
  /// Accept is the only settable member. The component copies it back into the accept array after
  /// the handler runs.
  /// </summary>
  public class SshdaemonConnectionRequestEventArgs : System.EventArgs {
    #pragma warning disable 1591

    public string _Address;
    public string Address {
      get { return _Address; }
    }

    public int _Port;
    public int Port {
      get { return _Port; }
    }

    /// <summary>
    /// Starts with the value obj supplied, not with a fixed false.
    /// </summary>
    public bool _Accept;
    public bool Accept {
      get { return _Accept; }
      set { _Accept = value; }
    }
    #pragma warning restore 1591
  }

  /// <summary>
  /// Same layout as SshdaemonConnectedEventArgs. StatusCode comes directly from obj.
  /// </summary>
  public class SshdaemonDisconnectedEventArgs : System.EventArgs {
    #pragma warning disable 1591

    public string _ConnectionId;
    public string ConnectionId {
      get { return _ConnectionId; }
    }

    public int _StatusCode;
    public int StatusCode {
      get { return _StatusCode; }
    }

    public string _Description;
    public string Description {
      get { return _Description; }
    }
    #pragma warning restore 1591
  }

  /// <summary>
  /// ConnectionId is filled only by FireError. The error args built inside the other callbacks'
  /// catch blocks leave it null.
  /// </summary>
  public class SshdaemonErrorEventArgs : System.EventArgs {
    #pragma warning disable 1591

    public string _ConnectionId;
    public string ConnectionId {
      get { return _ConnectionId; }
    }

    public int _ErrorCode;
    public int ErrorCode {
      get { return _ErrorCode; }
    }

    public string _Description;
    public string Description {
      get { return _Description; }
    }
    #pragma warning restore 1591
  }

  public class SshdaemonSSHChannelClosedEventArgs : System.EventArgs {
    #pragma warning disable 1591

    public string _ChannelId;
    public string ChannelId {
      get { return _ChannelId; }
    }
    #pragma warning restore 1591
  }

  public class SshdaemonSSHChannelDataInEventArgs : System.EventArgs {
    #pragma warning disable 1591

    public string _ChannelId;
    public string ChannelId {
      get { return _ChannelId; }
    }

    /// <summary>
    /// Holds the same array reference obj passed in. No copy is made before the handler sees it.
    /// </summary>
    public byte[] _DataB;
    public byte[] DataB {
      get { return _DataB; }
    }
    #pragma warning restore 1591
  }

  public class SshdaemonSSHChannelOpenedEventArgs : System.EventArgs {
    #pragma warning disable 1591

    public string _ChannelId;
    public string ChannelId {
      get { return _ChannelId; }
    }
    #pragma warning restore 1591
  }

  public class SshdaemonSSHChannelOpenRequestEventArgs : System.EventArgs {
    #pragma warning disable 1591

    public string _ChannelId;
    public string ChannelId {
      get { return _ChannelId; }
    }

    public string _Service;
    public string Service {
      get { return _Service; }
    }

    public bool _Accept;
    public bool Accept {
      get { return _Accept; }
      set { _Accept = value; }
    }
    #pragma warning restore 1591
  }

  /// <summary>
  /// Success is read back into the caller's success array after the handler.
  /// </summary>
  public class SshdaemonSSHChannelRequestEventArgs : System.EventArgs {
    #pragma warning disable 1591

    public string _ChannelId;
    public string ChannelId {
      get { return _ChannelId; }
    }

    public string _RequestType;
    public string RequestType {
      get { return _RequestType; }
    }

    /// <summary>
    /// PacketB is the packet array exactly as obj passed it, and can be handed to GetSSHParam or
    /// GetSSHParamBytes.
    /// </summary>
    public byte[] _PacketB;
    public byte[] PacketB {
      get { return _PacketB; }
    }

    public bool _Success;
    public bool Success {
      get { return _Success; }
      set { _Success = value; }
    }
    #pragma warning restore 1591
  }

  /// <summary>
  /// Has no writable member, so handlers of OnSSHChannelRequested cannot change anything that flows
  /// back to obj.
  /// </summary>
  public class SshdaemonSSHChannelRequestedEventArgs : System.EventArgs {
    #pragma warning disable 1591

    public string _ChannelId;
    public string ChannelId {
      get { return _ChannelId; }
    }

    public string _RequestType;
    public string RequestType {
      get { return _RequestType; }
    }

    public byte[] _PacketB;
    public byte[] PacketB {
      get { return _PacketB; }
    }
    #pragma warning restore 1591
  }

  /// <summary>
  /// Accept is copied back into the accept array of the service-request callback after the handler.
  /// </summary>
  public class SshdaemonSSHServiceRequestEventArgs : System.EventArgs {
    #pragma warning disable 1591

    public string _ChannelId;
    public string ChannelId {
      get { return _ChannelId; }
    }

    public string _Service;
    public string Service {
      get { return _Service; }
    }

    public bool _Accept;
    public bool Accept {
      get { return _Accept; }
      set { _Accept = value; }
    }
    #pragma warning restore 1591
  }

  /// <summary>
  /// Read-only: a connection id and a progress message.
  /// </summary>
  public class SshdaemonSSHStatusEventArgs : System.EventArgs {
    #pragma warning disable 1591

    public string _ConnectionId;
    public string ConnectionId {
      get { return _ConnectionId; }
    }

    public string _Message;
    public string Message {
      get { return _Message; }
    }
    #pragma warning restore 1591
  }

  /// <summary>
  /// Accept and AvailableMethods are the writable members. Both start with obj's values and are
  /// copied back after the handler returns or throws.
  /// </summary>
  public class SshdaemonSSHUserAuthRequestEventArgs : System.EventArgs {
    #pragma warning disable 1591

    public string _ConnectionId;
    public string ConnectionId {
      get { return _ConnectionId; }
    }

    public string _User;
    public string User {
      get { return _User; }
    }

    public string _Service;
    public string Service {
      get { return _Service; }
    }

    public string _AuthMethod;
    public string AuthMethod {
      get { return _AuthMethod; }
    }

    public string _AuthParam;
    public string AuthParam {
      get { return _AuthParam; }
    }

    public bool _Accept;
    public bool Accept {
      get { return _Accept; }
      set { _Accept = value; }
    }

    /// <summary>
    /// Starts as the first element of the availableMethods array passed in by obj.
    /// </summary>
    public string _AvailableMethods;
    public string AvailableMethods {
      get { return _AvailableMethods; }
      set { _AvailableMethods = value; }
    }
    #pragma warning restore 1591
  }
   #endregion
  
 }
