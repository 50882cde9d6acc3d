/*
 * Exposes a core SSH client (obj) as a designer-friendly component for running commands on a
 * remote host and streaming its output back as events. The constructor creates and configures the
 * core client, then takes one of several license paths. Most properties read from and write to the
 * core client and turn its ipworkssshError into IPWorksSSHSshellException. The core client calls
 * back through the explicit interface methods, and each one builds an event-args object and raises
 * the matching public event, either on the calling thread or marshalled through the InvokeThrough
 * control. Public methods first feed the runtime key to the core at most once per successful call
 * (rtk_pass) and then delegate.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.IPWorksSSH {
#pragma warning disable CA1416
		
/**
 * The Sshell component used to execute commands over SSH.
 * 
 * <p>The Sshell component is used to execute commands over the SSH protocol, as specified in RFCs 
 * <A href="http://www.w3.org/Protocols/rfc4250/rfc4250.txt" target="_blank">4250</A>, 
 * <A href="http://www.w3.org/Protocols/rfc4251/rfc4251.txt" target="_blank">4251</A>, 
 * <A href="http://www.w3.org/Protocols/rfc4252/rfc4252.txt" target="_blank">4252</A>, 
 * <A href="http://www.w3.org/Protocols/rfc4253/rfc4253.txt" target="_blank">4253</A>, 
 * <A href="http://www.w3.org/Protocols/rfc4254/rfc4254.txt" target="_blank">4254</A>, 
 * <A href="http://www.w3.org/Protocols/rfc4255/rfc4255.txt" target="_blank">4255</A>, 
 * <A href="http://www.w3.org/Protocols/rfc4256/rfc4256.txt" target="_blank">4256</A>, and 
 * <A href="http://www.w3.org/Protocols/rfc4419/rfc4419.txt" target="_blank">4419</A>. 
 * The SSH client is built directly into the component and invoking an SSH session is done with 
 * the Execute method. 
 * To initiate an SSH connection, call SSHLogon with the SSHHost, 
 * SSHPort, SSHUser, and SSHPassword or SSHCert properties set as desired. 
 * The OnSSHStatus event is fired to report the progress of the connection. 
 */
[LicenseProvider(typeof(SshellExtraValues))]
[DefaultEvent("OnStdout")]
public class Sshell : Component, IPWorksSSHSource
{
  #region Shared
  /// <summary>
  /// Lock token shared by LockContext and UnlockContext in the constructor's web-forms branch; the
  /// same object must be passed to both calls or the unlock does not match the lock.
  /// </summary>
  private static readonly object licenseManagerLock = new object();

  /// <summary>
  /// Returns null, so GetHttpContext also returns null and the constructor's web-forms condition is
  /// false, sending control to the final else branch.
  /// </summary>
  private static object GetHttpContextBase()
  {
    return null;
  }

  /// <summary>
  /// Any exception from the lookup is swallowed and reported as null, so the constructor never
  /// fails here.
  /// </summary>
  private static object GetHttpContext()
  {
    try
    {
      return GetHttpContextBase();
    }
    catch
    {
      return null;
    }
  }

  #endregion
  
  
  /**
   *The Sshell constructor.
   */
  public Sshell() : this((IContainer) null) { }
  /// <summary>
  /// Every constructor overload funnels into the two-argument one; a null rtk means no runtime key
  /// was supplied.
  /// </summary>
  public Sshell(string rtk) : this((IContainer) null, rtk) { }
  /// <summary>
  /// Used by the designer; passing the container lets it own and dispose this component.
  /// </summary>
  public Sshell(IContainer container) : this(container, (string) null) { }
  public Sshell(IContainer container, string rtk)
  {
    // Registering with the container means the container's own Dispose will call Dispose on this
    // component.
    if (container != null)
      container.Add(this);

    // These values match the DefaultValue attributes on the matching wrapper properties (port 22,
    // empty host and user, compression "none", timeout 0, and so on), so the designer sees them as
    // unchanged and does not serialize them; keep both in step when changing a default.
    try
    {
      obj = new nsoftware.core.SSHClient(this, this);
      obj.LocalPort = 0;
      obj.SSHAuthMode = 2;
      obj.SSHCompressionAlgorithms = "none";
      obj.SSHEncryptionAlgorithms = "aes256-cbc,3des-cbc";
      obj.SSHHost = "";
      obj.SSHPassword = "";
      obj.SSHPort = 22;
      obj.SSHUser = "";
      obj.Timeout = 0;
    }
    catch (nsoftware.core.ipworkssshError) { }

    // License paths, tried in order: a key already set globally, then an explicit rtk, then the
    // web-forms context, then the standard LicenseManager check. Only the first two set rtk_pass
    // here; the others leave it false, so the first method call feeds rtk to the core.
    if (nsoftware.core.Base.IsLicenseKeySet())
    {
      rtk_pass = true;
    }
    else if (rtk != null)
    {
      // Storing the key also lets the RuntimeLicense getter return it without querying the core.
      this.rtk = rtk;
      core.IPWorksSSH.LicenseKeyInput(ComponentType.ctSshell, typeof(Sshell), rtk);
      rtk_pass = true;
    }
    else if (GetHttpContext() != null && LicenseManager.CurrentContext.UsageMode == LicenseUsageMode.Runtime)
    {
      // CurrentContext is process-wide, so swapping it is serialized on the LicenseManager type,
      // and the previous context is restored in finally even when validation throws.
      lock (typeof(LicenseManager))
      {
        LicenseContext prevContext = LicenseManager.CurrentContext;
        try
        {
          LicenseManager.CurrentContext = new IPWorksSSHLicenseContextWebForms();
          LicenseManager.LockContext(licenseManagerLock);
          // Any failure here is swallowed, so construction still succeeds and rtk_pass stays
          // false.
          LicenseManager.Validate(typeof(Sshell), this);
        }
        catch (Exception)
        {
        }
        finally
        {
          LicenseManager.UnlockContext(licenseManagerLock);
          LicenseManager.CurrentContext = prevContext;
        }
      }
    }
    else
    {
      // LicenseManager.Validate throws LicenseException when no license is granted, which makes
      // the constructor fail; on success the returned License is kept in lob and released in
      // MyDispose.
      lob = LicenseManager.Validate(typeof(Sshell), this);
    }
  }

