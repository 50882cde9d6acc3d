/*
 * Wraps an internal engine held in obj as a designer-friendly Component for running remote
 * commands over SSH. The connection properties and the public methods forward to obj and rethrow
 * its iph81a3 failures as IPWorksSSHSexecException. Data comes back through the explicit
 * iph81ga/iph81df callbacks: each builds an EventArgs object and raises the matching public event,
 * marshaled through InvokeThrough when that control requires it. Where the caller passes a
 * one-element array, the handler's answer is copied back into it. A license check runs in the
 * constructor, and Config, DoEvents, Execute, Send, SSHLogoff and SSHLogon repeat a lazy check
 * guarded by rtk_pass before they forward.
 */
namespace nsoftware.IPWorksSSH {
  using System;
  using System.ComponentModel;
  using System.Runtime.InteropServices;
  using System.ComponentModel.Design.Serialization;
  using nsoftware.core;

  // The Sexec component is used to execute a shell command on a remote server and return output.
  [DefaultEvent("OnStdout")]
  [LicenseProvider(typeof(SexecExtraValues))]
  public class Sexec : System.ComponentModel.Component , iph81ga  {

    /// <summary>
    /// Engine instance shared by the properties, methods and callbacks; created in the constructor
    /// and disposed by MyDispose. Some members reach it through casts to iph81fi or iph81d2 rather
    /// than through its own type.
    /// </summary>
    internal iph81g0 obj;
    /// <summary>
    /// Cached runtime key; null means none is held yet. It is filled from the constructor argument,
    /// the RuntimeLicense setter or the RuntimeLicense getter, and is handed to iph81dc.a by the
    /// lazy checks.
    /// </summary>
    private string rtk;

    /// <summary>
    /// Private token for LicenseManager.LockContext/UnlockContext; the same object must be passed
    /// to both calls, because UnlockContext rejects any other object.
    /// </summary>
    private static readonly object licenseManagerLock = new object();
    // The current license state
    private System.ComponentModel.License lob = null;

