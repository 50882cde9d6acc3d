namespace nsoftware.IPWorksSSH {
	using nsoftware.core;
	using nsoftware.core.j2cs;
	using System;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Threading;
	using System.Windows.Forms;

	/// <summary>The Sshtunnel control for tunneling network connections through an SSH server.
	/// </summary>
	[LicenseProvider(typeof(SshtunnelExtraValues))]
	[DefaultEvent("OnSSHStatus")]
	public class Sshtunnel : System.ComponentModel.Component, IIPWorksSSHControl {
		internal SshtunnelCore obj;
		private string rtk;
		private bool rtk_pass = false;
		private License lob;

		/// <summary>
		/// Shared key for LockContext and UnlockContext. It has to be the same object for both
		/// calls or the unlock fails.
		/// </summary>
		private static readonly object licenseManagerLock = new object();
		public delegate void OnConnectedHandler(object sender, SshtunnelConnectedEventArgs e);
		public delegate void OnConnectionRequestHandler(object sender, SshtunnelConnectionRequestEventArgs e);
		public delegate void OnDataInHandler(object sender, SshtunnelDataInEventArgs e);
		public delegate void OnDisconnectedHandler(object sender, SshtunnelDisconnectedEventArgs e);
		public delegate void OnErrorHandler(object sender, SshtunnelErrorEventArgs e);
		public delegate void OnSSHServerAuthenticationHandler(object sender, SshtunnelSSHServerAuthenticationEventArgs e);
		public delegate void OnSSHStatusHandler(object sender, SshtunnelSSHStatusEventArgs e);
		private Control invoker;
		private OnConnectedHandler onConnected;
		private OnConnectionRequestHandler onConnectionRequest;
		private OnDataInHandler onDataIn;
		private OnDisconnectedHandler onDisconnected;
		private OnErrorHandler onError;
		private OnSSHServerAuthenticationHandler onSSHServerAuthentication;
		private OnSSHStatusHandler onSSHStatus;

		private static object GetHttpContextBase()
		{
			return null;
		}

		/// <summary>
		/// Any exception while probing for a context is treated as no context, so the constructor
		/// falls through to the next licence branch instead of failing.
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

		public Sshtunnel()
			: this((IContainer)null, (string)null) { }

		public Sshtunnel(string rtk)
			: this((IContainer)null, rtk) { }
		
		public Sshtunnel(IContainer container)
			: this(container, (string)null) { }

		public Sshtunnel(IContainer container, string rtk)
		{
			if (container != null)
				container.Add(this);

			try
			{
				// The core receives this instance twice, as owner and as the target for the Fire
				// callbacks.
				this.obj = new SshtunnelCore(this, this);
				// The defaults applied here match the DefaultValue attributes on the properties:
				// empty EOL, binary mode, zero timeout, linger on, port 22, password
				// authentication. Changing one without the other makes the designer serialize
				// values it treats as defaults.
				obj.SetDefaultEOL(new byte[0]);
				obj.SetDefaultSingleLineMode(false);
				obj.SetDefaultTimeout(0);
				obj.SetKeepAlive(false);
				obj.SetLinger(true);
				obj.SetLocalPort(0);
				obj.SetSSHAuthMode((int)SshtunnelSSHAuthModes.amPassword);
				obj.SetSSHCompressionAlgorithms("none");
				obj.SetSSHEncryptionAlgorithms("aes256-cbc,3des-cbc");
				obj.SetSSHForwardHost("");
				obj.SetSSHForwardPort(0);
				obj.SetSSHHost("");
				obj.SetSSHPassword("");
				obj.SetSSHPort(22);
				obj.SetSSHUser("");
			}
			catch (IPWorksSSHException)
			{ }

			// Licence checks are tried in order: an installed runtime licence, then an explicit
			// key passed to the constructor, then the HTTP licence-context path, and finally a
			// standard LicenseManager validation. Only the last branch stores a License object
			// that must be disposed.
			if (CoreComponent.HasRuntimeLicense())
			{
				rtk_pass = true;
			}
			else if (rtk != null)
			{
				this.rtk = rtk;
				// Registering the supplied key here sets rtk_pass, so the lazy registration in
				// Config, Disconnect, DoEvents and Shutdown is skipped.
				LicenseKey.Set(81, typeof(Sshtunnel), rtk);
				rtk_pass = true;
			}
			else if (
				GetHttpContext() != null &&
				System.ComponentModel.LicenseManager.CurrentContext.UsageMode == LicenseUsageMode.Runtime
			)
			{
				LicenseContext old_context = null;

				// LicenseManager.CurrentContext is process-wide, so the swap is done under a lock.
				// The previous context is restored in finally, so other components never see the
				// HTTP context even when validation throws.
				lock (typeof(System.ComponentModel.LicenseManager))
				{
					old_context = System.ComponentModel.LicenseManager.CurrentContext;
					try
					{
						System.ComponentModel.LicenseManager.CurrentContext = new HttpLicenseContext();
						// LockContext stops other code from replacing the context during Validate.
						// It must be paired with UnlockContext using the same key object, which is
						// why licenseManagerLock is a single static instance.
						System.ComponentModel.LicenseManager.LockContext(licenseManagerLock);

						System.ComponentModel.LicenseManager.Validate(typeof(Sshtunnel), this);
					}
					catch (Exception)
					{
						;
					}
					finally
					{
						System.ComponentModel.LicenseManager.UnlockContext(licenseManagerLock);
						System.ComponentModel.LicenseManager.CurrentContext = old_context;
					}
				}
			}
			else
			{
				// Validate throws a LicenseException when no valid licence is found, so
				// construction fails here rather than on first use.
				lob = System.ComponentModel.LicenseManager.Validate(typeof(Sshtunnel), this);
			}
		}

		/// <summary>
		/// lob is cleared after disposal, so a second Dispose does not dispose it again. obj is not
		/// cleared and is handed to its own Dispose on every call.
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

		[Category("SSHTunnel")]
		[DefaultValue("")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Runtime license key (derived automatically from the development license).")]
		public string RuntimeLicense
		{
			get
			{
				// A non-empty cached key is returned without asking the licence store again.
				if (rtk != null && rtk.Length > 0)
					return rtk;
				try
				{
					int king = 0;
					// A failed lookup is ignored, and the getter returns an empty string rather
					// than null or an exception.
					rtk = LicenseKey.Get(81, typeof(Sshtunnel), ref king);
				}
				catch (Exception) { }
				return rtk == null ? "" : rtk;
			}
			set
			{
				// Null or empty assignments are ignored, so designer-serialized empty values never
				// clear a key already held. Only "-" clears it.
				if (value != null && value.Length > 0)
					rtk = value;
				if (value == "-")
					rtk = null;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The finally guarantees the base Component disposal, including removal from its
			// container, runs even when releasing the licence or the core throws.
			try
			{
				MyDispose();
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		[DefaultValue("IP*Works! SSH V8 - www.nsoftware.com")]
		[Editor(typeof(AboutSshtunnelTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Description("Information about the component. Click to visit the product web page.")]
		[ParenthesizePropertyName(true)]
		public string About
		{
			get { return "IP*Works! SSH V8 [Build 4316]"; }
			set { ; }
		}

		
		#region Events

		///<summary>
		/// Fired immediately after a connection completes (or fails).
		///
		/// <para>This event is fired when the Sshtunnel establishes a connection with a remote host.  If the connection was successful ConnectionEventArgs.StatusCode is set to zero.  If an error occurred, ConnectionEventArgs.StatusCode will contain a nonzero error code and ConnectionEventArgs.Description will contain a description of the error.</para>
		/// </summary>
		[Description("Fired immediately after a connection completes (or fails).")]
		public event OnConnectedHandler OnConnected {
		   // Synchronized accessors lock this instance, which is the same monitor the Fire methods
		   // hold while waiting on the UI thread.
		   [MethodImpl(MethodImplOptions.Synchronized)]
		   add { onConnected += value; }
		   [MethodImpl(MethodImplOptions.Synchronized)]
		   remove { onConnected -= value; }
		}
		///<summary>
		/// Fired when a request for connection comes from a remote host.
		///
		/// <para>This event is fired when a connection request comes in while the component is listening (see Listening).  The Address and Port parameters indicate
		/// the address and port of the requesting party.  If the request is accepted, the Accept parameter should be
		/// set to True.  If the parameter is set to False, the connection is denied.</para>
		/// </summary>
		[Description("Fired when a request for connection comes from a remote host.")]
		public event OnConnectionRequestHandler OnConnectionRequest {
		   [MethodImpl(MethodImplOptions.Synchronized)]
		   add { onConnectionRequest += value; }
		   [MethodImpl(MethodImplOptions.Synchronized)]
		   remove { onConnectionRequest -= value; }
		}
		///<summary>
		/// Fired when data (complete lines) comes in.
		///
		/// <para>This event is fired when data comes in from the remote host.  Depending on the circumstances, this event may be fired
		/// multiple times.  The text parameter returns the data, and the EOL parameter returns True if Text contains a complete line of text
		/// terminated by one of the connections EOL's, and False if text contains a partial line of text.</para>
		/// </summary>
		[Description("Fired when data (complete lines) comes in.")]
		public event OnDataInHandler OnDataIn {
		   [MethodImpl(MethodImplOptions.Synchronized)]
		   add { onDataIn += value; }
		   [MethodImpl(MethodImplOptions.Synchronized)]
		   remove { onDataIn -= value; }
		}
		///<summary>
		/// Fired when a connection is closed.
		///
		/// <para>This event is fired when a connection is closed.  It is fired only once no matter what the reason.  If the local side initiated
		/// the disconnection, StatusCode is set to zero.  If the connection was initiated by the remote host, or if an error occurred,
		/// StatusCode will contain a nonzero error code and Description will contain a description of the reason the connection was closed.</para>
		/// </summary>
		[Description("Fired when a connection is closed.")]
		public event OnDisconnectedHandler OnDisconnected {
		   [MethodImpl(MethodImplOptions.Synchronized)]
		   add { onDisconnected += value; }
		   [MethodImpl(MethodImplOptions.Synchronized)]
		   remove { onDisconnected -= value; }
		}
		///<summary>
		/// Information about errors during data delivery.
		///
		/// <para>This event is fired in case of exceptions while the control is running.</para>
		/// </summary>
		[Description("Information about errors during data delivery.")]
		public event OnErrorHandler OnError {
		   [MethodImpl(MethodImplOptions.Synchronized)]
		   add { onError += value; }
		   [MethodImpl(MethodImplOptions.Synchronized)]
		   remove { onError -= value; }
		}
		///<summary>
		/// Fired after the server presents its public key to the client.
		///
		/// <para>The handler receives the host key, its fingerprint and key algorithm, and decides whether the key is trusted through the Accept parameter.</para>
		/// </summary>
		[Description("Fired after the server presents its public key to the client.")]
		public event OnSSHServerAuthenticationHandler OnSSHServerAuthentication {
		   [MethodImpl(MethodImplOptions.Synchronized)]
		   add { onSSHServerAuthentication += value; }
		   [MethodImpl(MethodImplOptions.Synchronized)]
		   remove { onSSHServerAuthentication -= value; }
		}
		///<summary>
		/// Shows the progress of the secure connection.
		///
		/// <para>SSHStatus is fired several times while a secure connection is being established.  It steps the client through the process of establishing the connection.</para>
		/// </summary>
		[Description("Shows the progress of the secure connection.")]
		public event OnSSHStatusHandler OnSSHStatus {
		   [MethodImpl(MethodImplOptions.Synchronized)]
		   add { onSSHStatus += value; }
		   [MethodImpl(MethodImplOptions.Synchronized)]
		   remove { onSSHStatus -= value; }
		}
		#endregion

		#region Properties

		///<summary>
		/// If set to a valid Control, all event calls are synchronized through it.
		///
		/// <para>This property is used to synchronize events with a gui control in GUI applications such as Windows Forms. 
		/// If set to a valid object, that object will be used to synchronize (using invoke) events.
		/// Note that VS.NET Windows Forms (and most GUI frameworks) are not thread-safe. If InvokeThrough is not set,
		/// reading/writing properties or calling methods of such controls/components from events will cause errors and/or unpredictable behavior.
		/// </para>
		/// </summary>
		[Browsable(true)]
		[DefaultValue(null)]
		[Description("If set to a valid Control, all event calls are synchronized through it.")]
		public Control InvokeThrough
		{
		   // The control is read each time an event fires, so changing it takes effect from the
		   // next event. Setting null makes handlers run on the raising thread.
		   set { this.invoker = value; }
		   get { return this.invoker; }
		}


		///<summary>
		/// Gets or sets an object that can be used to synchronize access to this component.
		///
		/// <para>Setting this property to an object will synchronize access to that object using monitors.</para>
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Gets or sets an object that can be used to synchronize access to this component.")]
		public object SyncRoot
		{
		   // Both accessors go straight to the core, which holds the object the component's
		   // monitors use.
		   set {	obj.SetSyncRoot(value);	}
		   get {	return obj.GetSyncRoot();	}
		}
		#endregion

void IIPWorksSSHControl.FireConnected(string ConnectionId, int StatusCode, string Description) {
	// With no subscriber nothing is built or invoked, so events nobody listens to cost only this
	// null check.
	if (onConnected != null) {
		SshtunnelConnectedEventArgs e = new SshtunnelConnectedEventArgs { _ConnectionId = ConnectionId, _StatusCode = StatusCode, _Description = Description };
		try {
			// When InvokeThrough is unset, or the caller is already on that control's thread, the
			// handler runs directly on the thread that raised the event.
			if (invoker != null && invoker.InvokeRequired) {
				System.IAsyncResult ar;
				lock (this) {
					// The calling thread holds the lock on this instance while the handler is
					// queued to the InvokeThrough control's thread. It then polls every 10 ms
					// until the handler finishes, so the event is delivered synchronously. The
					// synchronized add and remove accessors use the same monitor. Subscribing or
					// unsubscribing from another thread therefore waits until the marshalled
					// handler has returned.
					ar = invoker.BeginInvoke(onConnected, new object[] { this, e });
					while (!ar.IsCompleted) SyncUtil.Wait(this, 10);
					// EndInvoke rethrows any exception raised inside the handler on the UI thread,
					// so it reaches the catch below just like a handler run directly.
					invoker.EndInvoke(ar);
				}
			} else
				onConnected(this, e);
		} catch (Exception ex) {
			// A handler exception is wrapped with code -1 and reported in two ways: first through
			// OnError, if anyone subscribes, then to the core through FireException. It is not
			// rethrown to the caller of this method.
			IPWorksSSHException iex = new IPWorksSSHException(ex, -1, "External application error: " + ex.Message);
			if (onError != null)
				onError(this, new SshtunnelErrorEventArgs { _ErrorCode = iex.Code, _Description = iex.Message });
			obj.FireException(iex);
		}
	}
}
void IIPWorksSSHControl.FireConnectionRequest(string Address, int Port, bool[] Accept) {
	if (onConnectionRequest != null) {
		SshtunnelConnectionRequestEventArgs e = new SshtunnelConnectionRequestEventArgs { _Address = Address, _Port = Port, _Accept = Accept[0] };
		try {
			if (invoker != null && invoker.InvokeRequired) {
				System.IAsyncResult ar;
				lock (this) {
					ar = invoker.BeginInvoke(onConnectionRequest, new object[] { this, e });
					while (!ar.IsCompleted) SyncUtil.Wait(this, 10);
					invoker.EndInvoke(ar);
				}
			} else
				onConnectionRequest(this, e);
		} catch (Exception ex) {
			IPWorksSSHException iex = new IPWorksSSHException(ex, -1, "External application error: " + ex.Message);
			if (onError != null)
				onError(this, new SshtunnelErrorEventArgs { _ErrorCode = iex.Code, _Description = iex.Message });
			obj.FireException(iex);
		}
		// The core passes a one-element array as an out parameter, and the handler's choice is
		// copied back into it. This copy runs even when the handler threw, so the value is
		// whatever Accept held at that point. With no subscriber the array is left untouched and
		// the core's incoming default stands.
		Accept[0] = e._Accept;
	}
}
void IIPWorksSSHControl.FireDataIn(string ConnectionId, byte[] text, bool EOL) {
	if (onDataIn != null) {
		SshtunnelDataInEventArgs e = new SshtunnelDataInEventArgs { _ConnectionId = ConnectionId, _TextB = text, _EOL = EOL };
		try {
			if (invoker != null && invoker.InvokeRequired) {
				System.IAsyncResult ar;
				lock (this) {
					ar = invoker.BeginInvoke(onDataIn, new object[] { this, e });
					while (!ar.IsCompleted) SyncUtil.Wait(this, 10);
					invoker.EndInvoke(ar);
				}
			} else
				onDataIn(this, e);
		} catch (Exception ex) {
			IPWorksSSHException iex = new IPWorksSSHException(ex, -1, "External application error: " + ex.Message);
			if (onError != null)
				onError(this, new SshtunnelErrorEventArgs { _ErrorCode = iex.Code, _Description = iex.Message });
			obj.FireException(iex);
		}
	}
}
void IIPWorksSSHControl.FireDisconnected(string ConnectionId, int StatusCode, string Description) {
	if (onDisconnected != null) {
		SshtunnelDisconnectedEventArgs e = new SshtunnelDisconnectedEventArgs { _ConnectionId = ConnectionId, _StatusCode = StatusCode, _Description = Description };
		try {
			if (invoker != null && invoker.InvokeRequired) {
				System.IAsyncResult ar;
				lock (this) {
					ar = invoker.BeginInvoke(onDisconnected, new object[] { this, e });
					while (!ar.IsCompleted) SyncUtil.Wait(this, 10);
					invoker.EndInvoke(ar);
				}
			} else
				onDisconnected(this, e);
		} catch (Exception ex) {
			IPWorksSSHException iex = new IPWorksSSHException(ex, -1, "External application error: " + ex.Message);
			if (onError != null)
				onError(this, new SshtunnelErrorEventArgs { _ErrorCode = iex.Code, _Description = iex.Message });
			obj.FireException(iex);
		}
	}
}
void IIPWorksSSHControl.FireError(string ConnectionId, int errorCode, string description) {
	if (onError != null) {
		SshtunnelErrorEventArgs e = new SshtunnelErrorEventArgs { _ConnectionId = ConnectionId, _ErrorCode = errorCode, _Description = description };
		try {
			if (invoker != null && invoker.InvokeRequired) {
				System.IAsyncResult ar;
				lock (this) {
					ar = invoker.BeginInvoke(onError, new object[] { this, e });
					while (!ar.IsCompleted) SyncUtil.Wait(this, 10);
					invoker.EndInvoke(ar);
				}
			} else
				onError(this, e);
		} catch (Exception ex) {
			// Unlike the other Fire methods, a failure inside an OnError handler is not routed
			// back into OnError, which keeps the handler from being re-entered by its own failure.
			// It only goes to the core.
			IPWorksSSHException iex = new IPWorksSSHException(ex, -1, "External application error: " + ex.Message);
			
			obj.FireException(iex);
		}
	}
}
void IIPWorksSSHControl.FireSSHServerAuthentication(string ConnectionId, byte[] hostKey, string fingerprint, string keyAlgorithm, bool[] Accept) {
	if (onSSHServerAuthentication != null) {
		SshtunnelSSHServerAuthenticationEventArgs e = new SshtunnelSSHServerAuthenticationEventArgs { _ConnectionId = ConnectionId, _HostKeyB = hostKey, _Fingerprint = fingerprint, _KeyAlgorithm = keyAlgorithm, _Accept = Accept[0] };
		try {
			if (invoker != null && invoker.InvokeRequired) {
				System.IAsyncResult ar;
				lock (this) {
					ar = invoker.BeginInvoke(onSSHServerAuthentication, new object[] { this, e });
					while (!ar.IsCompleted) SyncUtil.Wait(this, 10);
					invoker.EndInvoke(ar);
				}
			} else
				onSSHServerAuthentication(this, e);
		} catch (Exception ex) {
			IPWorksSSHException iex = new IPWorksSSHException(ex, -1, "External application error: " + ex.Message);
			if (onError != null)
				onError(this, new SshtunnelErrorEventArgs { _ErrorCode = iex.Code, _Description = iex.Message });
			obj.FireException(iex);
		}
		// As with the connection request, the handler's Accept decision is copied back into the
		// core's one-element array even after a handler exception. With no subscriber the core's
		// default decision is kept.
		Accept[0] = e._Accept;
	}
}
void IIPWorksSSHControl.FireSSHStatus(string ConnectionId, string message) {
	if (onSSHStatus != null) {
		SshtunnelSSHStatusEventArgs e = new SshtunnelSSHStatusEventArgs { _ConnectionId = ConnectionId, _Message = message };
		try {
			if (invoker != null && invoker.InvokeRequired) {
				System.IAsyncResult ar;
				lock (this) {
					ar = invoker.BeginInvoke(onSSHStatus, new object[] { this, e });
					while (!ar.IsCompleted) SyncUtil.Wait(this, 10);
					invoker.EndInvoke(ar);
				}
			} else
				onSSHStatus(this, e);
		} catch (Exception ex) {
			IPWorksSSHException iex = new IPWorksSSHException(ex, -1, "External application error: " + ex.Message);
			if (onError != null)
				onError(this, new SshtunnelErrorEventArgs { _ErrorCode = iex.Code, _Description = iex.Message });
			obj.FireException(iex);
		}
	}
}


		#region Methods

		///<summary>
		/// Returns the value of the provided configuration setting.
		///
		/// <para>This method is used to retrieve configuration settings on the control. Simply pass the name of the configuration setting to the method and it will be returned as a string.</para>
		/// </summary>
		public string Config(string configurationString)
		{
			// If the constructor did not register a key, the first method call registers rtk,
			// which may be null, and marks it done. Every later call skips this step.
			if (!this.rtk_pass)
			{
				LicenseKey.Set(81, typeof(Sshtunnel), rtk);
				rtk_pass = true;
			}
			// "NodeID" is answered from the local machine without consulting the core, so it never
			// raises an IPWorksSSHSshtunnelException.
			if (configurationString == "NodeID")
				return SystemInfo.GetNodeId();
			try
			{
				return obj.GetConfig(configurationString);
			}
			catch (IPWorksSSHException ex)
			{ throw new IPWorksSSHSshtunnelException(ex); }
		}

		///<summary>
		/// Closes the tunnel, or disconnects a specific connection.
		///
		/// <para>This method removes one or more items in the Connections collection from service.  If <i>ConnectionId</i>
		/// is an empty string, all connections are terminated and the Connections collection is cleared; if <i>ConnectionId</i>
		/// is a connection identifier, only the matching connection is affected and its entry is removed from the collection.</para>
		/// </summary>
		///<param name="connectionId">None</param>
		public void Disconnect(string connectionId)
		{
			if (!this.rtk_pass)
			{
				LicenseKey.Set(81, typeof(Sshtunnel), rtk);
				rtk_pass = true;
			}
			try
			{
				// An empty identifier closes every connection and clears Connections. Otherwise
				// only the matching entry is closed and removed.
				obj.DoClose(connectionId);
			}
			catch (IPWorksSSHException ex)
			{ throw new IPWorksSSHSshtunnelException(ex); }
		}

		///<summary>
		/// Processes events from the internal message queue.
		///
		/// <para>This method processes events that have been put in the queue by the TCP/IP stack.  This method must be called periodically to allow
		/// the component to fire events.  It is usually called inside a loop.</para>
		/// </summary>
		public void DoEvents()
		{
			if (!this.rtk_pass)
			{
				LicenseKey.Set(81, typeof(Sshtunnel), rtk);
				rtk_pass = true;
			}
			try
			{
				obj.DoEvents();
			}
			catch (IPWorksSSHException ex)
			{ throw new IPWorksSSHSshtunnelException(ex); }
		}

		///<summary>
		/// Shuts the component down.
		///
		/// <para>This method forces the component to shut down all active connections.</para>
		/// </summary>
		public void Shutdown()
		{
			if (!this.rtk_pass)
			{
				LicenseKey.Set(81, typeof(Sshtunnel), rtk);
				rtk_pass = true;
			}
			try
			{
				obj.DoShutdown();
			}
			catch (IPWorksSSHException ex)
			{ throw new IPWorksSSHSshtunnelException(ex); }
		}
		#endregion
 
		#region Objects 
		
		[Category("SSHTunnel")]
		[Description("A collection of currently connected clients.")]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public ConnectionMap Connections {
			// A new wrapper is built on every read, so two reads are not the same object. Cache
			// the result when iterating.
			get { return new ConnectionMap(obj.GetConnections()); }
		}

		[Category("SSHTunnel")]
		[Description("A set of properties related to firewall access.")]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Firewall Firewall {
			// The getter returns null when the core has no firewall settings. A null assignment is
			// passed through to clear them.
			get { var val = obj.GetFirewall(); return (val != null) ? new Firewall(val) : null; }
			set {
				try {
					obj.SetFirewall((value != null) ? value.Unwrap() : null);
				}
				catch (IPWorksSSHException ex)
				{ throw new IPWorksSSHSshtunnelException(ex); }
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeFirewall() {
			// Designer convention: the firewall is written to generated code only when one is set.
			// The name must stay ShouldSerialize plus the property name for the designer to find
			// it.
			return (null != this.Firewall);
		}

		
		[Category("SSHTunnel")]
		[Description("Instructs the component to accept the server host key that matches the supplied key.")]
		[Browsable(true)]
		[Editor(typeof(CertificateUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Certificate SSHAcceptServerHostKey {
			get { var val = obj.GetSSHAcceptServerHostKey(); return (val != null) ? new Certificate(val) : null; }
			set {
				try {
					// Assigning null passes null to the core, removing any pinned host key.
					obj.SetSSHAcceptServerHostKey((value != null) ? value.Unwrap() : null);
				}
				catch (IPWorksSSHException ex)
				{ throw new IPWorksSSHSshtunnelException(ex); }
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeSSHAcceptServerHostKey() {
			// The host key is serialized only when one is set. Each check builds a new wrapper
			// through the getter.
			return (null != SSHAcceptServerHostKey);
		}

		
		[Category("SSHTunnel")]
		[Description("A certificate to be used for authenticating the SSHUser.")]
		[Browsable(true)]
		[Editor(typeof(CertificateUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Certificate SSHCert {
			get { var val = obj.GetSSHCert(); return (val != null) ? new Certificate(val) : null; }
			set {
				try {
					obj.SetSSHCert((value != null) ? value.Unwrap() : null);
				}
				catch (IPWorksSSHException ex)
				{ throw new IPWorksSSHSshtunnelException(ex); }
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeSSHCert() {
			return (null != SSHCert);
		}

		#endregion 

		#region Properties
	
		///<summary>
		///Triggers a connection or disconnection.
		///</summary>
		[Category("SSHTunnel")]
		[Description("Triggers a connection or disconnection.")]
		[DefaultValue(false)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Connected {
			get { return obj.GetConnected(); }
			set {
				try {
					// Setting this property starts or stops the tunnel. The Fire methods above can
					// run during this call on the calling thread.
					obj.SetConnected(value);
				}
				catch (IPWorksSSHException ex)
				{ throw new IPWorksSSHSshtunnelException(ex); }
			}
		}
	
		///<summary>
		///The maximum number of pending connections maintained by the TCP/IP subsystem.
		///
		/// <para>This is used to set the listen backlog.  ConnectionBacklog determines the number of connections the component can listen for before refusing or dropping new connections.  Set this property to the maximum number of clients you expect to connect to the component simultaneously.</para>
		///</summary>
		[Category("SSHTunnel")]
		[Description("The maximum number of pending connections maintained by the TCP/IP subsystem.")]
		[DefaultValue(5)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int ConnectionBacklog {
			get { return obj.GetConnectionBacklog(); }
			set {
				try {
					obj.SetConnectionBacklog(value);
				}
				catch (IPWorksSSHException ex)
				{ throw new IPWorksSSHSshtunnelException(ex); }
			}
		}
	
		///<summary>
		///A default EOL value to be used by incoming connections.
		///
		/// <para>When new connections are created, they will have their EOL property set to this value.  Incoming data containing this EOL will cause the OnDataIn event to be fired.</para>
		///</summary>
		[Browsable(false)]
		[Category("SSHTunnel")]
		[Description("A default EOL value to be used by incoming connections.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public byte[] DefaultEOLB {
			get { return obj.GetDefaultEOL(); }
			set {
				try {
					// The array is cloned, so later changes to the caller's buffer do not alter
					// the stored EOL. Null is passed through unchanged.
					obj.SetDefaultEOL(value == null ? null : (byte[])value.Clone());
				}
				catch (IPWorksSSHException ex)
				{ throw new IPWorksSSHSshtunnelException(ex); }
			}
		}
		
		///<summary>
		///A default EOL value to be used by incoming connections.
		///</summary>
		[Browsable(true)]
		[Category("SSHTunnel")]
		[Description("A default EOL value to be used by incoming connections.")]
		[DefaultValue("")]
		public string DefaultEOL {
			get { return IPWorksSSHUtils.StringFromBytes(obj.GetDefaultEOL()); }
			set {
				try {
					// The string form goes through the same store as DefaultEOLB. Both properties
					// read and write one value, so setting either replaces the other.
					obj.SetDefaultEOL(IPWorksSSHUtils.StringToBytes(value));
				}
				catch (IPWorksSSHException ex)
				{ throw new IPWorksSSHSshtunnelException(ex); }
			}
		}

		public void SetDefaultEOL(byte[] value, int offset, int length) 
		{
			try {
				// Only length bytes starting at offset are copied. For example, offset 2 and
				// length 2 on a four-byte buffer keep the last two bytes.
				obj.SetDefaultEOL(MiscUtils.memcpy(value, offset , length ));
			}
			catch (IPWorksSSHException ex)
			{ throw new IPWorksSSHSshtunnelException(ex); }
		}
		
		///<summary>
		///Tells the component whether or not to treat new connections as line-oriented.
		///
		/// <para>If DefaultSingleLineMode is False, connections are default created in binary mode, where all of the incoming data is returned in OnDataIn event with the EOL parameter always set to False.   Binary mode is the default, as this mode can be used as a base to build higher-level protocols.</para> <para>If DefaultSingleLineMode is set to true, incoming connections will be created in line mode, where lines of text are returned in OnDataIn with EOL set to True.  Control characters including CR and LF will be filtered out of incoming data stream and will not be passed through in  the OnDataIn event.</para>
		///</summary>
		[Category("SSHTunnel")]
		[Description("Tells the component whether or not to treat new connections as line-oriented.")]
		[DefaultValue(false)]
		[Browsable(true)]
		public bool DefaultSingleLineMode {
			get { return obj.GetDefaultSingleLineMode(); }
			set {
				try {
					obj.SetDefaultSingleLineMode(value);
				}
				catch (IPWorksSSHException ex)
				{ throw new IPWorksSSHSshtunnelException(ex); }
			}
		}
	
		///<summary>
		///An initial timeout value to be used by incoming connections.
		///
		/// <para>Set this to the number of seconds the component will wait for data to come in before returning control to the caller.  When incoming connections are created, they will have their Timeout properties set to this value.</para>
		///</summary>
		[Category("SSHTunnel")]
		[Description("An initial timeout value to be used by incoming connections.")]
		[DefaultValue(0)]
		[Browsable(true)]
		public int DefaultTimeout {
			get { return obj.GetDefaultTimeout(); }
			set {
				try {
					obj.SetDefaultTimeout(value);
				}
				catch (IPWorksSSHException ex)
				{ throw new IPWorksSSHSshtunnelException(ex); }
			}
		}
	
		///<summary>
		///When True, KEEPALIVE packets are enabled (for long connections).
		///
		/// <para>When KeepAlive is set to True, the component will send KEEPALIVE packets if there is no incoming or outgoing traffic on a particular connection after a certain amount of time (typically about 10 minutes).  This is helpful in preventing IP connections from being dropped due to inactivity.</para>
		///</summary>
		[Category("SSHTunnel")]
		[Description("When True, KEEPALIVE packets are enabled (for long connections).")]
		[DefaultValue(false)]
		[Browsable(true)]
		public bool KeepAlive {
			get { return obj.GetKeepAlive(); }
			set {
				try {
					obj.SetKeepAlive(value);
				}
				catch (IPWorksSSHException ex)
				{ throw new IPWorksSSHSshtunnelException(ex); }
			}
		}
	
		///<summary>
		///When set to True, connections are terminated gracefully.
		///
		/// <para>When this is set to  True (the default), all outgoing data is sent before closing a connection.  If set to  False the  component discards all the queued data and closes the connection immediately.</para>
		///</summary>
		[Category("SSHTunnel")]
		[Description("When set to True, connections are terminated gracefully.")]
		[DefaultValue(true)]
		[Browsable(true)]
		public bool Linger {
			get { return obj.GetLinger(); }
			set {
				try {
					obj.SetLinger(value);
				}
				catch (IPWorksSSHException ex)
				{ throw new IPWorksSSHSshtunnelException(ex); }
			}
		}
	
		///<summary>
		///If True, the component accepts incoming connections on LocalPort.
		///
		/// <para>To have the component accept connections from remote hosts, set LocalPort to a non-zero value and set Listening to True.  Incoming connections are accepted until Listening is set to False.</para>
		///</summary>
		[Category("SSHTunnel")]
		[Description("If True, the component accepts incoming connections on LocalPort.")]
		[DefaultValue(false)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Listening {
			get { return obj.GetListening(); }
			set {
				try {
					obj.SetListening(value);
				}
				catch (IPWorksSSHException ex)
				{ throw new IPWorksSSHSshtunnelException(ex); }
			}
		}
	
		///<summary>
		///The name of the local host or user-assigned IP interface through which connections are initiated or accepted.
		///
		/// <para>This typically contains a hostname or an IP address (for  IPv4 interfaces).  If left empty, the OS will select an appropriate interface.  Once the connection has been established, this property will be updated to reflect the actual hostname of the local interface.</para>
		///</summary>
		[Browsable(true)]
		[Category("SSHTunnel")]
		[Description("The name of the local host or user-assigned IP interface through which connections are initiated or accepted.")]
		[DefaultValue("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string LocalHost {
			get { return obj.GetLocalHost(); }
			set {
				try {
					obj.SetLocalHost(value);
				}
				catch (IPWorksSSHException ex)
				{ throw new IPWorksSSHSshtunnelException(ex); }
			}
		}
	
		///<summary>
		///The TCP port in the local host where IPPort binds.
		///
		/// <para>Set this to a valid port (1-65535) to accept incoming connections.  This property must be set before Connected is set to True or Listening is set to True.</para>
		///</summary>
		[Category("SSHTunnel")]
		[Description("The TCP port in the local host where IPPort binds.")]
		[DefaultValue(0)]
		[Browsable(true)]
		public int LocalPort {
			get { return obj.GetLocalPort(); }
			set {
				try {
					// Must be set before Connected or Listening becomes true. A value of zero, the
					// default, is what the constructor applies.
					obj.SetLocalPort(value);
				}
				catch (IPWorksSSHException ex)
				{ throw new IPWorksSSHSshtunnelException(ex); }
			}
		}
	
		///<summary>
		///The authentication method to be used the component when performing an SSHLogon.
		///
		/// <para>This details which authentication mechanism should be used when authenticating with the remote SSH server.</para>
		///</summary>
		[Category("SSHTunnel")]
		[Description("The authentication method to be used the component when performing an SSHLogon.")]
		[DefaultValue(SshtunnelSSHAuthModes.amPassword)]
		[Browsable(true)]
		public SshtunnelSSHAuthModes SSHAuthMode {
			// The core stores the mode as an int. An integer the enum does not define comes back
			// as an unnamed enum value rather than an error.
			get { return (SshtunnelSSHAuthModes)obj.GetSSHAuthMode(); }
			set {
				try {
					obj.SetSSHAuthMode((int)value);
				}
				catch (IPWorksSSHException ex)
				{ throw new IPWorksSSHSshtunnelException(ex); }
			}
		}
	
		///<summary>
		///A comma-separated list containing all allowable compression algorithms.
		///
		/// <para>The component will negotiate for a compression algorithm with the remote server by comparing each algorithm in this list with those in the list sent by the remote server.  If a match is found, the more preferred of the two matching algorithms is used.</para>
		///</summary>
		[Category("SSHTunnel")]
		[Description("A comma-separated list containing all allowable compression algorithms.")]
		[DefaultValue("none")]
		[Browsable(true)]
		public string SSHCompressionAlgorithms {
			get { return obj.GetSSHCompressionAlgorithms(); }
			set {
				try {
					obj.SetSSHCompressionAlgorithms(value);
				}
				catch (IPWorksSSHException ex)
				{ throw new IPWorksSSHSshtunnelException(ex); }
			}
		}
	
		///<summary>
		///A comma-separated list containing all allowable encryption algorithms.
		///
		/// <para>The component will negotiate for an encryption algorithm with the remote server by comparing each algorithm in this list with those in the list sent by the remote server.  If a match is found, the more preferred of the two matching algorithms is used.</para>
		///</summary>
		[Category("SSHTunnel")]
		[Description("A comma-separated list containing all allowable compression algorithms.")]
		[DefaultValue("aes256-cbc,3des-cbc")]
		[Browsable(true)]
		public string SSHEncryptionAlgorithms {
			get { return obj.GetSSHEncryptionAlgorithms(); }
			set {
				try {
					obj.SetSSHEncryptionAlgorithms(value);
				}
				catch (IPWorksSSHException ex)
				{ throw new IPWorksSSHSshtunnelException(ex); }
			}
		}
	
		///<summary>
		///The address of the remote host.  Domain names are resolved to IP addresses.
		///
		/// <para>This indicates the address of the remote host to which tunneled connections are forwarded.  This must be specified before connections are made.</para>
		///</summary>
		[Category("SSHTunnel")]
		[Description("The address of the remote host.  Domain names are resolved to IP addresses.")]
		[DefaultValue("")]
		[Browsable(true)]
		public string SSHForwardHost {
			get { return obj.GetSSHForwardHost(); }
			set {
				try {
					obj.SetSSHForwardHost(value);
				}
				catch (IPWorksSSHException ex)
				{ throw new IPWorksSSHSshtunnelException(ex); }
			}
		}
	
		///<summary>
		///The TCP port in the remote host.
		///
		/// <para>This indicates the port of the remote host to which tunneled connections are forwarded.  This must be specified before connections are made.  Valid values are 1 to 65535.</para>
		///</summary>
		[Category("SSHTunnel")]
		[Description("The TCP port in the remote host.")]
		[DefaultValue(0)]
		[Browsable(true)]
		public int SSHForwardPort {
			get { return obj.GetSSHForwardPort(); }
			set {
				try {
					obj.SetSSHForwardPort(value);
				}
				catch (IPWorksSSHException ex)
				{ throw new IPWorksSSHSshtunnelException(ex); }
			}
		}
	
		///<summary>
		///The address of the SSH host.
		///
		/// <para>This indicates the address of the SSH server through which connections are tunneled. This must be specified before connections are made.  Domain names are resolved to IP addresses.</para>
		///</summary>
		[Category("SSHTunnel")]
		[Description("The address of the SSH host.")]
		[DefaultValue("")]
		[Browsable(true)]
		public string SSHHost {
			get { return obj.GetSSHHost(); }
			set {
				try {
					obj.SetSSHHost(value);
				}
				catch (IPWorksSSHException ex)
				{ throw new IPWorksSSHSshtunnelException(ex); }
			}
		}
	
		///<summary>
		///The password for SSH password-based authentication.
		///
		/// <para>The password to send for an SSH Password authentication.</para>
		///</summary>
		[Category("SSHTunnel")]
		[Description("The password for SSH password-based authentication.")]
		[DefaultValue("")]
		[Browsable(true)]
		public string SSHPassword {
			get { return obj.GetSSHPassword(); }
			set {
				try {
					obj.SetSSHPassword(value);
				}
				catch (IPWorksSSHException ex)
				{ throw new IPWorksSSHSshtunnelException(ex); }
			}
		}
	
		///<summary>
		///The port on the SSH server where the SSH service is running; by default, 22.
		///
		/// <para>This property specifies the service port that the SSH service is listening on.</para>
		///</summary>
		[Category("SSHTunnel")]
		[Description("The port on the SSH server where the SSH service is running; by default, 22.")]
		[DefaultValue(22)]
		[Browsable(true)]
		public int SSHPort {
			get { return obj.GetSSHPort(); }
			set {
				try {
					obj.SetSSHPort(value);
				}
				catch (IPWorksSSHException ex)
				{ throw new IPWorksSSHSshtunnelException(ex); }
			}
		}
	
		///<summary>
		///The username for SSH authentication.
		///
		/// <para>When used in conjunction with the SSHPassword property, it is sent as the account to authenticate as. </para>
		///</summary>
		[Category("SSHTunnel")]
		[Description("The username for SSH authentication.")]
		[DefaultValue("")]
		[Browsable(true)]
		public string SSHUser {
			get { return obj.GetSSHUser(); }
			set {
				try {
					obj.SetSSHUser(value);
				}
				catch (IPWorksSSHException ex)
				{ throw new IPWorksSSHSshtunnelException(ex); }
			}
		}
		#endregion

	}

}