  /// <summary>
  /// The core client that every property, method and event in this class goes through; it is
  /// created in the constructor with this instance as both of its source arguments, which is how
  /// its callbacks reach the interface methods below.
  /// </summary>
  internal nsoftware.core.SSHClient obj;
  /// <summary>
  /// Runtime key text. It may be null, and the RuntimeLicense setter sets it to null when given
  /// "-".
  /// </summary>
  private string rtk;
  /// <summary>
  /// True once a key has been passed to the core or was already set globally; each public method
  /// checks it before delegating.
  /// </summary>
  private bool rtk_pass = false;
    /// <summary>
    /// Releases the License first and clears lob so a repeated call does not dispose it twice, then
    /// disposes the core client.
    /// </summary>
    private void MyDispose()
  {
    if (lob != null)
    {
      lob.Dispose();
      lob = null;
    }

    if (obj != null)
      obj.Dispose();
  }
  
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
  [Browsable(false)]
  [Category("SShell")]
  [DefaultValue("")]
  [Description("Runtime license key (derived automatically from the development license).")]
  public string RuntimeLicense
  {
    // Returns the cached key when it is non-empty; otherwise asks the core for one, caches it, and
    // ignores the status stat.
    get {
      if (rtk != null && rtk.Length > 0)
        return rtk;
      // Any failure is swallowed, and a null key is reported as "", so the getter never returns
      // null.
      try
      {
        int stat = 0;
        rtk = core.IPWorksSSH.LicenseKeyOutput(ComponentType.ctSshell, typeof(Sshell), ref stat);
      }
      catch (System.Exception) { }
      return rtk == null ? "" : rtk;
    }
    set {
      // Null or empty values are ignored and keep the current key. "-" is first stored, because
      // its length is 1, and then replaced by null, so a later get queries the core again.
      if (value != null && value.Length > 0)
        rtk = value;
      if (value == "-")
        rtk = null;
    }
  }


