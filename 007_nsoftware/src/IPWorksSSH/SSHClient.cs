/*
 * Wraps an internal SSH engine object (iph81w) as a Windows Forms designer component that carries
 * settings, methods and events. The constructor builds the engine, loads default settings and then
 * runs a license check. Each public property and method passes straight through to the engine and
 * turns engine exceptions (iph81a3) into IPWorksSSHSshclientException. The engine calls back
 * through explicit interface methods, which fill event-args objects and raise the matching public
 * events, marshalled through InvokeThrough when it is set. Out-values such as Accept, Success and
 * Response go back to the engine through one-element arrays.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Windows.Forms;
using nsoftware.core;

namespace nsoftware.IPWorksSSH{
	/// <summary>
	/// Derives from Component so it can sit in a designer container, and is passed to the engine as
	/// the callback target for every event.
	/// </summary>
	[LicenseProviderAttribute(typeof(SshclientExtraValues))]
	[DefaultEvent("OnSSHStatus")]
	public class Sshclient : Component, iph81g6 {
		/// <summary>
		/// Engine instance that holds all connection state; every property and method below reads
		/// or writes through it, and it is disposed with the component.
		/// </summary>
		internal iph81w obj;
		/// <summary>
		/// Runtime license key, either passed to the constructor or set through RuntimeLicense;
		/// null means none has been supplied yet.
		/// </summary>
		private string rtk;
		/// <summary>
		/// License returned by LicenseManager.Validate in the default constructor branch, kept so
		/// MyDispose can release it.
		/// </summary>
		private License lob;
		/// <summary>
		/// Private key passed to LicenseManager.LockContext and UnlockContext; only the holder of
		/// this object can unlock the context while it is swapped.
		/// </summary>
		private static readonly object licenseManagerLock = new object();

		/// <summary>
		/// Returns null in every case, so GetHttpContext below also yields null.
		/// </summary>
		private static Object GetHttpContextBase(){ return null; }

		/// <summary>
		/// Any exception from the lookup is swallowed and reported as null, so the constructor's
		/// license branch choice cannot throw here.
		/// </summary>
		private static Object GetHttpContext(){
			try{
				return GetHttpContextBase();
			} catch{
				return null;
			}
		}

		
		/// <summary>
		/// The three shorter constructors all forward to the two-argument one with null for
		/// whatever they omit.
		/// </summary>
		public Sshclient() : this(null, null) { }
		
		public Sshclient(String rtk) : this(null, rtk) { }
		
		public Sshclient(System.ComponentModel.IContainer container) : this(container, null) { }

		/// <summary>
		/// Set once a license check has passed; every public method checks it first and repeats the
		/// check via iph81dc.a only while it is still false.
		/// </summary>
		bool rtk_pass = false;
		/// <summary>
		/// Order matters: the engine is built and loaded with defaults before licensing, so the
		/// object stays usable even if a later license step throws out of the constructor.
		/// </summary>
		public Sshclient(System.ComponentModel.IContainer container, String rtk) {
			// Registers with the designer container, so disposing the container also disposes this
			// component.
			if(container!=null) container.Add(this);
			try {
				// The component is passed as both constructor arguments, so the engine's callbacks
				// land on the explicit interface methods further down.
				obj = new iph81w(this, this);
				// These calls go to the same engine setters that the properties below use, so
				// LocalPort starts at 0, SSHPort at 22, Timeout at 60 and SSHAuthMode at
				// amPassword.
				obj.cg(0);
				obj.g((int)SshclientSSHAuthModes.amPassword);
				obj.r("none");
				obj.ae("aes256-cbc,3des-cbc");
				obj.v("");
				obj.ac("diffie-hellman-group14-sha1,diffie-hellman-group1-sha1");
				obj.w("hmac-sha1,hmac-md5,hmac-sha1-96,hmac-md5-96");
				obj.p("");
				obj.h(22);
				obj.u("");
				obj.n("");
				obj.w(60);
			}
			catch(iph81a3) {  }
			// Branches are tried in order: the iph81fi.a() check, then an explicit key, then the
			// context-swap path, and last a plain LicenseManager.Validate whose License is kept in
			// lob.
			if (iph81fi.a()) { rtk_pass = true; }
			else if(rtk!=null){this.rtk=rtk;iph81dc.a(92, typeof(Sshclient), rtk); rtk_pass = true; }
			else if(GetHttpContext() != null && LicenseManager.CurrentContext.UsageMode == LicenseUsageMode.Runtime ) {
				// Locking on the LicenseManager type keeps other threads from seeing the temporary
				// CurrentContext while it is swapped.
				lock(typeof(LicenseManager)) {
					LicenseContext currentContext = LicenseManager.CurrentContext;
					try{
						// Installs an iph81fe as the license context for this one Validate call;
						// the old context was saved just above.
						LicenseManager.CurrentContext = (new iph81fe());
						LicenseManager.LockContext(licenseManagerLock);
						// Any validation exception in this branch is swallowed, so construction
						// still completes.
						LicenseManager.Validate(typeof(Sshclient),this);
					} catch(Exception){
					} finally {
						// Unlock has to happen before the restore, because LicenseManager refuses
						// to change CurrentContext while it is locked; reversing these two lines
						// would throw inside finally.
						LicenseManager.UnlockContext(licenseManagerLock);
						LicenseManager.CurrentContext = currentContext;
					}
				}
			} else {
				// LicenseManager.Validate throws LicenseException when no valid license is found,
				// so in this branch a failure escapes the constructor.
				this.lob = LicenseManager.Validate(typeof(Sshclient),this);
			}
		}

		/// <summary>
		/// Releases the License before the engine; lob is nulled so a second Dispose will not
		/// dispose it again, but obj is left set and is disposed again on a repeat call.
		/// </summary>
		void MyDispose() {
			if(this.lob != null){
				this.lob.Dispose();
				this.lob = null;
			}
			if(obj != null) obj.Dispose();
		}

		/// <summary>
		/// Hidden from the property grid but still serialized as content, so a key set at design
		/// time is written into the designer code.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Category("SSHClient")]
		[Description("Runtime license key (derived automatically from the development license).")]
		[Browsable(false)]
		[DefaultValue("")]
		public String RuntimeLicense {
			get {
				// Returns a cached non-empty key at once; only a null or empty key goes on to
				// compute one.
				if (!((rtk == null) || (rtk.Length <= 0))) { return rtk; }
				try{
					int skt_temp = 0x0;
					// Asks iph81dc.a for a key, passing an int by reference; any exception leaves
					// rtk as it was, often null.
					rtk = iph81dc.a(92, typeof(Sshclient), ref skt_temp);
				} catch(Exception){
				}
				// Never returns null: a missing key is reported as an empty string.
				if (rtk == null) { return ""; }
				return rtk;
			}
			set {
				// Null and empty values are ignored, so assigning "" does not clear a stored key.
				if((value!=null) && (value.Length > 0)){ rtk = value; }
				// "-" is the clear signal: the line above stores "-" first, then this line sets
				// rtk to null, so the next get computes a key again.
				if(value=="-") rtk = null;
			}
		}

		/// <summary>
		/// base.Dispose runs in finally so it happens even if releasing the license or engine
		/// throws; MyDispose runs whether disposing is true or false.
		/// </summary>
		protected override void Dispose(bool disposing) {
			try { MyDispose(); } finally { base.Dispose(disposing); }
		}

		/// <summary>
		/// Read-only in practice: the getter returns a fixed string and the setter drops its value,
		/// which lets the designer show and edit it without effect.
		/// </summary>
		[ParenthesizePropertyName(true)]
		[DefaultValue("IP*Works! SSH V8 - www.nsoftware.com")]
		[Editor(typeof(nsoftware.IPWorksSSH.AboutSshclientTypeEditor),typeof(System.Drawing.Design.UITypeEditor))]
		[Description("Information about the component. Click to visit the product web page.")]
		public string About { get { return "IP*Works! SSH V8 [Build 4316]";} set {} }


	/// <summary>
	/// Backing delegates for the public events; the engine callbacks below read these fields
	/// directly and skip all work when the matching one is null.
	/// </summary>
	private OnConnectedHandler connectedHandler;
	private OnConnectionStatusHandler connectionStatusHandler;
	private OnDisconnectedHandler disconnectedHandler;
	private OnErrorHandler errorHandler;
	private OnSSHChannelClosedHandler sshChannelClosedHandler;
	private OnSSHChannelDataHandler sshChannelDataHandler;
	private OnSSHChannelOpenedHandler sshChannelOpenedHandler;
	private OnSSHChannelRequestHandler sshChannelRequestHandler;
	private OnSSHChannelRequestedHandler sshChannelRequestedHandler;
	private OnSSHKeyboardInteractiveHandler sshKeyboardInteractiveHandler;
	private OnSSHServerAuthenticationHandler sshServerAuthenticationHandler;
	private OnSSHStatusHandler sshStatusHandler;

	/// <summary>
	/// The Synchronized attribute makes add and remove lock on this instance, so subscribers added
	/// from several threads are not lost when the delegate is combined.
	/// </summary>
	[Description("Fired immediately after a connection completes (or fails).")]
	public event OnConnectedHandler OnConnected {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { connectedHandler += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { connectedHandler -= value; }
	}
	public delegate void OnConnectedHandler(object sender, SshclientConnectedEventArgs e);

	[Description("Fired to indicate changes in connection state.")]
	public event OnConnectionStatusHandler OnConnectionStatus {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { connectionStatusHandler += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { connectionStatusHandler -= value; }
	}
	public delegate void OnConnectionStatusHandler(object sender, SshclientConnectionStatusEventArgs e);

	[Description("Fired when a connection is closed.")]
	public event OnDisconnectedHandler OnDisconnected {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { disconnectedHandler += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { disconnectedHandler -= value; }
	}
	public delegate void OnDisconnectedHandler(object sender, SshclientDisconnectedEventArgs e);

	[Description("Information about errors during data delivery.")]
	public event OnErrorHandler OnError {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { errorHandler += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { errorHandler -= value; }
	}
	public delegate void OnErrorHandler(object sender, SshclientErrorEventArgs e);

	[Description("Fired when a channel is closed.")]
	public event OnSSHChannelClosedHandler OnSSHChannelClosed {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { sshChannelClosedHandler += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { sshChannelClosedHandler -= value; }
	}
	public delegate void OnSSHChannelClosedHandler(object sender, SshclientSSHChannelClosedEventArgs e);

	[Description("Fired when the SSHHost sends channel data to the client.")]
	public event OnSSHChannelDataHandler OnSSHChannelData {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { sshChannelDataHandler += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { sshChannelDataHandler -= value; }
	}
	public delegate void OnSSHChannelDataHandler(object sender, SshclientSSHChannelDataEventArgs e);

	[Description("Fired when a channel is successfully opened.")]
	public event OnSSHChannelOpenedHandler OnSSHChannelOpened {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { sshChannelOpenedHandler += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { sshChannelOpenedHandler -= value; }
	}
	public delegate void OnSSHChannelOpenedHandler(object sender, SshclientSSHChannelOpenedEventArgs e);

	[Description("Fired when the SSHHost sends a channel request to the client.")]
	public event OnSSHChannelRequestHandler OnSSHChannelRequest {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { sshChannelRequestHandler += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { sshChannelRequestHandler -= value; }
	}
	public delegate void OnSSHChannelRequestHandler(object sender, SshclientSSHChannelRequestEventArgs e);

	[Description("Fired if the SSHChannelRequest was successful, any further processing for the channel request should be done here.")]
	public event OnSSHChannelRequestedHandler OnSSHChannelRequested {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { sshChannelRequestedHandler += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { sshChannelRequestedHandler -= value; }
	}
	public delegate void OnSSHChannelRequestedHandler(object sender, SshclientSSHChannelRequestedEventArgs e);

	[Description("Fired when the component receives a request for user input from the server.")]
	public event OnSSHKeyboardInteractiveHandler OnSSHKeyboardInteractive {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { sshKeyboardInteractiveHandler += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { sshKeyboardInteractiveHandler -= value; }
	}
	public delegate void OnSSHKeyboardInteractiveHandler(object sender, SshclientSSHKeyboardInteractiveEventArgs e);

	[Description("Fired after the server presents its public key to the client.")]
	public event OnSSHServerAuthenticationHandler OnSSHServerAuthentication {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { sshServerAuthenticationHandler += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { sshServerAuthenticationHandler -= value; }
	}
	public delegate void OnSSHServerAuthenticationHandler(object sender, SshclientSSHServerAuthenticationEventArgs e);

	[Description("Shows the progress of the secure connection.")]
	public event OnSSHStatusHandler OnSSHStatus {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { sshStatusHandler += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { sshStatusHandler -= value; }
	}
	public delegate void OnSSHStatusHandler(object sender, SshclientSSHStatusEventArgs e);

		/// <summary>
		/// Optional UI control used to marshal events; null means handlers run on the engine's
		/// calling thread.
		/// </summary>
		Control invoker;
	
		[DefaultValue(null)]
		[Description("If set to a valid Control, all event calls are synchronized through it.")]
		[Browsable(true)]
		public Control InvokeThrough {
			get { return invoker; }
			set { invoker = value; }
		}
		
		/// <summary>
		/// Hidden from the designer; get and set pass through to the engine, the setter via a cast
		/// to iph81fi.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Description("Gets or sets an object that can be used to synchronize access to this component.")]
		public object SyncRoot {
			get { return obj.cq(); }
			set { ((iph81fi) obj).f(value); }
		}

		/// <summary>
		/// Engine callback for OnConnected, and the template that the other callbacks repeat: build
		/// args, run the handler directly or through invoker, then catch handler exceptions.
		/// </summary>
		void iph81g6.j(int statusCode, string description) {
			if (connectedHandler != null) {
				SshclientConnectedEventArgs e = new SshclientConnectedEventArgs();
				e._StatusCode = statusCode;
				e._Description = description;
				try {
					// InvokeRequired is true only when the caller is not on the control's thread;
					// in that case the handler is queued to the UI thread rather than run here.
					if (invoker != null && invoker.InvokeRequired) {
						lock(this) {
							IAsyncResult ar = invoker.BeginInvoke(connectedHandler, new object[]{this, e});
							// Waits for the UI thread to finish the handler, calling
							// iph81ep.a(this, 10) between IsCompleted checks, so the callback does
							// not return before the handler's changes to e are visible.
							while(!ar.IsCompleted){ iph81ep.a(this, 10); }
							invoker.EndInvoke(ar);
						}
					}
					else {
						connectedHandler(this, e);
					}
				}
				catch (Exception ex) {
					// A handler exception does not propagate into the engine as is: it is wrapped
					// with code -1 and a prefixed message, for example "boom" becomes "External
					// application error: boom".
					iph81a3 appError = new iph81a3(ex, -1, "External application error: " + ex.Message);
					// The wrapped error is first raised through OnError, when subscribed, and then
					// handed to the engine via ((iph81fi)obj).a.
					if (errorHandler != null) {
						SshclientErrorEventArgs errorArgs = new SshclientErrorEventArgs();
						errorArgs._ErrorCode = appError.a();
						errorArgs._Description = appError.b();
						this.errorHandler(this, errorArgs);
					}
					((iph81fi)obj).a(appError);
				}
			}
		}

		/// <summary>
		/// Same dispatch as OnConnected, adding the connection event name to the args.
		/// </summary>
		void iph81g6.b(string connectionEvent, int statusCode, string description) {
			if (connectionStatusHandler != null) {
				SshclientConnectionStatusEventArgs e = new SshclientConnectionStatusEventArgs();
				e._ConnectionEvent = connectionEvent;
				e._StatusCode = statusCode;
				e._Description = description;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						lock(this) {
							IAsyncResult ar = invoker.BeginInvoke(connectionStatusHandler, new object[]{this, e});
							while(!ar.IsCompleted){ iph81ep.a(this, 10); }
							invoker.EndInvoke(ar);
						}
					}
					else {
						connectionStatusHandler(this, e);
					}
				}
				catch (Exception ex) {
					iph81a3 appError = new iph81a3(ex, -1, "External application error: " + ex.Message);
					if (errorHandler != null) {
						SshclientErrorEventArgs errorArgs = new SshclientErrorEventArgs();
						errorArgs._ErrorCode = appError.a();
						errorArgs._Description = appError.b();
						this.errorHandler(this, errorArgs);
					}
					((iph81fi)obj).a(appError);
				}
			}
		}

		void iph81g6.k(int statusCode, string description) {
			if (disconnectedHandler != null) {
				SshclientDisconnectedEventArgs e = new SshclientDisconnectedEventArgs();
				e._StatusCode = statusCode;
				e._Description = description;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						lock(this) {
							IAsyncResult ar = invoker.BeginInvoke(disconnectedHandler, new object[]{this, e});
							while(!ar.IsCompleted){ iph81ep.a(this, 10); }
							invoker.EndInvoke(ar);
						}
					}
					else {
						disconnectedHandler(this, e);
					}
				}
				catch (Exception ex) {
					iph81a3 appError = new iph81a3(ex, -1, "External application error: " + ex.Message);
					if (errorHandler != null) {
						SshclientErrorEventArgs errorArgs = new SshclientErrorEventArgs();
						errorArgs._ErrorCode = appError.a();
						errorArgs._Description = appError.b();
						this.errorHandler(this, errorArgs);
					}
					((iph81fi)obj).a(appError);
				}
			}
		}

		/// <summary>
		/// Raises OnError; unlike the other callbacks, its catch does not raise OnError again, so a
		/// handler that throws is not re-entered in a loop.
		/// </summary>
		void iph81g6.l(int errorCode, string description) {
			if (errorHandler != null) {
				SshclientErrorEventArgs e = new SshclientErrorEventArgs();
				e._ErrorCode = errorCode;
				e._Description = description;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						lock(this) {
							IAsyncResult ar = invoker.BeginInvoke(errorHandler, new object[]{this, e});
							while(!ar.IsCompleted){ iph81ep.a(this, 10); }
							invoker.EndInvoke(ar);
						}
					}
					else {
						errorHandler(this, e);
					}
				}
				catch (Exception ex) {
					// A failure inside the error handler still goes to the engine, wrapped with
					// code -1.
					iph81a3 appError = new iph81a3(ex, -1, "External application error: " + ex.Message);
					((iph81fi)obj).a(appError);
				}
			}
		}

		/// <summary>
		/// Channel-closed callback; the args carry only the channel id.
		/// </summary>
		void iph81g6.b(string channelId) {
			if (sshChannelClosedHandler != null) {
				SshclientSSHChannelClosedEventArgs e = new SshclientSSHChannelClosedEventArgs();
				e._ChannelId = channelId;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						lock(this) {
							IAsyncResult ar = invoker.BeginInvoke(sshChannelClosedHandler, new object[]{this, e});
							while(!ar.IsCompleted){ iph81ep.a(this, 10); }
							invoker.EndInvoke(ar);
						}
					}
					else {
						sshChannelClosedHandler(this, e);
					}
				}
				catch (Exception ex) {
					iph81a3 appError = new iph81a3(ex, -1, "External application error: " + ex.Message);
					if (errorHandler != null) {
						SshclientErrorEventArgs errorArgs = new SshclientErrorEventArgs();
						errorArgs._ErrorCode = appError.a();
						errorArgs._Description = appError.b();
						this.errorHandler(this, errorArgs);
					}
					((iph81fi)obj).a(appError);
				}
			}
		}

		/// <summary>
		/// The received byte array is placed in the args as is, so the handler gets the same array
		/// the engine passed in.
		/// </summary>
		void iph81g6.a(string channelId, byte[] channelData) {
			if (sshChannelDataHandler != null) {
				SshclientSSHChannelDataEventArgs e = new SshclientSSHChannelDataEventArgs();
				e._ChannelId = channelId;
				e._ChannelDataB = channelData;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						lock(this) {
							IAsyncResult ar = invoker.BeginInvoke(sshChannelDataHandler, new object[]{this, e});
							while(!ar.IsCompleted){ iph81ep.a(this, 10); }
							invoker.EndInvoke(ar);
						}
					}
					else {
						sshChannelDataHandler(this, e);
					}
				}
				catch (Exception ex) {
					iph81a3 appError = new iph81a3(ex, -1, "External application error: " + ex.Message);
					if (errorHandler != null) {
						SshclientErrorEventArgs errorArgs = new SshclientErrorEventArgs();
						errorArgs._ErrorCode = appError.a();
						errorArgs._Description = appError.b();
						this.errorHandler(this, errorArgs);
					}
					((iph81fi)obj).a(appError);
				}
			}
		}

		void iph81g6.c(string channelId) {
			if (sshChannelOpenedHandler != null) {
				SshclientSSHChannelOpenedEventArgs e = new SshclientSSHChannelOpenedEventArgs();
				e._ChannelId = channelId;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						lock(this) {
							IAsyncResult ar = invoker.BeginInvoke(sshChannelOpenedHandler, new object[]{this, e});
							while(!ar.IsCompleted){ iph81ep.a(this, 10); }
							invoker.EndInvoke(ar);
						}
					}
					else {
						sshChannelOpenedHandler(this, e);
					}
				}
				catch (Exception ex) {
					iph81a3 appError = new iph81a3(ex, -1, "External application error: " + ex.Message);
					if (errorHandler != null) {
						SshclientErrorEventArgs errorArgs = new SshclientErrorEventArgs();
						errorArgs._ErrorCode = appError.a();
						errorArgs._Description = appError.b();
						this.errorHandler(this, errorArgs);
					}
					((iph81fi)obj).a(appError);
				}
			}
		}

		/// <summary>
		/// One-element array is used as an in/out slot: the engine's default goes into e.Success
		/// and whatever the handler leaves there is written back.
		/// </summary>
		void iph81g6.a(string channelId, string requestType, byte[] packet, bool[] success) {
			if (sshChannelRequestHandler != null) {
				SshclientSSHChannelRequestEventArgs e = new SshclientSSHChannelRequestEventArgs();
				e._ChannelId = channelId;
				e._RequestType = requestType;
				e._PacketB = packet;
				// Seeds the args with the engine's default so a handler that does not touch
				// Success keeps that value.
				e._Success = success[0];
				try {
					if (invoker != null && invoker.InvokeRequired) {
						lock(this) {
							IAsyncResult ar = invoker.BeginInvoke(sshChannelRequestHandler, new object[]{this, e});
							while(!ar.IsCompleted){ iph81ep.a(this, 10); }
							invoker.EndInvoke(ar);
						}
					}
					else {
						sshChannelRequestHandler(this, e);
					}
				}
				catch (Exception ex) {
					iph81a3 appError = new iph81a3(ex, -1, "External application error: " + ex.Message);
					if (errorHandler != null) {
						SshclientErrorEventArgs errorArgs = new SshclientErrorEventArgs();
						errorArgs._ErrorCode = appError.a();
						errorArgs._Description = appError.b();
						this.errorHandler(this, errorArgs);
					}
					((iph81fi)obj).a(appError);
				}
				// Written back even when the handler threw, so a value set before the exception
				// still reaches the engine; with no handler subscribed success[0] is left
				// unchanged.
				success[0] = e._Success;
			}
		}

		/// <summary>
		/// Sent after a channel request succeeds; same dispatch with the channel id, request type
		/// and raw packet, and no value returned.
		/// </summary>
		void iph81g6.a(string channelId, string requestType, byte[] packet) {
			if (sshChannelRequestedHandler != null) {
				SshclientSSHChannelRequestedEventArgs e = new SshclientSSHChannelRequestedEventArgs();
				e._ChannelId = channelId;
				e._RequestType = requestType;
				e._PacketB = packet;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						lock(this) {
							IAsyncResult ar = invoker.BeginInvoke(sshChannelRequestedHandler, new object[]{this, e});
							while(!ar.IsCompleted){ iph81ep.a(this, 10); }
							invoker.EndInvoke(ar);
						}
					}
					else {
						sshChannelRequestedHandler(this, e);
					}
				}
				catch (Exception ex) {
					iph81a3 appError = new iph81a3(ex, -1, "External application error: " + ex.Message);
					if (errorHandler != null) {
						SshclientErrorEventArgs errorArgs = new SshclientErrorEventArgs();
						errorArgs._ErrorCode = appError.a();
						errorArgs._Description = appError.b();
						this.errorHandler(this, errorArgs);
					}
					((iph81fi)obj).a(appError);
				}
			}
		}

		/// <summary>
		/// Keyboard-interactive prompt; response[0] is both the starting answer shown to the
		/// handler and the slot for its reply.
		/// </summary>
		void iph81df.a(string name, string instructions, string prompt, string[] response, bool echoResponse) {
			if (sshKeyboardInteractiveHandler != null) {
				SshclientSSHKeyboardInteractiveEventArgs e = new SshclientSSHKeyboardInteractiveEventArgs();
				e._Name = name;
				e._Instructions = instructions;
				e._Prompt = prompt;
				// Starts from the engine's value, so a handler that sets nothing returns that
				// value unchanged.
				e._Response = response[0];
				e._EchoResponse = echoResponse;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						lock(this) {
							IAsyncResult ar = invoker.BeginInvoke(sshKeyboardInteractiveHandler, new object[]{this, e});
							while(!ar.IsCompleted){ iph81ep.a(this, 10); }
							invoker.EndInvoke(ar);
						}
					}
					else {
						sshKeyboardInteractiveHandler(this, e);
					}
				}
				catch (Exception ex) {
					iph81a3 appError = new iph81a3(ex, -1, "External application error: " + ex.Message);
					if (errorHandler != null) {
						SshclientErrorEventArgs errorArgs = new SshclientErrorEventArgs();
						errorArgs._ErrorCode = appError.a();
						errorArgs._Description = appError.b();
						this.errorHandler(this, errorArgs);
					}
					((iph81fi)obj).a(appError);
				}
				// Example: engine passes response {null}, handler sets e.Response to "1234",
				// engine then reads response[0] as "1234".
				response[0] = e._Response;
			}
		}

		/// <summary>
		/// Host-key check; the handler decides by setting e.Accept, which starts from accept[0].
		/// </summary>
		void iph81df.a(byte[] hostKey, string fingerprint, string keyAlgorithm, bool[] accept) {
			if (sshServerAuthenticationHandler != null) {
				SshclientSSHServerAuthenticationEventArgs e = new SshclientSSHServerAuthenticationEventArgs();
				e._HostKeyB = hostKey;
				e._Fingerprint = fingerprint;
				e._KeyAlgorithm = keyAlgorithm;
				e._Accept = accept[0];
				try {
					if (invoker != null && invoker.InvokeRequired) {
						lock(this) {
							IAsyncResult ar = invoker.BeginInvoke(sshServerAuthenticationHandler, new object[]{this, e});
							while(!ar.IsCompleted){ iph81ep.a(this, 10); }
							invoker.EndInvoke(ar);
						}
					}
					else {
						sshServerAuthenticationHandler(this, e);
					}
				}
				catch (Exception ex) {
					iph81a3 appError = new iph81a3(ex, -1, "External application error: " + ex.Message);
					if (errorHandler != null) {
						SshclientErrorEventArgs errorArgs = new SshclientErrorEventArgs();
						errorArgs._ErrorCode = appError.a();
						errorArgs._Description = appError.b();
						this.errorHandler(this, errorArgs);
					}
					((iph81fi)obj).a(appError);
				}
				// Copied back after the try and catch, so the engine sees the handler's final
				// choice; with no handler subscribed accept[0] keeps the engine's own value.
				accept[0] = e._Accept;
			}
		}

		/// <summary>
		/// Status-message callback; same dispatch as the others, carrying only the message text.
		/// </summary>
		void iph81df.a(string message) {
			if (sshStatusHandler != null) {
				SshclientSSHStatusEventArgs e = new SshclientSSHStatusEventArgs();
				e._Message = message;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						lock(this) {
							IAsyncResult ar = invoker.BeginInvoke(sshStatusHandler, new object[]{this, e});
							while(!ar.IsCompleted){ iph81ep.a(this, 10); }
							invoker.EndInvoke(ar);
						}
					}
					else {
						sshStatusHandler(this, e);
					}
				}
				catch (Exception ex) {
					iph81a3 appError = new iph81a3(ex, -1, "External application error: " + ex.Message);
					if (errorHandler != null) {
						SshclientErrorEventArgs errorArgs = new SshclientErrorEventArgs();
						errorArgs._ErrorCode = appError.a();
						errorArgs._Description = appError.b();
						this.errorHandler(this, errorArgs);
					}
					((iph81fi)obj).a(appError);
				}
			}
		}

		/// <summary>
		/// Each get builds a new SSHChannelMap around obj.bj(), so two reads return different
		/// wrapper objects.
		/// </summary>
		[Description("A collection of currently open channels.")]
		[Category("SSHClient")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		public SSHChannelMap Channels{
			get { return new SSHChannelMap(this.obj.bj()); }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Category("SSHClient")]
		[Description("A set of properties related to firewall access.")]
		[Browsable(true)]
		public Firewall Firewall {
			// Returns null when the engine holds no firewall settings, and otherwise a new wrapper
			// on each read.
			get {
				iph81f7 ret = this.obj.a4();
				return ret == null ? null : new Firewall(ret);
			}set{
				try{
					// Setting null passes null to the engine; otherwise the wrapper's inner object
					// is stored, and engine errors surface as IPWorksSSHSshclientException.
					this.obj.a5(value != null ? value.Unwrap() : null);
				} catch(iph81a3 e){throw new IPWorksSSHSshclientException(e);}
			}
		}
		/// <summary>
		/// Designer hook found by name: the property is written to designer code only while it is
		/// non-null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeFirewall() { return Firewall != null; }

		[Category("SSHClient")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(true)]
		[Description("Instructs the component to accept the server host key that matches the supplied key.")]
		[Editor(typeof(CertificateUITypeEditor),typeof(System.Drawing.Design.UITypeEditor))]
		public Certificate SSHAcceptServerHostKey{
			// Same wrap-on-read pattern as Firewall, returning null when the engine holds no key.
			get {
				iph81fn ret = this.obj.al();
				return ret == null ? null : new Certificate(ret);
			}set{
				try{
					this.obj.a(value != null ? value.Unwrap() : null);
				} catch(iph81a3 e){throw new IPWorksSSHSshclientException(e);}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeSSHAcceptServerHostKey() { return SSHAcceptServerHostKey != null; }

		[Editor(typeof(CertificateUITypeEditor),typeof(System.Drawing.Design.UITypeEditor))]
		[Category("SSHClient")]
		[Description("A certificate to be used for authenticating the SSHUser.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(true)]
		public Certificate SSHCert{
			// A new Certificate wrapper is built on every read from the engine's value, and null
			// when there is none.
			get {
				iph81fn ret = this.obj.at();
				return ret == null ? null : new Certificate(ret);
			}set{
				try{
					this.obj.b(value != null ? value.Unwrap() : null);
				} catch(iph81a3 e){throw new IPWorksSSHSshclientException(e);}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeSSHCert() { return SSHCert != null; }

		/// <summary>
		/// Hidden from the designer, so connecting never happens at design-time load; setting true
		/// or false goes to obj.d.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Category("SSHClient")]
		[Description("Triggers a connection or disconnection.")]
		[DefaultValue(false)]
		[Browsable(false)]
		public bool Connected{
			get { return this.obj.bu(); }
			set {
				try{
					this.obj.d(value);
				} catch(iph81a3 e){throw new IPWorksSSHSshclientException(e);}
			}
		}

		[DefaultValue("")]
		[Browsable(true)]
		[Category("SSHClient")]
		[Description("The name of the local host or user-assigned IP interface through which connections are initiated or accepted.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string LocalHost{
			get { return this.obj.cj(); }
			set {
				try{
					this.obj.ci(value);
				} catch(iph81a3 e){throw new IPWorksSSHSshclientException(e);}
			}
		}

		[DefaultValue(0)]
		[Browsable(true)]
		[Description("The TCP port in the local host where IPPort binds.")]
		[Category("SSHClient")]
		public int LocalPort{
			get { return this.obj.ch(); }
			set {
				try{
					this.obj.cg(value);
				} catch(iph81a3 e){throw new IPWorksSSHSshclientException(e);}
			}
		}

		[Browsable(true)]
		[Category("SSHClient")]
		[DefaultValue(SshclientSSHAuthModes.amPassword)]
		[Description("The authentication method to be used the component when performing an SSHLogon.")]
		public SshclientSSHAuthModes SSHAuthMode{
			// The engine stores the mode as an int and the setter casts the enum the same way, so
			// values must stay in step with SshclientSSHAuthModes.
			get { return (SshclientSSHAuthModes) this.obj.ak(); }
			set {
				try{
					this.obj.g((int) value);
				} catch(iph81a3 e){throw new IPWorksSSHSshclientException(e);}
			}
		}

		[Description("A comma-separated list containing all allowable compression algorithms.")]
		[DefaultValue("none")]
		[Category("SSHClient")]
		[Browsable(true)]
		public string SSHCompressionAlgorithms{
			get { return this.obj.az(); }
			set {
				try{
					this.obj.r(value);
				} catch(iph81a3 e){throw new IPWorksSSHSshclientException(e);}
			}
		}

		[Category("SSHClient")]
		[Description("A comma-separated list containing all allowable compression algorithms.")]
		[Browsable(true)]
		[DefaultValue("aes256-cbc,3des-cbc")]
		public string SSHEncryptionAlgorithms{
			get { return this.obj.bd(); }
			set {
				try{
					this.obj.ae(value);
				} catch(iph81a3 e){throw new IPWorksSSHSshclientException(e);}
			}
		}

		[DefaultValue("")]
		[Browsable(true)]
		[Category("SSHClient")]
		[Description("The address of the SSH host.")]
		public string SSHHost{
			get { return this.obj.bb(); }
			set {
				try{
					this.obj.v(value);
				} catch(iph81a3 e){throw new IPWorksSSHSshclientException(e);}
			}
		}

		[Category("SSHClient")]
		[DefaultValue("diffie-hellman-group14-sha1,diffie-hellman-group1-sha1")]
		[Browsable(true)]
		[Description("A comma-separated list containing all allowable key exchange algorithms.")]
		public string SSHKeyExchangeAlgorithms{
			get { return this.obj.@as(); }
			set {
				try{
					this.obj.ac(value);
				} catch(iph81a3 e){throw new IPWorksSSHSshclientException(e);}
			}
		}

		[Browsable(true)]
		[Description("A comma-separated list containing all allowable message authentication algorithms.")]
		[Category("SSHClient")]
		[DefaultValue("hmac-sha1,hmac-md5,hmac-sha1-96,hmac-md5-96")]
		public string SSHMacAlgorithms{
			get { return this.obj.be(); }
			set {
				try{
					this.obj.w(value);
				} catch(iph81a3 e){throw new IPWorksSSHSshclientException(e);}
			}
		}

		[Description("The password for SSH password-based authentication.")]
		[Category("SSHClient")]
		[Browsable(true)]
		[DefaultValue("")]
		public string SSHPassword{
			get { return this.obj.an(); }
			set {
				try{
					this.obj.p(value);
				} catch(iph81a3 e){throw new IPWorksSSHSshclientException(e);}
			}
		}

		/// <summary>
		/// The SSHLogon method takes its own port argument, which may differ from this stored
		/// value.
		/// </summary>
		[DefaultValue(22)]
		[Category("SSHClient")]
		[Browsable(true)]
		[Description("The port on the SSH server where the SSH service is running; by default, 22.")]
		public int SSHPort{
			get { return this.obj.a0(); }
			set {
				try{
					this.obj.h(value);
				} catch(iph81a3 e){throw new IPWorksSSHSshclientException(e);}
			}
		}

		[Description("A comma-separated list containing all allowable public key authentication algorithms.")]
		[Browsable(true)]
		[DefaultValue("ssh-rsa,ssh-dss")]
		[Category("SSHClient")]
		public string SSHPublicKeyAlgorithms{
			get { return this.obj.a2(); }
			set {
				try{
					this.obj.u(value);
				} catch(iph81a3 e){throw new IPWorksSSHSshclientException(e);}
			}
		}

		[Category("SSHClient")]
		[Description("The username for SSH authentication.")]
		[DefaultValue("")]
		[Browsable(true)]
		public string SSHUser{
			get { return this.obj.ap(); }
			set {
				try{
					this.obj.n(value);
				} catch(iph81a3 e){throw new IPWorksSSHSshclientException(e);}
			}
		}

		[Browsable(true)]
		[DefaultValue(60)]
		[Category("SSHClient")]
		[Description("A timeout for the component.")]
		public int Timeout{
			// The getter reads obj.cf while the setter writes through the int overload of obj.w.
			get { return this.obj.cf(); }
			set {
				try{
					this.obj.w(value);
				} catch(iph81a3 e){throw new IPWorksSSHSshclientException(e);}
			}
		}
		
		/* "Methods" */

		
		public void CloseChannel(string channelId){
			// The license check runs at most once per instance after it succeeds; if iph81dc.a
			// throws, rtk_pass stays false and the next call tries again.
			if(!rtk_pass) { iph81dc.a(92, typeof(Sshclient), rtk); rtk_pass = true; }
			try {
				this.obj.s(channelId);
			} catch(iph81a3 e) {throw new IPWorksSSHSshclientException(e);}
		}
		
		/// <summary>
		/// The check comes before the lookup, so even a "NodeID" query needs it to pass.
		/// </summary>
		public string Config(string configurationString){
			if(!rtk_pass) { iph81dc.a(92, typeof(Sshclient), rtk); rtk_pass = true; }
			// Exact, case-sensitive match: only "NodeID" is answered by iph81az.a() without going
			// to the engine; "nodeid" goes to the engine.
			if(configurationString == "NodeID") return iph81az.a();
			try {
				return this.obj.aj(configurationString);
			} catch(iph81a3 e) {throw new IPWorksSSHSshclientException(e);}
		}
		
		/// <summary>
		/// Passes straight to the engine's parameterless ci; engine errors become
		/// IPWorksSSHSshclientException like every method here.
		/// </summary>
		public void DoEvents(){
			if(!rtk_pass) { iph81dc.a(92, typeof(Sshclient), rtk); rtk_pass = true; }
			try {
				this.obj.ci();
			} catch(iph81a3 e) {throw new IPWorksSSHSshclientException(e);}
		}
		
		public void ExchangeKeys(){
			if(!rtk_pass) { iph81dc.a(92, typeof(Sshclient), rtk); rtk_pass = true; }
			try {
				this.obj.aq();
			} catch(iph81a3 e) {throw new IPWorksSSHSshclientException(e);}
		}
		
		/// <summary>
		/// The string and byte[] forms take the same payload and field name; the engine call
		/// differs, a versus b.
		/// </summary>
		public string GetSSHParam(byte[] payload, string field){
			if(!rtk_pass) { iph81dc.a(92, typeof(Sshclient), rtk); rtk_pass = true; }
			try {
				return this.obj.a(payload, field);
			} catch(iph81a3 e) {throw new IPWorksSSHSshclientException(e);}
		}
		
		public byte[] GetSSHParamBytes(byte[] payload, string field){
			if(!rtk_pass) { iph81dc.a(92, typeof(Sshclient), rtk); rtk_pass = true; }
			try {
				return this.obj.b(payload, field);
			} catch(iph81a3 e) {throw new IPWorksSSHSshclientException(e);}
		}
		
		/// <summary>
		/// Returns the engine's string channel id, the value the channel methods and events use.
		/// </summary>
		public string OpenChannel(string channelType){
			if(!rtk_pass) { iph81dc.a(92, typeof(Sshclient), rtk); rtk_pass = true; }
			try {
				return this.obj.m(channelType);
			} catch(iph81a3 e) {throw new IPWorksSSHSshclientException(e);}
		}
		
		public string OpenTcpIpChannel(string destHost, int destPort, string srcHost, int srcPort){
			if(!rtk_pass) { iph81dc.a(92, typeof(Sshclient), rtk); rtk_pass = true; }
			try {
				return this.obj.a(destHost, destPort, srcHost, srcPort);
			} catch(iph81a3 e) {throw new IPWorksSSHSshclientException(e);}
		}
		
		public void OpenTerminal(string channelId, string terminalType, int width, int height, bool usePixels, string modes){
			if(!rtk_pass) { iph81dc.a(92, typeof(Sshclient), rtk); rtk_pass = true; }
			try {
				this.obj.a(channelId, terminalType, width, height, usePixels, modes);
			} catch(iph81a3 e) {throw new IPWorksSSHSshclientException(e);}
		}
		
		public void SendSSHPacket(string channelId, int packetType, byte[] payload){
			if(!rtk_pass) { iph81dc.a(92, typeof(Sshclient), rtk); rtk_pass = true; }
			try {
				this.obj.a(channelId, packetType, payload);
			} catch(iph81a3 e) {throw new IPWorksSSHSshclientException(e);}
		}
		
		/// <summary>
		/// Returns a byte array from the engine instead of changing the caller's payload in place
		/// through this wrapper.
		/// </summary>
		public byte[] SetSSHParam(byte[] payload, string fieldType, string fieldValue){
			if(!rtk_pass) { iph81dc.a(92, typeof(Sshclient), rtk); rtk_pass = true; }
			try {
				return this.obj.a(payload, fieldType, fieldValue);
			} catch(iph81a3 e) {throw new IPWorksSSHSshclientException(e);}
		}
		
		public void SSHLogoff(){
			if(!rtk_pass) { iph81dc.a(92, typeof(Sshclient), rtk); rtk_pass = true; }
			try {
				this.obj.aj();
			} catch(iph81a3 e) {throw new IPWorksSSHSshclientException(e);}
		}
		
		/// <summary>
		/// The parameters shadow the SSHHost and SSHPort properties inside this method, so the
		/// arguments are passed, not the stored property values.
		/// </summary>
		public void SSHLogon(string SSHHost, int SSHPort){
			if(!rtk_pass) { iph81dc.a(92, typeof(Sshclient), rtk); rtk_pass = true; }
			try {
				this.obj.a(SSHHost, SSHPort);
			} catch(iph81a3 e) {throw new IPWorksSSHSshclientException(e);}
		}
		
		/// <summary>
		/// Like every method here, runs the one-time license check and then a single engine call,
		/// wrapping iph81a3 errors.
		/// </summary>
		public void StartService(string channelId, string service, string parameter){
			if(!rtk_pass) { iph81dc.a(92, typeof(Sshclient), rtk); rtk_pass = true; }
			try {
				this.obj.a(channelId, service, parameter);
			} catch(iph81a3 e) {throw new IPWorksSSHSshclientException(e);}
		}
		
	}
}