    /// <summary>
    ///   A string containing <i>'About IP*Works! SSH V8'</i>.
    /// </summary>
    [Editor(typeof(AboutSexecTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [Description("Information about the component. Click to visit the product web page.")]
    [ParenthesizePropertyName(true)]
    [DefaultValue("IP*Works! SSH V8 - www.nsoftware.com")]
    public string About { 
      // Always returns this fixed string, whatever was assigned.
      get {
        return "IP*Works! SSH V8 [Build 4316]";
      }
      // Assignments are discarded, so designer-serialized values cannot change what the getter
      // reports.
      set {
      }
    }


    /// Runtime license key.
    [Browsable(false)]
    [DefaultValue("")]
    [Category("SExec")]
    [Description("Runtime license key (derived automatically from the development license).")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public string RuntimeLicense {
      get { 
        // Returns the cached key when it is non-empty; otherwise it asks iph81dc.a once and caches
        // whatever that call returns.
        try {
          int resultLength = 0;
          if ((rtk != null) && (rtk.Length > 0))
            return rtk;
          else
            rtk = iph81dc.a(83, typeof(Sexec), ref resultLength);
        } catch(Exception) {}
        // Any exception from the lookup is swallowed, and a null result becomes "", so callers
        // never see null or an exception here.
        return (rtk == null) ? "" : rtk; 
      }
      set { 
        // Null or empty input is ignored and leaves the previous key in place.
        if ((value != null) && (value.Length > 0))
          rtk = value; 
        // "-" clears the cache. The first branch stores "-" because its length is 1, then this
        // line resets rtk to null, so the next get calls iph81dc.a again.
        if (value == "-")
          rtk = null; 
      }
    }



    /// <summary>
    /// Becomes true once a license check has passed, either in the constructor or on the first
    /// licensed method call. Later calls then skip the check.
    /// </summary>
    private bool rtk_pass = false;

    // Checks for a valid design-time or runtime license.
    public Sexec() : this((System.ComponentModel.IContainer)null, (string) null) {
    }
    /// <summary>
    /// A non-null key sends construction down the explicit-key branch instead of the LicenseManager
    /// path.
    /// </summary>
    public Sexec(string rtk) : this((System.ComponentModel.IContainer)null, rtk) {
    }
    public Sexec(System.ComponentModel.IContainer container) : this(container, (string) null) {
    }
    /// <summary>
    /// Builds the engine, applies defaults, then runs exactly one of the license branches below.
    /// </summary>
    public Sexec(System.ComponentModel.IContainer container, string rtk) {
      if (container != null) {
        // Registering with the container makes the container's Dispose also dispose this
        // component.
        container.Add(this);
      }
      // set up the underlying implementation
      try {
        // An iph81a3 thrown while creating obj or applying defaults is swallowed. Construction
        // then continues to the license check with whatever defaults were already applied.
        obj = new iph81g0(this, this);
        // defaults:
        obj.cg(0);
        obj.g(2);
        obj.r("none");
        obj.ae("aes256-cbc,3des-cbc");
        obj.v("");
        obj.p("");
        obj.h(22);
        obj.n("");
        obj.w(60);
      } catch (iph81a3) {
      }

      // When iph81fi.a() reports true, no LicenseManager validation happens and the lazy method
      // checks are skipped.
      if (iph81fi.a()) {
        rtk_pass = true;
      }
      else if (rtk != null) {
        // The supplied key is stored first so that RuntimeLicense returns it. The iph81dc.a call
        // is outside any try, so an exception from it escapes the constructor.
        this.rtk = rtk;
        iph81dc.a(83, typeof(Sexec), rtk);
        rtk_pass = true;
      }

      // if GetHttpContext returns a non-null value, we are in a web context and should instead be using the runtime license checking
      else if ((GetHttpContext() != null) && (LicenseManager.CurrentContext.UsageMode == LicenseUsageMode.Runtime)) {
        // Disable licensing once we are running
        lock (typeof(LicenseManager)) {
          // The current context is saved so the finally block can put it back for every other
          // LicenseManager user.
          LicenseContext savedLicenseContext = LicenseManager.CurrentContext;
          try {
            // Validation runs under an iph81fe context instead of the caller's context.
            LicenseManager.CurrentContext = new iph81fe();

            // Locking the context stops other code from swapping CurrentContext while Validate
            // runs; the lock on typeof(LicenseManager) serializes this whole sequence across
            // instances.
            LicenseManager.LockContext(licenseManagerLock);
            // Any exception from Validate is swallowed and the returned license is not kept, so
            // lob stays null on this path.
            LicenseManager.Validate(typeof(Sexec), this);                  
          } catch (Exception) {} 
          finally {
            // Unlocking must come before restoring, because assigning CurrentContext while it is
            // locked throws InvalidOperationException. The finally runs even when Validate throws.
            LicenseManager.UnlockContext(licenseManagerLock);
            LicenseManager.CurrentContext = savedLicenseContext;
          }
        }
      } else {
        // Validate throws LicenseException when no valid license is found, which fails
        // construction. On success, the license is kept in lob so that MyDispose can release it.
        lob = LicenseManager.Validate(typeof(Sexec), this);
      }
    }

    private static object GetHttpContextBase() {
      return null;
    }

    /// <summary>
    /// Any exception from GetHttpContextBase is treated as having no HTTP context.
    /// </summary>
    private static object GetHttpContext() {
      try {
        return GetHttpContextBase();
      } catch {
        return null;
      }
    }

    /// <summary>
    /// Releases the license object and the engine. lob is set to null after disposal, so a repeated
    /// call skips it.
    /// </summary>
    private void MyDispose()
    {
      if (lob != null) {
        lob.Dispose();
        lob = null;
      }

      if (obj != null)
        obj.Dispose();
    }

    /// <summary>
    /// The finally makes base.Dispose run even if releasing the license or the engine throws.
    /// </summary>
    protected override void Dispose(bool disposing) {
      try { this.MyDispose(); } 
      finally { base.Dispose(disposing); }
    }

    /// <summary>
    /// Control used to marshal event handlers onto its thread. When it is null, handlers run on
    /// whatever thread raised the callback.
    /// </summary>
    private System.Windows.Forms.Control invoker;
    // The object invoking methods on your form.
    /// <summary>The object invoking methods on your form.</summary>
    [Browsable(true)]
    [DefaultValue(null)]
    [Description("If set to a valid Control, all event calls are synchronized through it.")]
    public System.Windows.Forms.Control InvokeThrough {
      get { return this.invoker;  }
      set { invoker = value; }
    }

    
    [Browsable(false)]
    [Description("Gets or sets an object that can be used to synchronize access to this component.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public object SyncRoot {
      // The getter reads obj.cq(), while the setter goes through the iph81fi view of obj, so the
      // two accessors use different engine members.
      get { return  obj.cq();  }
      set { ((iph81fi)obj).f(value);  }
    }

    // The IPWorksSSHSexecOnConnectedHandler delegate is an event handler for receiving Sexec.OnConnected event notifications.
    public delegate void OnConnectedHandler(object sender, SexecConnectedEventArgs e);

    // The IPWorksSSHSexecOnConnectionStatusHandler delegate is an event handler for receiving Sexec.OnConnectionStatus event notifications.
    public delegate void OnConnectionStatusHandler(object sender, SexecConnectionStatusEventArgs e);

    // The IPWorksSSHSexecOnDisconnectedHandler delegate is an event handler for receiving Sexec.OnDisconnected event notifications.
    public delegate void OnDisconnectedHandler(object sender, SexecDisconnectedEventArgs e);

    // The IPWorksSSHSexecOnErrorHandler delegate is an event handler for receiving Sexec.OnError event notifications.
    public delegate void OnErrorHandler(object sender, SexecErrorEventArgs e);

    // The IPWorksSSHSexecOnSSHKeyboardInteractiveHandler delegate is an event handler for receiving Sexec.OnSSHKeyboardInteractive event notifications.
    public delegate void OnSSHKeyboardInteractiveHandler(object sender, SexecSSHKeyboardInteractiveEventArgs e);

    // The IPWorksSSHSexecOnSSHServerAuthenticationHandler delegate is an event handler for receiving Sexec.OnSSHServerAuthentication event notifications.
    public delegate void OnSSHServerAuthenticationHandler(object sender, SexecSSHServerAuthenticationEventArgs e);

    // The IPWorksSSHSexecOnSSHStatusHandler delegate is an event handler for receiving Sexec.OnSSHStatus event notifications.
    public delegate void OnSSHStatusHandler(object sender, SexecSSHStatusEventArgs e);

    // The IPWorksSSHSexecOnStderrHandler delegate is an event handler for receiving Sexec.OnStderr event notifications.
    public delegate void OnStderrHandler(object sender, SexecStderrEventArgs e);

    // The IPWorksSSHSexecOnStdoutHandler delegate is an event handler for receiving Sexec.OnStdout event notifications.
    public delegate void OnStdoutHandler(object sender, SexecStdoutEventArgs e);

    // The OnConnected event is fired immediately after a connection completes (or fails).
    [Description("Fired immediately after a connection completes (or fails).")]
    public event OnConnectedHandler OnConnected;

    // The OnConnectionStatus event is fired to indicate changes in connection state.
    [Description("Fired to indicate changes in connection state.")]
    public event OnConnectionStatusHandler OnConnectionStatus;

    // The OnDisconnected event is fired when a connection is closed.
    [Description("Fired when a connection is closed.")]
    public event OnDisconnectedHandler OnDisconnected;

    // The OnError event fires when an exception occurs.
    [Description("Information about errors during data delivery.")]
    public event OnErrorHandler OnError;

    // The OnSSHKeyboardInteractive event is fired when the component receives a request for user input from the server.
    [Description("Fired when the component receives a request for user input from the server.")]
    public event OnSSHKeyboardInteractiveHandler OnSSHKeyboardInteractive;

    // The OnSSHServerAuthentication event is fired after the server presents its public key to the client.
    [Description("Fired after the server presents its public key to the client.")]
    public event OnSSHServerAuthenticationHandler OnSSHServerAuthentication;

    // The OnSSHStatus event shows the progress of the secure connection.
    [Description("Shows the progress of the secure connection.")]
    public event OnSSHStatusHandler OnSSHStatus;

    // The OnStderr event is fired when data (complete lines) come in through stderr.
    [Description("Fired when data (complete lines) come in through stderr.")]
    public event OnStderrHandler OnStderr;

    // The OnStdout event is fired when data (complete lines) come in through stdout.
    [Description("Fired when data (complete lines) come in through stdout.")]
    public event OnStdoutHandler OnStdout;

    /// <summary>
    /// Raises OnConnected; the other callbacks follow the same steps. First, EventArgs are built
    /// only when a handler exists. Next, if InvokeThrough is set and a call from this thread needs
    /// marshaling, the handler runs through BeginInvoke; otherwise it is called directly. Finally,
    /// a handler exception is wrapped, reported to OnError and passed to the engine through the
    /// iph81fi cast.
    /// </summary>
    void iph81ga.g(int statusCode, string description) {
      if (OnConnected != null) {
        SexecConnectedEventArgs e = new SexecConnectedEventArgs();
        e._StatusCode = statusCode;
        e._Description = description;
        try {
          // InvokeRequired is false when the callback already runs on the control's thread, and
          // then the handler is called directly.
          if (invoker != null && invoker.InvokeRequired) {
            // The component's own monitor is held while waiting. Only one marshaled event per
            // component is in flight at a time, and any other code locking this instance waits
            // too.
            lock(this) {
              // The dispatch is asynchronous, so the loop polls IsCompleted and calls
              // iph81ep.a(this, 10) on each pass until the control thread has run the handler.
              IAsyncResult GCHandle = invoker.BeginInvoke(OnConnected, new object[] { this, e });
              while(!GCHandle.IsCompleted) iph81ep.a(this, 10);
              // EndInvoke rethrows an exception raised by the handler on the control thread, so
              // the catch below also sees marshaled failures.
              invoker.EndInvoke(GCHandle);
            }
          }
          else
            OnConnected(this, e);
        } catch(Exception ex) {
          // The handler's exception becomes an error with code -1. For example, a handler throwing
          // "boom" yields the description "External application error: boom".
          iph81a3 error = new iph81a3(ex, -1, "External application error: " + ex.Message);
          // OnError is invoked directly here, not through InvokeThrough. An exception from it is
          // not caught within this method.
          if (OnError != null) {
            SexecErrorEventArgs errorArgs = new SexecErrorEventArgs();
            errorArgs._ErrorCode = error.a();
            errorArgs._Description = error.b();
            OnError(this, errorArgs);
          }
          ((iph81fi) obj).a(error);
        }
      }
    }

    /// <summary>
    /// Raises OnConnectionStatus with the event name, status code and description, using the same
    /// dispatch and error path as OnConnected.
    /// </summary>
    void iph81ga.b(string connectionEvent, int statusCode, string description) {
      if (OnConnectionStatus != null) {
        SexecConnectionStatusEventArgs e = new SexecConnectionStatusEventArgs();
        e._ConnectionEvent = connectionEvent;
        e._StatusCode = statusCode;
        e._Description = description;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            lock(this) {
              IAsyncResult GCHandle = invoker.BeginInvoke(OnConnectionStatus, new object[] { this, e });
              while(!GCHandle.IsCompleted) iph81ep.a(this, 10);
              invoker.EndInvoke(GCHandle);
            }
          }
          else
            OnConnectionStatus(this, e);
        } catch(Exception ex) {
          iph81a3 error = new iph81a3(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            SexecErrorEventArgs errorArgs = new SexecErrorEventArgs();
            errorArgs._ErrorCode = error.a();
            errorArgs._Description = error.b();
            OnError(this, errorArgs);
          }
          ((iph81fi) obj).a(error);
        }
      }
    }

    /// <summary>
    /// Raises OnDisconnected with the status code and description, using the same dispatch and
    /// error path.
    /// </summary>
    void iph81ga.h(int statusCode, string description) {
      if (OnDisconnected != null) {
        SexecDisconnectedEventArgs e = new SexecDisconnectedEventArgs();
        e._StatusCode = statusCode;
        e._Description = description;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            lock(this) {
              IAsyncResult GCHandle = invoker.BeginInvoke(OnDisconnected, new object[] { this, e });
              while(!GCHandle.IsCompleted) iph81ep.a(this, 10);
              invoker.EndInvoke(GCHandle);
            }
          }
          else
            OnDisconnected(this, e);
        } catch(Exception ex) {
          iph81a3 error = new iph81a3(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            SexecErrorEventArgs errorArgs = new SexecErrorEventArgs();
            errorArgs._ErrorCode = error.a();
            errorArgs._Description = error.b();
            OnError(this, errorArgs);
          }
          ((iph81fi) obj).a(error);
        }
      }
    }

    /// <summary>
    /// Raises OnError itself. The catch does not raise OnError again, so a failing error handler is
    /// only passed to the engine and is never fed back into itself.
    /// </summary>
    void iph81ga.i(int errorCode, string description) {
      if (OnError != null) {
        SexecErrorEventArgs e = new SexecErrorEventArgs();
        e._ErrorCode = errorCode;
        e._Description = description;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            lock(this) {
              IAsyncResult GCHandle = invoker.BeginInvoke(OnError, new object[] { this, e });
              while(!GCHandle.IsCompleted) iph81ep.a(this, 10);
              invoker.EndInvoke(GCHandle);
            }
          }
          else
            OnError(this, e);
        } catch(Exception ex) {
          iph81a3 error = new iph81a3(ex, -1, "External application error: " + ex.Message);
          ((iph81fi) obj).a(error);
        }
      }
    }