  /**
   * Dispose the component.
   **/
  protected override void Dispose(bool disposing)
  {
    // MyDispose runs inside try so base.Dispose still runs, and the component leaves its
    // container, even if releasing the license or the core client throws.
    try
    {
      MyDispose();
    }
    finally
    {
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Holds the License returned by LicenseManager.Validate; it stays null on every other
  /// constructor path.
  /// </summary>
  private License lob;



  [DefaultValue("IP*Works! SSH V8 - www.nsoftware.com")]
  [Description("Information about the component. Click to visit the product web page.")]
  [ParenthesizePropertyName(true)]
  [Editor(typeof(AboutSshellTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
  public string About
  {
    // Returns fixed text; the setter accepts and discards any value so the designer's About editor
    // can be shown without changing state.
    get { return "IP*Works! SSH V8 [Build 4316]"; }
    set {  }
  }

 
  // event info
  
  public delegate void OnConnectedHandler(object sender, SshellConnectedEventArgs e);
  
  /// <summary>
  /// Backing delegate for OnConnected; the dispatch method below checks it for null and skips
  /// building event args when nobody is subscribed.
  /// </summary>
  private OnConnectedHandler onConnected;
  
  [Description("Fired immediately after a connection completes (or fails).")]
  public event OnConnectedHandler OnConnected
  {
    // Synchronized instance accessors lock on this instance, so adding and removing handlers are
    // serialized against each other.
    [MethodImpl(MethodImplOptions.Synchronized)]
    add {
      onConnected += value; 
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove {
      onConnected -= value; 
    }
  }

  public delegate void OnConnectionStatusHandler(object sender, SshellConnectionStatusEventArgs e);
  
  /// <summary>
  /// Backing delegate for OnConnectionStatus, which carries a connection-event string as well as a
  /// status code.
  /// </summary>
  private OnConnectionStatusHandler onConnectionStatus;
  
  [Description("Fired to indicate changes in connection state.")]
  public event OnConnectionStatusHandler OnConnectionStatus
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add {
      onConnectionStatus += value; 
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove {
      onConnectionStatus -= value; 
    }
  }

  public delegate void OnDisconnectedHandler(object sender, SshellDisconnectedEventArgs e);
  
  /// <summary>
  /// Backing delegate for OnDisconnected.
  /// </summary>
  private OnDisconnectedHandler onDisconnected;
  
  [Description("Fired when a connection is closed.")]
  public event OnDisconnectedHandler OnDisconnected
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add {
      onDisconnected += value; 
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove {
      onDisconnected -= value; 
    }
  }

  public delegate void OnErrorHandler(object sender, SshellErrorEventArgs e);
  
  /// <summary>
  /// Backing delegate for OnError; it is also called directly from the catch blocks of the other
  /// dispatch methods, without InvokeThrough marshalling.
  /// </summary>
  private OnErrorHandler onError;
  
  [Description("Information about errors during data delivery.")]
  public event OnErrorHandler OnError
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add {
      onError += value; 
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove {
      onError -= value; 
    }
  }

  public delegate void OnSSHKeyboardInteractiveHandler(object sender, SshellSSHKeyboardInteractiveEventArgs e);
  
  /// <summary>
  /// Backing delegate for OnSSHKeyboardInteractive; its handler's Response value is copied back to
  /// the core client after the call.
  /// </summary>
  private OnSSHKeyboardInteractiveHandler onSSHKeyboardInteractive;
  
  [Description("Fired when the component receives a request for user input from the server.")]
  public event OnSSHKeyboardInteractiveHandler OnSSHKeyboardInteractive
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add {
      onSSHKeyboardInteractive += value; 
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove {
      onSSHKeyboardInteractive -= value; 
    }
  }

  public delegate void OnSSHServerAuthenticationHandler(object sender, SshellSSHServerAuthenticationEventArgs e);
  
  /// <summary>
  /// Backing delegate for OnSSHServerAuthentication; its handler's Accept value is copied back to
  /// the core client.
  /// </summary>
  private OnSSHServerAuthenticationHandler onSSHServerAuthentication;
  
  [Description("Fired after the server presents its public key to the client.")]
  public event OnSSHServerAuthenticationHandler OnSSHServerAuthentication
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add {
      onSSHServerAuthentication += value; 
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove {
      onSSHServerAuthentication -= value; 
    }
  }

  public delegate void OnSSHStatusHandler(object sender, SshellSSHStatusEventArgs e);
  
  /// <summary>
  /// Backing delegate for OnSSHStatus.
  /// </summary>
  private OnSSHStatusHandler onSSHStatus;
  
  [Description("Shows the progress of the secure connection.")]
  public event OnSSHStatusHandler OnSSHStatus
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add {
      onSSHStatus += value; 
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove {
      onSSHStatus -= value; 
    }
  }

  public delegate void OnStderrHandler(object sender, SshellStderrEventArgs e);
  
  /// <summary>
  /// Backing delegate for OnStderr.
  /// </summary>
  private OnStderrHandler onStderr;
  
  [Description("Fired when data (complete lines) come in through stderr.")]
  public event OnStderrHandler OnStderr
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add {
      onStderr += value; 
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove {
      onStderr -= value; 
    }
  }

  public delegate void OnStdoutHandler(object sender, SshellStdoutEventArgs e);
  
  /// <summary>
  /// Backing delegate for OnStdout, also the designer's default event.
  /// </summary>
  private OnStdoutHandler onStdout;
  
  [Description("Fired when data (complete lines) come in through stdout.")]
  public event OnStdoutHandler OnStdout
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add {
      onStdout += value; 
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove {
      onStdout -= value; 
    }
  }

  /// <summary>
  /// When set to a control whose InvokeRequired is true, every dispatch method runs the handler on
  /// that control's thread and blocks until it finishes; when null, handlers run on the thread that
  /// raised the callback.
  /// </summary>
  private Control invoker;

[DefaultValue(null)]
  [Browsable(true)]
  [Description("If set to a valid Control, all event calls are synchronized through it.")]
  public Control InvokeThrough
  {
    get { return invoker; }
    set { invoker = value; }
  }
  
  
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  [Description("Gets or sets an object that can be used to synchronize access to this component.")]
  public object SyncRoot
  {
    // Reads from and writes to the core's SyncRoot; the setter goes through the Base type to reach
    // it.
    get { return obj.SyncRoot; }
    set { ((nsoftware.core.Base)this.obj).SyncRoot = value; }
  }

  #region BaseSource implementation

  /// <summary>
  /// The core client calls this to raise OnConnected. Like the other dispatch methods, it copies
  /// the arguments into event args, calls the handler directly or through the invoker, and turns
  /// any handler exception into an ipworkssshError with code -1. For example, a handler throwing
  /// with message "x" produces OnError with code -1 and description "External application error:
  /// x".
  /// </summary>
  void nsoftware.core.IPWorksSSHSource.Connected__Event(int statusCode, string description) 
  {    
    if (onConnected != null)
    {
      nsoftware.IPWorksSSH.SshellConnectedEventArgs e = new nsoftware.IPWorksSSH.SshellConnectedEventArgs();
      e._StatusCode = statusCode;
      e._Description = description;

      try
      {
        // Marshalled dispatch: lock(this) stops two callbacks on this instance from marshalling at
        // once, and the loop calls DelegateDoEvents between IsCompleted checks until the control's
        // thread has run the handler.
        if (invoker != null && invoker.InvokeRequired)
        {
          lock(this){
            System.IAsyncResult ar;
            ar = invoker.BeginInvoke(onConnected, new object[]{this, e});
            while (!ar.IsCompleted){ObjectCore.DelegateDoEvents(this, 10);}
            invoker.EndInvoke(ar);
          }
        }
        else
          onConnected((object)this, e);
      }
      catch (System.Exception __ex)
      {
        System.Exception ex = __ex;
        // The original exception is kept as the inner argument, and its message is prefixed so
        // OnError subscribers can tell handler failures apart from core errors.
        nsoftware.core.ipworkssshError e_ = new nsoftware.core.ipworkssshError(ex, -1, "External application error: " + ex.Message);
        if (onError != null)
        {
          nsoftware.IPWorksSSH.SshellErrorEventArgs e2 = new nsoftware.IPWorksSSH.SshellErrorEventArgs();
          e2._ErrorCode = e_.Code; e2._Description = e_.Message;
          // OnError is raised on the current thread even when InvokeThrough is set.
          onError((object)this, e2);
        }
        // OnError always sees the wrapped error before it is handed to the core client's
        // ToThrowOrNotToThrow.
        obj.ToThrowOrNotToThrow(e_);
      }
    }
  }
 
  /// <summary>
  /// Raises OnConnectionStatus using the same dispatch and error path as Connected__Event, adding
  /// the connection-event text to the args.
  /// </summary>
  void nsoftware.core.IPWorksSSHSource.ConnectionStatus__Event(string connectionEvent, int statusCode, string description) 
  {    
    if (onConnectionStatus != null)
    {
      nsoftware.IPWorksSSH.SshellConnectionStatusEventArgs e = new nsoftware.IPWorksSSH.SshellConnectionStatusEventArgs();
      e._ConnectionEvent = connectionEvent;
      e._StatusCode = statusCode;
      e._Description = description;

      try
      {
        if (invoker != null && invoker.InvokeRequired)
        {
          lock(this){
            System.IAsyncResult ar;
            ar = invoker.BeginInvoke(onConnectionStatus, new object[]{this, e});
            while (!ar.IsCompleted){ObjectCore.DelegateDoEvents(this, 10);}
            invoker.EndInvoke(ar);
          }
        }
        else
          onConnectionStatus((object)this, e);
      }
      catch (System.Exception __ex)
      {
        System.Exception ex = __ex;
        nsoftware.core.ipworkssshError e_ = new nsoftware.core.ipworkssshError(ex, -1, "External application error: " + ex.Message);
        if (onError != null)
        {
          nsoftware.IPWorksSSH.SshellErrorEventArgs e2 = new nsoftware.IPWorksSSH.SshellErrorEventArgs();
          e2._ErrorCode = e_.Code; e2._Description = e_.Message;
          onError((object)this, e2);
        }
        obj.ToThrowOrNotToThrow(e_);
      }
    }
  }
 
  /// <summary>
  /// Raises OnDisconnected using the same dispatch and error path as Connected__Event.
  /// </summary>
  void nsoftware.core.IPWorksSSHSource.Disconnected__Event(int statusCode, string description) 
  {    
    if (onDisconnected != null)
    {
      nsoftware.IPWorksSSH.SshellDisconnectedEventArgs e = new nsoftware.IPWorksSSH.SshellDisconnectedEventArgs();
      e._StatusCode = statusCode;
      e._Description = description;

      try
      {
        if (invoker != null && invoker.InvokeRequired)
        {
          lock(this){
            System.IAsyncResult ar;
            ar = invoker.BeginInvoke(onDisconnected, new object[]{this, e});
            while (!ar.IsCompleted){ObjectCore.DelegateDoEvents(this, 10);}
            invoker.EndInvoke(ar);
          }
        }
        else
          onDisconnected((object)this, e);
      }
      catch (System.Exception __ex)
      {
        System.Exception ex = __ex;
        nsoftware.core.ipworkssshError e_ = new nsoftware.core.ipworkssshError(ex, -1, "External application error: " + ex.Message);
        if (onError != null)
        {
          nsoftware.IPWorksSSH.SshellErrorEventArgs e2 = new nsoftware.IPWorksSSH.SshellErrorEventArgs();
          e2._ErrorCode = e_.Code; e2._Description = e_.Message;
          onError((object)this, e2);
        }
        obj.ToThrowOrNotToThrow(e_);
      }
    }
  }
 
  /// <summary>
  /// Raises OnError itself. Unlike the other dispatch methods, its catch block does not call
  /// onError again, so an OnError handler that throws does not re-enter itself; the wrapped error
  /// goes straight to ToThrowOrNotToThrow.
  /// </summary>
  void nsoftware.core.IPWorksSSHSource.Error__Event(int errorCode, string description) 
  {    
    
    if (onError != null)
    {
      nsoftware.IPWorksSSH.SshellErrorEventArgs e = new nsoftware.IPWorksSSH.SshellErrorEventArgs();
      e._ErrorCode = errorCode;
      e._Description = description;

      try
      {
        if (invoker != null && invoker.InvokeRequired)
        {
          lock(this){
            System.IAsyncResult ar;
            ar = invoker.BeginInvoke(onError, new object[]{this, e});
            while (!ar.IsCompleted){ObjectCore.DelegateDoEvents(this, 10);}
            invoker.EndInvoke(ar);
          }
        }
        else
          onError((object)this, e);
      }
      catch (System.Exception __ex)
      {
        System.Exception ex = __ex;
        nsoftware.core.ipworkssshError e_ = new nsoftware.core.ipworkssshError(ex, -1, "External application error: " + ex.Message);
        obj.ToThrowOrNotToThrow(e_);
      }
    }
  }
 
  /// <summary>
  /// Raises OnSSHKeyboardInteractive. response is a one-element in/out slot: index 0 is read into
  /// the args, and the handler's Response is written back afterwards. With no subscriber, response
  /// is left exactly as the core passed it.
  /// </summary>
  void nsoftware.core.SSHClientSource.SSHKeyboardInteractive__Event(string name, string instructions, string prompt, string[] response, bool echoResponse) 
  {    
    if (onSSHKeyboardInteractive != null)
    {
      nsoftware.IPWorksSSH.SshellSSHKeyboardInteractiveEventArgs e = new nsoftware.IPWorksSSH.SshellSSHKeyboardInteractiveEventArgs();
      e._Name = name;
      e._Instructions = instructions;
      e._Prompt = prompt;
      e._Response = response[0];
      e._EchoResponse = echoResponse;

      try
      {
        if (invoker != null && invoker.InvokeRequired)
        {
          lock(this){
            System.IAsyncResult ar;
            ar = invoker.BeginInvoke(onSSHKeyboardInteractive, new object[]{this, e});
            while (!ar.IsCompleted){ObjectCore.DelegateDoEvents(this, 10);}
            invoker.EndInvoke(ar);
          }
        }
        else
          onSSHKeyboardInteractive((object)this, e);
      }
      catch (System.Exception __ex)
      {
        System.Exception ex = __ex;
        nsoftware.core.ipworkssshError e_ = new nsoftware.core.ipworkssshError(ex, -1, "External application error: " + ex.Message);
        if (onError != null)
        {
          nsoftware.IPWorksSSH.SshellErrorEventArgs e2 = new nsoftware.IPWorksSSH.SshellErrorEventArgs();
          e2._ErrorCode = e_.Code; e2._Description = e_.Message;
          onError((object)this, e2);
        }
        obj.ToThrowOrNotToThrow(e_);
      }
      // This write-back runs only when control leaves the try/catch normally; it also runs after a
      // handler exception once ToThrowOrNotToThrow returns, carrying whatever Response the handler
      // had set before failing.
      response[0] = e._Response;
    }
  }
 
  /// <summary>
  /// Raises OnSSHServerAuthentication. accept[0] holds the core's initial decision, and the handler
  /// may change e.Accept; the final value is copied back into accept[0], which the core reads after
  /// this returns. Without a subscriber, accept[0] keeps the core's value.
  /// </summary>
  void nsoftware.core.SSHClientSource.SSHServerAuthentication__Event(byte[] hostKeyB, string fingerprint, string keyAlgorithm, bool[] accept) 
  {    
    
    if (onSSHServerAuthentication != null)
    {
      nsoftware.IPWorksSSH.SshellSSHServerAuthenticationEventArgs e = new nsoftware.IPWorksSSH.SshellSSHServerAuthenticationEventArgs();
      // The host key array is assigned by reference, so the handler sees the same bytes the core
      // holds.
      e._HostKeyB = hostKeyB;
      e._Fingerprint = fingerprint;
      e._KeyAlgorithm = keyAlgorithm;
      e._Accept = accept[0];

      try
      {
        if (invoker != null && invoker.InvokeRequired)
        {
          System.IAsyncResult ar;
          lock(this){
            ar = invoker.BeginInvoke(onSSHServerAuthentication, new object[]{this, e});
            while (!ar.IsCompleted){ObjectCore.DelegateDoEvents(this, 10);}
            invoker.EndInvoke(ar);
          }
        }
        else
          onSSHServerAuthentication((object)this, e);
      }
      catch (System.Exception __ex)
      {
        System.Exception ex = __ex;
        nsoftware.core.ipworkssshError e_ = new nsoftware.core.ipworkssshError(ex, -1, "External application error: " + ex.Message);
        if (onError != null)
        {
          nsoftware.IPWorksSSH.SshellErrorEventArgs e2 = new nsoftware.IPWorksSSH.SshellErrorEventArgs();
          e2._ErrorCode = e_.Code; e2._Description = e_.Message;
          onError((object)this, e2);
        }
        obj.ToThrowOrNotToThrow(e_);
      }
      // Runs after the catch, so an Accept value set by the handler is kept even when a handler
      // exception was turned into an error that ToThrowOrNotToThrow did not raise.
      accept[0] = e._Accept;
    }
  }
 
  /// <summary>
  /// Raises OnSSHStatus with the progress message, using the same dispatch and error path as
  /// Connected__Event.
  /// </summary>
  void nsoftware.core.SSHClientSource.SSHStatus__Event(string message) 
  {    
    if (onSSHStatus != null)
    {
      nsoftware.IPWorksSSH.SshellSSHStatusEventArgs e = new nsoftware.IPWorksSSH.SshellSSHStatusEventArgs();
      e._Message = message;

      try
      {
        if (invoker != null && invoker.InvokeRequired)
        {
          lock(this){
            System.IAsyncResult ar;
            ar = invoker.BeginInvoke(onSSHStatus, new object[]{this, e});
            while (!ar.IsCompleted){ObjectCore.DelegateDoEvents(this, 10);}
            invoker.EndInvoke(ar);
          }
        }
        else
          onSSHStatus((object)this, e);
      }
      catch (System.Exception __ex)
      {
        System.Exception ex = __ex;
        nsoftware.core.ipworkssshError e_ = new nsoftware.core.ipworkssshError(ex, -1, "External application error: " + ex.Message);
        if (onError != null)
        {
          nsoftware.IPWorksSSH.SshellErrorEventArgs e2 = new nsoftware.IPWorksSSH.SshellErrorEventArgs();
          e2._ErrorCode = e_.Code; e2._Description = e_.Message;
          onError((object)this, e2);
        }
        obj.ToThrowOrNotToThrow(e_);
      }
    }
  }
 
  /// <summary>
  /// Raises OnStderr. The byte array is placed in the args by reference, so the handler gets the
  /// same array the core passed in.
  /// </summary>
  void nsoftware.core.IPWorksSSHSource.Stderr__Event(byte[] text) 
  {    
    if (onStderr != null)
    {
      nsoftware.IPWorksSSH.SshellStderrEventArgs e = new nsoftware.IPWorksSSH.SshellStderrEventArgs();
      e._TextB = text;

      try
      {
        if (invoker != null && invoker.InvokeRequired)
        {
          lock(this){
            System.IAsyncResult ar;
            ar = invoker.BeginInvoke(onStderr, new object[]{this, e});
            while (!ar.IsCompleted){ObjectCore.DelegateDoEvents(this, 10);}
            invoker.EndInvoke(ar);
          }
        }
        else
          onStderr((object)this, e);
      }
      catch (System.Exception __ex)
      {
        System.Exception ex = __ex;
        nsoftware.core.ipworkssshError e_ = new nsoftware.core.ipworkssshError(ex, -1, "External application error: " + ex.Message);
        if (onError != null)
        {
          nsoftware.IPWorksSSH.SshellErrorEventArgs e2 = new nsoftware.IPWorksSSH.SshellErrorEventArgs();
          e2._ErrorCode = e_.Code; e2._Description = e_.Message;
          onError((object)this, e2);
        }
        obj.ToThrowOrNotToThrow(e_);
      }
    }
  }
 
  /// <summary>
  /// Raises OnStdout with the same by-reference byte array and dispatch path as Stderr__Event.
  /// </summary>
  void nsoftware.core.IPWorksSSHSource.Stdout__Event(byte[] text) 
  {    
    if (onStdout != null)
    {
      nsoftware.IPWorksSSH.SshellStdoutEventArgs e = new nsoftware.IPWorksSSH.SshellStdoutEventArgs();
      e._TextB = text;

      try
      {
        if (invoker != null && invoker.InvokeRequired)
        {
          lock(this){
            System.IAsyncResult ar;
            ar = invoker.BeginInvoke(onStdout, new object[]{this, e});
            while (!ar.IsCompleted){ObjectCore.DelegateDoEvents(this, 10);}
            invoker.EndInvoke(ar);
          }
        }
        else
          onStdout((object)this, e);
      }
      catch (System.Exception __ex)
      {
        System.Exception ex = __ex;
        nsoftware.core.ipworkssshError e_ = new nsoftware.core.ipworkssshError(ex, -1, "External application error: " + ex.Message);
        if (onError != null)
        {
          nsoftware.IPWorksSSH.SshellErrorEventArgs e2 = new nsoftware.IPWorksSSH.SshellErrorEventArgs();
          e2._ErrorCode = e_.Code; e2._Description = e_.Message;
          onError((object)this, e2);
        }
        obj.ToThrowOrNotToThrow(e_);
      }
    }
  }
  #endregion

  #region Properties

  
  [Category("SShell")]
  [Browsable(true)]
  [Description("A set of properties related to firewall access.")]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
  public nsoftware.IPWorksSSH.Firewall Firewall
  {
    // Each get wraps the core firewall in a new Firewall object, so two reads return different
    // wrapper instances over the same core value; a null core value stays null.
    get {
      nsoftware.core.firewall ret = obj.Firewall;
      return ret != null ? new nsoftware.IPWorksSSH.Firewall(ret) : null;
    }
    set {
      try {
        // Setting null clears the core firewall; otherwise the wrapper's underlying core object is
        // passed through Unwrap.
        obj.Firewall = value == null ? null : value.Unwrap();      
      }
      catch(nsoftware.core.ipworkssshError e) {
        throw new nsoftware.IPWorksSSH.IPWorksSSHSshellException(e);
      }
    }
  }

  /// <summary>
  /// Called by the designer through reflection, so Firewall is serialized only when non-null; each
  /// call builds a wrapper through the getter.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  bool ShouldSerializeFirewall() { return Firewall != null; }
  
  
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
  [Description("Instructs the component to accept the server host key that matches the supplied key.")]
  [Browsable(true)]
  [Category("SShell")]
  [Editor(typeof(CertificateUITypeEditor), typeof(UITypeEditor))]
  public nsoftware.IPWorksSSH.Certificate SSHAcceptServerHostKey
  {
    get {
      // Same wrapping pattern as Firewall; the setter reaches the property through the SSHClient
      // type, and null clears it.
      nsoftware.core.certificate ret = obj.SSHAcceptServerHostKey;
      return ret != null ? new nsoftware.IPWorksSSH.Certificate(ret) : null;
    }
    set {
      try {
        ((nsoftware.core.SSHClient)obj).SSHAcceptServerHostKey = value == null ? null : value.Unwrap();      
      }
      catch(nsoftware.core.ipworkssshError e) {
        throw new nsoftware.IPWorksSSH.IPWorksSSHSshellException(e);
      }
    }
  }

  /// <summary>
  /// Designer serialization hook, as for Firewall.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  bool ShouldSerializeSSHAcceptServerHostKey() { return SSHAcceptServerHostKey != null; }
  
  
  [Browsable(true)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
  [Editor(typeof(CertificateUITypeEditor), typeof(UITypeEditor))]
  [Category("SShell")]
  [Description("A certificate to be used for authenticating the SSHUser.")]
  public nsoftware.IPWorksSSH.Certificate SSHCert
  {
    get {
      // Wraps the core certificate used for the user's logon; the setter writes through the
      // SSHClientBase type, and null clears it.
      nsoftware.core.certificate ret = obj.SSHCert;
      return ret != null ? new nsoftware.IPWorksSSH.Certificate(ret) : null;
    }
    set {
      try {
        ((nsoftware.core.SSHClientBase)obj).SSHCert = value == null ? null : value.Unwrap();      
      }
      catch(nsoftware.core.ipworkssshError e) {
        throw new nsoftware.IPWorksSSH.IPWorksSSHSshellException(e);
      }
    }
  }

  /// <summary>
  /// Designer serialization hook, as for Firewall.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  bool ShouldSerializeSSHCert() { return SSHCert != null; }
  
  
  [DefaultValue("")]
  [Description("The command to be sent to the remote host.")]
  [Category("SShell")]
  [Browsable(true)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public string Command
  {
    // Reads from and writes to the core's Command; Execute takes its own command argument, which
    // is separate from this property.
    get { return obj.Command; }
    set {
      try {
        obj.Command = value;      
      }
      catch(nsoftware.core.ipworkssshError e) {
        throw new nsoftware.IPWorksSSH.IPWorksSSHSshellException(e);
      }
    }
  }
  
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  [DefaultValue(false)]
  [Description("Triggers a connection or disconnection.")]
  [Category("SShell")]
  public bool Connected
  {
    // Writing true or false asks the core to connect or disconnect; a core failure comes back as
    // IPWorksSSHSshellException.
    get { return obj.Connected; }
    set {
      try {
        obj.Connected = value;      
      }
      catch(nsoftware.core.ipworkssshError e) {
        throw new nsoftware.IPWorksSSH.IPWorksSSHSshellException(e);
      }
    }
  }
  
  [Category("SShell")]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  [ReadOnly(true)]
  [Browsable(true)]
  [Description("The error message returned when any of the steps prior to command execution fail.")]
  [DefaultValue("")]
  public string ErrorMessage
  {
    // Read-only; the value comes from the core client each time.
    get { return obj.ErrorMessage; }
  }
  
  [DefaultValue("")]
  [Description("The name of the local host or user-assigned IP interface through which connections are initiated or accepted.")]
  [Category("SShell")]
  [Browsable(true)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public string LocalHost
  {
    // Reads from and writes to the core's LocalHost; errors are wrapped as in the other setters.
    get { return obj.LocalHost; }
    set {
      try {
        obj.LocalHost = value;      
      }
      catch(nsoftware.core.ipworkssshError e) {
        throw new nsoftware.IPWorksSSH.IPWorksSSHSshellException(e);
      }
    }
  }
  
  [Category("SShell")]
  [Description("The TCP port in the local host where IPPort binds.")]
  [DefaultValue(0)]
  [Browsable(true)]
  public int LocalPort
  {
    // 0 is the value the constructor sets.
    get { return obj.LocalPort; }
    set {
      try {
        obj.LocalPort = value;      
      }
      catch(nsoftware.core.ipworkssshError e) {
        throw new nsoftware.IPWorksSSH.IPWorksSSHSshellException(e);
      }
    }
  }
  
  [Description("The authentication method to be used the component when performing an SSHLogon.")]
  [Browsable(true)]
  [DefaultValue(SshellSSHAuthModes.amPassword)]
  [Category("SShell")]
  public SshellSSHAuthModes SSHAuthMode
  {
    // Casts between the core's int and the enum in both directions; C# casts do not check range,
    // so an int with no named member is returned unchanged as an enum value.
    get { return (SshellSSHAuthModes) obj.SSHAuthMode; }
    set {
      try {
        obj.SSHAuthMode = (int) value;      
      }
      catch(nsoftware.core.ipworkssshError e) {
        throw new nsoftware.IPWorksSSH.IPWorksSSHSshellException(e);
      }
    }
  }
  
  [DefaultValue("none")]
  [Description("A comma-separated list containing all allowable compression algorithms.")]
  [Browsable(true)]
  [Category("SShell")]
  public string SSHCompressionAlgorithms
  {
    // Comma-separated list passed through to the core as given; the constructor starts it at
    // "none".
    get { return obj.SSHCompressionAlgorithms; }
    set {
      try {
        obj.SSHCompressionAlgorithms = value;      
      }
      catch(nsoftware.core.ipworkssshError e) {
        throw new nsoftware.IPWorksSSH.IPWorksSSHSshellException(e);
      }
    }
  }
  
  [Description("A comma-separated list containing all allowable compression algorithms.")]
  [Category("SShell")]
  [DefaultValue("aes256-cbc,3des-cbc")]
  [Browsable(true)]
  public string SSHEncryptionAlgorithms
  {
    // Comma-separated list passed through as given; the constructor's starting value matches the
    // DefaultValue attribute.
    get { return obj.SSHEncryptionAlgorithms; }
    set {
      try {
        obj.SSHEncryptionAlgorithms = value;      
      }
      catch(nsoftware.core.ipworkssshError e) {
        throw new nsoftware.IPWorksSSH.IPWorksSSHSshellException(e);
      }
    }
  }
  
  [Browsable(true)]
  [Category("SShell")]
  [DefaultValue("")]
  [Description("The address of the SSH host.")]
  public string SSHHost
  {
    // Reads from and writes to the core's SSHHost; SSHLogon is given its host as an argument.
    get { return obj.SSHHost; }
    set {
      try {
        obj.SSHHost = value;      
      }
      catch(nsoftware.core.ipworkssshError e) {
        throw new nsoftware.IPWorksSSH.IPWorksSSHSshellException(e);
      }
    }
  }
  
  [DefaultValue("")]
  [Browsable(true)]
  [Category("SShell")]
  [Description("The password for SSH password-based authentication.")]
  public string SSHPassword
  {
    // Reads from and writes to the core's password.
    get { return obj.SSHPassword; }
    set {
      try {
        obj.SSHPassword = value;      
      }
      catch(nsoftware.core.ipworkssshError e) {
        throw new nsoftware.IPWorksSSH.IPWorksSSHSshellException(e);
      }
    }
  }
  
  [Description("The port on the SSH server where the SSH service is running; by default, 22.")]
  [Category("SShell")]
  [Browsable(true)]
  [DefaultValue(22)]
  public int SSHPort
  {
    // Starts at 22 from the constructor; SSHLogon is given its port as an argument.
    get { return obj.SSHPort; }
    set {
      try {
        obj.SSHPort = value;      
      }
      catch(nsoftware.core.ipworkssshError e) {
        throw new nsoftware.IPWorksSSH.IPWorksSSHSshellException(e);
      }
    }
  }
  
  [Description("The username for SSH authentication.")]
  [Browsable(true)]
  [Category("SShell")]
  [DefaultValue("")]
  public string SSHUser
  {
    // Reads from and writes to the core's user name.
    get { return obj.SSHUser; }
    set {
      try {
        obj.SSHUser = value;      
      }
      catch(nsoftware.core.ipworkssshError e) {
        throw new nsoftware.IPWorksSSH.IPWorksSSHSshellException(e);
      }
    }
  }
  
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  [Category("SShell")]
  [Browsable(false)]
  [Description("A string of data to be sent to the remote host while connected.")]
  public byte[] StdinB
  {
    // Reading always returns a new empty array, so this property is effectively write-only.
    get { return new byte[0]; }
    set {
      try {
        // The value is cloned before it reaches the core, so later changes to the caller's array
        // do not affect what is sent; null is passed through as null.
        obj.Stdin = value == null ? null : (byte[]) value.Clone(); 
      }
      catch(nsoftware.core.ipworkssshError e) {
        throw new nsoftware.IPWorksSSH.IPWorksSSHSshellException(e);
      }
    }
  }  
  
  [Category("SShell")]
  [Browsable(false)]
  [Description("A string of data to be sent to the remote host while connected.")]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  [DefaultValue("")]
  public string Stdin
  {
    // Reading always returns "", so this property is effectively write-only.
    get { return ""; }
    set {
      try {
        // The text is encoded as UTF-8 before it reaches the core, so "ls\n" becomes 3 bytes and
        // non-ASCII characters take several bytes each.
        obj.Stdin = IPWorksSSHMarshal.StringToUTF8Bytes(value);
      }
      catch(nsoftware.core.ipworkssshError e) {
        throw new nsoftware.IPWorksSSH.IPWorksSSHSshellException(e);
      }
    }
  }
  
  /// <summary>
  /// Writes a range of a buffer to Stdin without the caller building a new array; the range given
  /// by offset and length is passed through MiscUtils.SubArray.
  /// </summary>
  public void SetStdin(byte[] value, int offset, int length)
  {
    try {
      obj.Stdin = MiscUtils.SubArray(value, offset, length);
    }
    catch(nsoftware.core.ipworkssshError e) {
      throw new nsoftware.IPWorksSSH.IPWorksSSHSshellException(e);
    }
  }
  
  [DefaultValue(0)]
  [Browsable(true)]
  [Category("SShell")]
  [Description("A timeout for the component.")]
  public int Timeout
  {
    // Reads from and writes to the core's Timeout; the constructor starts it at 0.
    get { return obj.Timeout; }
    set {
      try {
        obj.Timeout = value;      
      }
      catch(nsoftware.core.ipworkssshError e) {
        throw new nsoftware.IPWorksSSH.IPWorksSSHSshellException(e);
      }
    }
  }
  
  #endregion Properties

  #region Methods
  
  /**
   * Retrieves the value of a configuration setting for the component.
   * 
   * \param configurationString A configuration string.
   * \return The value of the configuration setting.
  **/
  public string Config(string configurationString)
  {
    // Runtime-key gate shared by all public methods: when no key has been accepted yet, rtk is
    // passed to the core, even when it is null, and rtk_pass is set only after that call returns,
    // so a throwing call is retried on the next method call.
    if (!rtk_pass)
    {
      core.IPWorksSSH.LicenseKeyInput(ComponentType.ctSshell, typeof(Sshell), rtk);
      rtk_pass = true;
    }
    // "NodeID" is answered locally from HostInfo and never reaches the core's Config.
    if (configurationString == "NodeID")
      return nsoftware.core.HostInfo.GetNodeID();
    try
    {
      // Any other string, including one that sets a value, is passed to the core unchanged.
      return obj.Config(configurationString);
    }
    catch (nsoftware.core.ipworkssshError e)
    {
      throw new nsoftware.IPWorksSSH.IPWorksSSHSshellException(e);
    }
  }
  
  /**
   * Processes events from the internal message queue.
   */
  public void DoEvents()
  {
    // Same key gate as Config before the core's DoEvents runs.
    if (!rtk_pass)
    {
      core.IPWorksSSH.LicenseKeyInput(ComponentType.ctSshell, typeof(Sshell), rtk);
      rtk_pass = true;
    }
    try
    {
      // The core's DoEvents runs on the calling thread, so event handlers fire on that thread
      // unless InvokeThrough is set.
      obj.DoEvents();
    }
    catch (nsoftware.core.ipworkssshError e)
    {
      throw new nsoftware.IPWorksSSH.IPWorksSSHSshellException(e);
    }
  }
  
  /**
   * Executes a command over SSH.
   * 
   * \param command The command to be sent to the remote host.
   */
  public void Execute(string command)
  {
    // Same key gate as Config; the command argument goes to the core directly and is separate from
    // the Command property.
    if (!rtk_pass)
    {
      core.IPWorksSSH.LicenseKeyInput(ComponentType.ctSshell, typeof(Sshell), rtk);
      rtk_pass = true;
    }
    try
    {
      // Output arrives through the Stdout__Event and Stderr__Event callbacks above.
      obj.Execute(command);
    }
    catch (nsoftware.core.ipworkssshError e)
    {
      throw new nsoftware.IPWorksSSH.IPWorksSSHSshellException(e);
    }
  }
  
  /**
   * Sends data over the secured connection.
   * 
   * \param text The set of bytes to be sent over the SSH connection.
   */
  public void Send(byte[] text)
  {
    // Same key gate; the byte array goes to the core as given, with no copy made here, unlike the
    // StdinB setter.
    if (!rtk_pass)
    {
      core.IPWorksSSH.LicenseKeyInput(ComponentType.ctSshell, typeof(Sshell), rtk);
      rtk_pass = true;
    }
    try
    {
      obj.Send(text);
    }
    catch (nsoftware.core.ipworkssshError e)
    {
      throw new nsoftware.IPWorksSSH.IPWorksSSHSshellException(e);
    }
  }
  
  /**
   * Logs off of the SSH host.
   */
  public void SSHLogoff()
  {
    // Same key gate before the core's logoff.
    if (!rtk_pass)
    {
      core.IPWorksSSH.LicenseKeyInput(ComponentType.ctSshell, typeof(Sshell), rtk);
      rtk_pass = true;
    }
    try
    {
      obj.SSHLogoff();
    }
    catch (nsoftware.core.ipworkssshError e)
    {
      throw new nsoftware.IPWorksSSH.IPWorksSSHSshellException(e);
    }
  }
  
  /**
   * Logs on to an SSH host.
   * 
   * \param SSHHost The address of the SSH host.
   * \param SSHPort The port on the SSH server where the SSH service is running; by default, 22.
   */
  public void SSHLogon(string SSHHost, int SSHPort)
  {
    // The SSHHost and SSHPort parameters shadow the properties of the same name inside this
    // method, so the call below passes the arguments, not the property values.
    if (!rtk_pass)
    {
      core.IPWorksSSH.LicenseKeyInput(ComponentType.ctSshell, typeof(Sshell), rtk);
      rtk_pass = true;
    }
    try
    {
      ((nsoftware.core.SSHClient)obj).SSHLogon(SSHHost, SSHPort);
    }
    catch (nsoftware.core.ipworkssshError e)
    {
      // Core failures from logon, such as ones raised during server authentication, reach the
      // caller as IPWorksSSHSshellException.
      throw new nsoftware.IPWorksSSH.IPWorksSSHSshellException(e);
    }
  }
  #endregion Methods (end)
}
#pragma warning restore CA1416
}