    /// <summary>
    /// Raises OnSSHKeyboardInteractive. response is an in/out one-element array: response[0] seeds
    /// e.Response and receives the handler's answer. It must be non-null with at least one element,
    /// or indexing throws.
    /// </summary>
    void iph81df.a(string name, string instructions, string prompt, string[] response, bool echoResponse) {
      if (OnSSHKeyboardInteractive != null) {
        SexecSSHKeyboardInteractiveEventArgs e = new SexecSSHKeyboardInteractiveEventArgs();
        e._Name = name;
        e._Instructions = instructions;
        e._Prompt = prompt;
        e._Response = response[0];
        e._EchoResponse = echoResponse;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            lock(this) {
              IAsyncResult GCHandle = invoker.BeginInvoke(OnSSHKeyboardInteractive, new object[] { this, e });
              while(!GCHandle.IsCompleted) iph81ep.a(this, 10);
              invoker.EndInvoke(GCHandle);
            }
          }
          else
            OnSSHKeyboardInteractive(this, e);
        } catch(Exception ex) {
          iph81a3 error = new iph81a3(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            SexecErrorEventArgs errorArgs = new SexecErrorEventArgs();
            errorArgs._ErrorCode = error.a();
            errorArgs._Description = error.b();
            OnError(this, errorArgs);
          }
          ((iph81fi) obj).a(error);
        }
        // The answer is written back even when the handler threw. With no subscribers, this line
        // is skipped and response[0] keeps the value it had on entry.
        response[0] = e._Response;
      }
    }

    /// <summary>
    /// Raises OnSSHServerAuthentication. accept[0] seeds e.Accept and receives the handler's
    /// decision. For example, if the engine passes {false} and the handler sets Accept to true,
    /// accept[0] becomes true.
    /// </summary>
    void iph81df.a(byte[] hostKey, string fingerprint, string keyAlgorithm, bool[] accept) {
      if (OnSSHServerAuthentication != null) {
        SexecSSHServerAuthenticationEventArgs e = new SexecSSHServerAuthenticationEventArgs();
        // The host key array is assigned, not copied.
        e._HostKeyB = hostKey;
        e._Fingerprint = fingerprint;
        e._KeyAlgorithm = keyAlgorithm;
        e._Accept = accept[0];
        try {
          if (invoker != null && invoker.InvokeRequired) {
            lock(this) {
              IAsyncResult GCHandle = invoker.BeginInvoke(OnSSHServerAuthentication, new object[] { this, e });
              while(!GCHandle.IsCompleted) iph81ep.a(this, 10);
              invoker.EndInvoke(GCHandle);
            }
          }
          else
            OnSSHServerAuthentication(this, e);
        } catch(Exception ex) {
          iph81a3 error = new iph81a3(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            SexecErrorEventArgs errorArgs = new SexecErrorEventArgs();
            errorArgs._ErrorCode = error.a();
            errorArgs._Description = error.b();
            OnError(this, errorArgs);
          }
          ((iph81fi) obj).a(error);
        }
        // Runs after the try/catch, so a handler that set Accept and then threw still has its
        // value copied back. With no subscribers, accept[0] is left unchanged.
        accept[0] = e._Accept;
      }
    }

    /// <summary>
    /// Raises OnSSHStatus with a message string, using the same dispatch and error path.
    /// </summary>
    void iph81df.a(string message) {
      if (OnSSHStatus != null) {
        SexecSSHStatusEventArgs e = new SexecSSHStatusEventArgs();
        e._Message = message;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            lock(this) {
              IAsyncResult GCHandle = invoker.BeginInvoke(OnSSHStatus, new object[] { this, e });
              while(!GCHandle.IsCompleted) iph81ep.a(this, 10);
              invoker.EndInvoke(GCHandle);
            }
          }
          else
            OnSSHStatus(this, e);
        } catch(Exception ex) {
          iph81a3 error = new iph81a3(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            SexecErrorEventArgs errorArgs = new SexecErrorEventArgs();
            errorArgs._ErrorCode = error.a();
            errorArgs._Description = error.b();
            OnError(this, errorArgs);
          }
          ((iph81fi) obj).a(error);
        }
      }
    }

    /// <summary>
    /// Raises OnStderr; the incoming byte array is assigned to the event args as-is.
    /// </summary>
    void iph81ga.c(byte[] text) {
      if (OnStderr != null) {
        SexecStderrEventArgs e = new SexecStderrEventArgs();
        e._TextB = text;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            lock(this) {
              IAsyncResult GCHandle = invoker.BeginInvoke(OnStderr, new object[] { this, e });
              while(!GCHandle.IsCompleted) iph81ep.a(this, 10);
              invoker.EndInvoke(GCHandle);
            }
          }
          else
            OnStderr(this, e);
        } catch(Exception ex) {
          iph81a3 error = new iph81a3(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            SexecErrorEventArgs errorArgs = new SexecErrorEventArgs();
            errorArgs._ErrorCode = error.a();
            errorArgs._Description = error.b();
            OnError(this, errorArgs);
          }
          ((iph81fi) obj).a(error);
        }
      }
    }

    /// <summary>
    /// Raises OnStdout; the incoming byte array is assigned to the event args as-is.
    /// </summary>
    void iph81ga.d(byte[] text) {
      if (OnStdout != null) {
        SexecStdoutEventArgs e = new SexecStdoutEventArgs();
        e._TextB = text;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            lock(this) {
              IAsyncResult GCHandle = invoker.BeginInvoke(OnStdout, new object[] { this, e });
              while(!GCHandle.IsCompleted) iph81ep.a(this, 10);
              invoker.EndInvoke(GCHandle);
            }
          }
          else
            OnStdout(this, e);
        } catch(Exception ex) {
          iph81a3 error = new iph81a3(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            SexecErrorEventArgs errorArgs = new SexecErrorEventArgs();
            errorArgs._ErrorCode = error.a();
            errorArgs._Description = error.b();
            OnError(this, errorArgs);
          }
          ((iph81fi) obj).a(error);
        }
      }
    }

    /// The firewall type.
    [Browsable(true)]
    [Category("SExec")]
    [Description("A set of properties related to firewall access.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public Firewall Firewall { 
      get { 
        // Each read builds a new Firewall wrapper around the engine's object, so two reads return
        // different wrapper instances. It returns null when the engine has none.
        iph81f7 configObj = obj.a4();
        return configObj != null ? new Firewall(configObj) : null; 
      }
      set {
        try {
          // Assigning null passes null to the engine rather than throwing here.
          obj.a5(value != null ? value.Unwrap() : null);
        } catch (iph81a3 e) {
          throw new IPWorksSSHSexecException(e);
        }
      }
    }

    /// <summary>
    /// Found by name through the designer's ShouldSerialize convention; the property is serialized
    /// only while it is non-null.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    bool ShouldSerializeFirewall() { return this.Firewall != null; }

    /// The accepted server host key certificate.
    [Browsable(true)]
    [Category("SExec")]
    [Description("Instructs the component to accept the server host key that matches the supplied key.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [Editor(typeof(CertificateUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public Certificate SSHAcceptServerHostKey { 
      get { 
        // Each read returns a new Certificate wrapper, or null when the engine has no accepted
        // host key.
        iph81fn configObj = obj.al();
        return configObj != null ? new Certificate(configObj) : null; 
      }
      set {
        try {
          obj.a(value != null ? value.Unwrap() : null);
        } catch (iph81a3 e) {
          throw new IPWorksSSHSexecException(e);
        }
      }
    }

    /// <summary>
    /// Designer serialization hook; returns true only while an accepted host key is set.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    bool ShouldSerializeSSHAcceptServerHostKey() { return this.SSHAcceptServerHostKey != null; }

    /// A certificate to be used for authenticating the SSHUser.
    [Browsable(true)]
    [Category("SExec")]
    [Description("A certificate to be used for authenticating the SSHUser.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [Editor(typeof(CertificateUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public Certificate SSHCert { 
      get { 
        // Each read returns a new Certificate wrapper, or null when no client certificate is set.
        iph81fn configObj = obj.at();
        return configObj != null ? new Certificate(configObj) : null; 
      }
      set {
        // The setter reaches the engine through its iph81d2 view, unlike the other certificate
        // property.
        try {
          ((iph81d2) obj).b(value != null ? value.Unwrap() : null);
        } catch (iph81a3 e) {
          throw new IPWorksSSHSexecException(e);
        }
      }
    }

    /// <summary>
    /// Designer serialization hook; returns true only while a client certificate is set.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    bool ShouldSerializeSSHCert() { return this.SSHCert != null; }

    /// The command to be sent to the remote host.
    [DefaultValue("")]
    [Category("SExec")]
    [Browsable(true)]
    [Description("The command to be sent to the remote host.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string Command {
      get { return obj.d(); }
      set {
        try {
          // obj.d is overloaded: this string form stores the command, while the Connected setter
          // calls the bool form.
          obj.d(value);
        }
        catch (iph81a3 e) {
          throw new IPWorksSSHSexecException(e);
        }
      }
    }

    /// Opens/closes the connection.
    [Browsable(false)]
    [Category("SExec")]
    [Description("Triggers a connection or disconnection.")]
    [DefaultValue(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool Connected {
      // Reads the state through obj.bu(); writing this property goes through obj.d(bool) instead.
      get { return obj.bu(); }
      set {
        try {
          obj.d(value);
        }
        catch (iph81a3 e) {
          throw new IPWorksSSHSexecException(e);
        }
      }
    }

    /// Contains the error message returned by the remote host.
    [DefaultValue("")]
    [Category("SExec")]
    [Browsable(true)]
    [ReadOnly(true)]
    [Description("The error message returned by the server along with the ExitStatus.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string ErrorMessage {
      // Read-only; the value comes straight from the engine on each read.
      get { return obj.h(); }
    }

    /// The exit status of the last executed command.
    [DefaultValue(0)]
    [Category("SExec")]
    [Browsable(true)]
    [ReadOnly(true)]
    [Description("The exit code for the last executed command.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int ExitStatus {
      // Read-only exit code as reported by the engine.
      get { return obj.e(); }
    }

    /// The hostname or IP address of the destination host (for outgoing connections) or local host (for accepting connections).
    [DefaultValue("")]
    [Browsable(true)]
    [Category("SExec")]
    [Description("The name of the local host or user-assigned IP interface through which connections are initiated or accepted.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string LocalHost {
      get { return obj.cj(); }
      set {
        try {
          // The setter uses obj.ci(string), and DoEvents calls the parameterless obj.ci(), so the
          // two are different overloads.
          obj.ci(value);
        }
        catch (iph81a3 e) {
          throw new IPWorksSSHSexecException(e);
        }
      }
    }

    /// The port in the local host for the connection or listen.
    [DefaultValue(0)]
    [Browsable(true)]
    [Category("SExec")]
    [Description("The TCP port in the local host where IPPort binds.")]
    public int LocalPort {
      get { return obj.ch(); }
      set {
        try {
          obj.cg(value);
        }
        catch (iph81a3 e) {
          throw new IPWorksSSHSexecException(e);
        }
      }
    }

    /// The authentication method to be used when performing an SSHLogon.
    [DefaultValue(SexecSSHAuthModes.amPassword)]
    [Browsable(true)]
    [Category("SExec")]
    [Description("The authentication method to be used the component when performing an SSHLogon.")]
    public SexecSSHAuthModes SSHAuthMode {
      // The stored integer is cast to the enum without a range check, so an out-of-range value
      // passes through as an unnamed enum value.
      get { return (SexecSSHAuthModes) obj.ak();  }
      set {
        try {
          // The enum is passed to the engine as its integer value.
          obj.g(   (int) value);
        }
        catch (iph81a3 e) {
          throw new IPWorksSSHSexecException(e);
        }
      }
    }

    /// This setting is used to restrict the set of algorithms used during compression.
    [DefaultValue("none")]
    [Browsable(true)]
    [Category("SExec")]
    [Description("A comma-separated list containing all allowable compression algorithms.")]
    public string SSHCompressionAlgorithms {
      get { return obj.az(); }
      set {
        try {
          obj.r(value);
        }
        catch (iph81a3 e) {
          throw new IPWorksSSHSexecException(e);
        }
      }
    }

    /// This setting is used to restrict the set of algorithms used during the SSH session.
    [DefaultValue("aes256-cbc,3des-cbc")]
    [Browsable(true)]
    [Category("SExec")]
    [Description("A comma-separated list containing all allowable compression algorithms.")]
    public string SSHEncryptionAlgorithms {
      get { return obj.bd(); }
      set {
        try {
          obj.ae(value);
        }
        catch (iph81a3 e) {
          throw new IPWorksSSHSexecException(e);
        }
      }
    }

    /// The address of the SSH host.
    [DefaultValue("")]
    [Browsable(true)]
    [Category("SExec")]
    [Description("The address of the SSH host.")]
    public string SSHHost {
      get { return obj.bb(); }
      set {
        try {
          obj.v(value);
        }
        catch (iph81a3 e) {
          throw new IPWorksSSHSexecException(e);
        }
      }
    }

    /// The password credential for SSH authentication.
    [DefaultValue("")]
    [Browsable(true)]
    [Category("SExec")]
    [Description("The password for SSH password-based authentication.")]
    public string SSHPassword {
      get { return obj.an(); }
      set {
        try {
          obj.p(value);
        }
        catch (iph81a3 e) {
          throw new IPWorksSSHSexecException(e);
        }
      }
    }

    /// The port number that the remote computer uses.
    [DefaultValue(22)]
    [Browsable(true)]
    [Category("SExec")]
    [Description("The port on the SSH server where the SSH service is running; by default, 22.")]
    public int SSHPort {
      get { return obj.a0(); }
      set {
        try {
          obj.h(value);
        }
        catch (iph81a3 e) {
          throw new IPWorksSSHSexecException(e);
        }
      }
    }

    /// The user credential for SSH authentication.
    [DefaultValue("")]
    [Browsable(true)]
    [Category("SExec")]
    [Description("The username for SSH authentication.")]
    public string SSHUser {
      get { return obj.ap(); }
      set {
        try {
          obj.n(value);
        }
        catch (iph81a3 e) {
          throw new IPWorksSSHSexecException(e);
        }
      }
    }
    /// A string of data to be sent to the remote host while connected.
    [Browsable(false)]
    [Category("SExec")]
    [Description("A string of data to be sent to the remote host while connected.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public byte[] StdinB {
      // The getter always returns a new empty array, so reading never shows what was sent.
      get { return new byte[0]; }
      set {
        try {
          // The array is cloned before it is handed over, so changing the caller's array
          // afterwards does not affect the data given to the engine.
          obj.b(  value != null ? (byte[]) value.Clone() : null);
        }
        catch (iph81a3 e) {
          throw new IPWorksSSHSexecException(e);
        }
      }
    }
    /// A string of data to be sent to the remote host while connected.
    [DefaultValue("")]
    [Browsable(false)]
    [Category("SExec")]
    [Description("A string of data to be sent to the remote host while connected.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string Stdin {
      // Always reads as "", whatever was assigned.
      get { return ""; }
      set {
        try {
          // The string is turned into bytes by iph81j.a and then takes the same obj.b route as
          // StdinB.
          obj.b(nsoftware.core.j2cs.iph81j.a(value));
        }
        catch (iph81a3 e) {
          throw new IPWorksSSHSexecException(e);
        }
      }
    }
    /// <summary>
    /// Passes the array, offset and length through iph81co.h into the same obj.b call used by Stdin
    /// and StdinB.
    /// </summary>
    public void SetStdin(byte[] value, int offset, int length) {
      try {
        obj.b(iph81co.h(value, offset, length));
      }
      catch (iph81a3 e) {
        throw new IPWorksSSHSexecException(e);
      }
    }

    /// A timeout for the component.
    [DefaultValue(60)]
    [Browsable(true)]
    [Category("SExec")]
    [Description("A timeout for the component.")]
    public int Timeout {
      get { return obj.cf(); }
      set {
        try {
          obj.w(value);
        }
        catch (iph81a3 e) {
          throw new IPWorksSSHSexecException(e);
        }
      }
    }


    /// <summary>
    /// If iph81dc.a throws, rtk_pass stays false, so the check is tried again on the next licensed
    /// call.
    /// </summary>
    public string Config(string configurationString) {
      if (!rtk_pass) {
        iph81dc.a(83, typeof(Sexec), rtk);
        rtk_pass = true;
      }

      // Only the exact, case-sensitive string "NodeID" is answered locally by iph81az.a, without
      // involving the engine. Every other string goes to obj.aj.
      if (configurationString == "NodeID")
        return iph81az.a();

      try {
        return obj.aj(configurationString);
      } catch (iph81a3 e) {
        throw new IPWorksSSHSexecException(e);
      }
    }

    public void DoEvents() {
      if (!rtk_pass) {
        iph81dc.a(83, typeof(Sexec), rtk);
        rtk_pass = true;
      }
      try {
        // Calls the parameterless ci overload on the engine.
        obj.ci();
      } catch (iph81a3 e) {
        throw new IPWorksSSHSexecException(e);
      }
    }

    public void Execute(string command) {
      if (!rtk_pass) {
        iph81dc.a(83, typeof(Sexec), rtk);
        rtk_pass = true;
      }
      try {
        // The command is passed as an argument here, rather than being read from the Command
        // property by this method.
        obj.db(command);
      } catch (iph81a3 e) {
        throw new IPWorksSSHSexecException(e);
      }
    }

    public void Send(byte[] text) {
      if (!rtk_pass) {
        iph81dc.a(83, typeof(Sexec), rtk);
        rtk_pass = true;
      }
      try {
        // The byte array is forwarded without a copy, unlike the StdinB setter.
        obj.c(text);
      } catch (iph81a3 e) {
        throw new IPWorksSSHSexecException(e);
      }
    }

    public void SSHLogoff() {
      if (!rtk_pass) {
        iph81dc.a(83, typeof(Sexec), rtk);
        rtk_pass = true;
      }
      try {
        // Uses the parameterless aj overload, distinct from the aj(string) call in Config.
        obj.aj();
      } catch (iph81a3 e) {
        throw new IPWorksSSHSexecException(e);
      }
    }

    /// <summary>
    /// The parameters share the SSHHost and SSHPort property names, so the body passes the
    /// arguments, not the properties' current values.
    /// </summary>
    public void SSHLogon(string SSHHost, int SSHPort) {
      if (!rtk_pass) {
        iph81dc.a(83, typeof(Sexec), rtk);
        rtk_pass = true;
      }
      try {
        obj.a(SSHHost, SSHPort);
      } catch (iph81a3 e) {
        throw new IPWorksSSHSexecException(e);
      }
    }

  }

}
