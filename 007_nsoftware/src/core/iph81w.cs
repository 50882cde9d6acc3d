/*
 * Implements an SSH client on top of iph81d2: it connects, checks the server host key during
 * Diffie-Hellman key exchange, authenticates the user and sends terminal and service requests on
 * channels. A connect goes from a(host, port) to d(true) to ca(), which clears the stored host
 * key, runs the base connection and then authenticates for "ssh-connection" through o. During key
 * exchange, ah sends message 31 to b(reply), which checks the host key and signature before ag is
 * called. Events and prompts go to whichever listener interfaces the owner implements, and da
 * reads or writes named settings.
 */
using System;
using System.Collections;
using System.Drawing.Design;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using KerberosContext = nsoftware.Sys.Internal.Private.iph81b;

namespace nsoftware.core
{
	// The SSH client class.
	/// <summary>
	/// Base class defines standard SSH client functionality.
	/// </summary>
	internal class iph81w : iph81d2
	{
		private iph81fn trustedHostKey = null; // Host key the server is expected to present.

		/// <summary>
		/// When true, this is the starting acceptance value for a first host key, but a configured
		/// trusted key that differs overrides it.
		/// </summary>
		private bool acceptAnyHostKey = false; // A boolean determines whether the user accepts any server cert.

		/// <summary>
		/// When non-empty, a match with the computed colon-separated fingerprint makes the host key
		/// acceptable.
		/// </summary>
		private string acceptedFingerprint = iph81fi.d; // SSH server's public key fingerprint.

		private string user = iph81fi.d; // The username to use with SSH authentication.

		private string password = iph81fi.d; // The password to use with password SSH authentication.

		/// <summary>
		/// Set on the first key exchange of a connection and compared on later ones; ca() resets it
		/// to null so each new connection is treated as a first exchange.
		/// </summary>
		private iph81fn serverHostKey = null; // Previous SSH host key (used throughout key renegotiation).

		/// <summary>
		/// Defaults to 2; GSS-API authentication is attempted only when this equals 5.
		/// </summary>
		private int authMode = 2; // The authentication mode to use.

		private string[] authModeList = new string[0]; // The authentication mode list to use.

		private bool useNone = true; // Whether to allow authentication "none" method.

		/// <summary>
		/// When true, each method is marked in the tried array after one attempt; otherwise a
		/// method may be retried on every loop pass.
		/// </summary>
		private bool doNotRepeatAuthMethods = false; // Whether or not to avoid repeating same authentication methods

		private string kerberosRealm = null; // The Kerberos realm to use for Kerberos authentication.

		private bool kerberosDelegation = true; // Whether or not to use Kerberos credential delegation

		private iph81df debugListener = null; // Provides notifications for debug logging

		private iph81g6 connectionListener = null; // Provides notifications for connection events

		/// <summary>
		/// The owner may implement either or both listener interfaces; any it lacks leaves the
		/// matching field null, and the callbacks that use it do nothing.
		/// </summary>
		public iph81w(object owner, object context): base(owner, null, context)
		{
			if (owner is iph81g6)
			{
				this.connectionListener = (iph81g6) owner;
			}
			if (owner is iph81df)
			{
				this.debugListener = (iph81df) owner;
			}

			// Sets the default client version string, which the ClientSSHVersion setting can later
			// read through a7() or replace.
			y("SSH-2.0-IP*Works! SSH Client v8.0");
		}

		/// <summary>
		/// Repeats the constructor's listener capture when the owner changes, so events go to the
		/// new owner before the base class handles it.
		/// </summary>
		public override void c9(Object owner)
		{
			if (owner is iph81g6)
			{
				this.connectionListener = (iph81g6) owner;
			}
			if (owner is iph81df)
			{
				this.debugListener = (iph81df) owner;
			}

			base.c9(owner);
		}

		public iph81fn al()
		{
			return trustedHostKey;
		}

		public bool am()
		{
			return acceptAnyHostKey;
		}

		public string ap()
		{
			return user;
		}

		public string an()
		{
			return password;
		}

		public int ak()
		{
			return authMode;
		}

		public void a(iph81fn hostKey)
		{
			trustedHostKey = hostKey;
		}

		public void e(bool value)
		{
			acceptAnyHostKey = value;
		}

		public void n(string value)
		{
			user = value;
		}

		public void p(string value)
		{
			password = value;
		}

		public void g(int value)
		{
			authMode = value;
		}

		/// <summary>
		/// When setting.c() is true, the current value is returned as a string; otherwise the new
		/// value is stored and iph81fi.d is returned. AcceptAnyServerCert and
		/// SSHAcceptAnyServerHostKey change the same flag, KerberosReleaseCachedCredentials acts
		/// whether or not c() is true, and any other name goes to base.da.
		/// </summary>
		protected internal override string da(iph81eb setting)
		{
			if (setting.a("AuthModeList"))
			{
				if (setting.c()) return iph81co.a(authModeList, ",");
				// Splits the comma-separated text, so "publickey,password" becomes a two-entry
				// array; reading it joins the entries with commas again.
				authModeList = iph81co.a(setting.a(), ",", true);
			}
			else if (setting.a("UseNone"))
			{
				if (setting.c()) return "" + useNone;
				useNone = setting.e();
			}
			else if (setting.a("AcceptAnyServerCert") || setting.a("SSHAcceptAnyServerHostKey"))
			{
				if (setting.c()) return "" + am();
				e(setting.e());
			}
			else if (setting.a("SSHAcceptServerHostKeyFingerPrint"))
			{
				if (setting.c()) return acceptedFingerprint;
				acceptedFingerprint = setting.a();
			}
			else if (setting.a("DoNotRepeatAuthMethods"))
			{
				if (setting.c()) return "" + doNotRepeatAuthMethods;
				doNotRepeatAuthMethods = setting.e();
			}
			else if (setting.a("ClientSSHVersion"))
			{
				if (setting.c()) return a7();
				y(setting.a());
			}
			else if (setting.a("KerberosRealm"))
			{
				if (setting.c()) return kerberosRealm;
				kerberosRealm = setting.g();
			}
			else if (setting.a("KerberosDelegation"))
			{
				if (setting.c()) return "" + kerberosDelegation;
				kerberosDelegation = setting.e();
			}
			else if (setting.a("KerberosCacheCredentials"))
			{
				if (setting.c()) return "" + KerberosContext.c();
				KerberosContext.a(setting.e());
			}
			else if (setting.a("KerberosCacheExpiration"))
			{
				if (setting.c()) return "" + KerberosContext.a();
				KerberosContext.a(setting.b());
			}
			else if (setting.a("KerberosReleaseCachedCredentials"))
			{
				KerberosContext.b();
			}
			else return base.da(setting);
			return iph81fi.d;
		}

		/// <summary>
		/// Holds the lock on base.w while it stores the host and port and connects; ao() runs in
		/// finally, so it runs whether or not d(true) throws.
		/// </summary>
		public void a(string host, int port)
		{
			lock (base.w)
			{
				try
				{
					v(host);
					h(port);
					d(true);
				}
				finally
				{
					ao();
				}
			}
		}

		/// <summary>
		/// For connect, an existing connection (bu() true) throws error 104. Any failure in ca()
		/// first calls the iph81aj view of d(false). An iph81a3 error is rethrown wrapped in a new
		/// iph81a3, and any other error becomes error 1036 with its text appended. For disconnect,
		/// nothing happens unless bu() is true; then base.i is cleared before the iph81aj d(false)
		/// runs.
		/// </summary>
		public void d(bool connect)
		{
			string message;
			lock (base.w)
			{
				if (connect)
				{
					if (bu())
					{
						message = "Already connected. If you want to reconnect, close the current connection first.";
						throw new iph81a3(104, message);
					}

					try
					{
						ca();
					}
					catch (Exception error)
					{
						((iph81aj)this).d(false);

						if (error is iph81a3)
						{
							throw new iph81a3(error);
						}

						message = "SSH connection failed: " + iph81a3.d(error);
						throw new iph81a3(error, 1036, message);
					}
				}
				else
				{
					if (bu())
					{
						base.i.Clear();
						((iph81aj)this).d(false);
					}
				}
			}
		}

		/// <summary>
		/// serverHostKey must be cleared before base.ca() so that the key exchange inside it takes
		/// the first-key path in b(reply). User authentication for "ssh-connection" follows only
		/// after the base connection returns.
		/// </summary>
		protected internal override void ca()
		{
			ad();
			serverHostKey = null;
			a(true, true);
			base.ca();
			o("ssh-connection");
			ao();
		}

		public void aj()
		{
			d(false);
		}

		public void aq()
		{
			au();
		}

		/// <summary>
		/// Both open methods return the new channel's number from h() as a string, which the
		/// string-id overloads below turn back into a channel through x.
		/// </summary>
		public string m(string channelType)
		{
			iph81el channel = base.a(channelType, null);
			return "" + channel.h();
		}

		public string a(string remoteHost, int remotePort, string originHost, int originPort)
		{
			iph81el channel = b(remoteHost, remotePort, originHost, originPort);
			return "" + channel.h();
		}

		public void a(string channelId, string terminalType, int width, int height, bool usePixels, string modes)
		{
			a(x(channelId), terminalType, width, height, usePixels, modes);
		}

		public void a(string channelId, string requestType, string argument)
		{
			a(x(channelId), requestType, argument);
		}

		protected internal override void f()
		{
			o(22);
		}

		/// <summary>
		/// Algorithm choice is passed to the static iph81d2.a with the client and server lists
		/// unchanged.
		/// </summary>
		protected internal override string ae(string[] clientList, string[] serverList)
		{
			return iph81d2.a(clientList, serverList);
		}

		public override void x(iph81d1 value)
		{
			up = value;
		}

		public override void y(iph81d1 value)
		{
			uq = value;
		}

		/// <summary>
		/// Derives uo from uq, the value read from the server's reply in b(reply), combined with un
		/// and ul.
		/// </summary>
		public override void z()
		{
			uo = uq.b(un, ul);
		}

		public override void aa(string value)
		{
			uv = value;
		}

		public override void ab(string value)
		{
			uw = value;
		}

		public override void ac(byte[] value)
		{
			ux = value;
		}

		public override void ad(byte[] value)
		{
			uy = value;
		}

		/// <summary>
		/// After the base handling of the packet, builds message 30 carrying bc().k() and hands it
		/// to b with the flag set.
		/// </summary>
		protected internal override void g(iph81gs packet)
		{
			base.g(packet);

			a0("Sending Diffie-Hellman key exchange initialization request.");
			packet = iph81d2.a(30);
			packet.a(bc().k());
			b(packet, true);
		}

		/// <summary>
		/// Each reply.m() call takes the next field, so the host key, the value stored through y
		/// and the signature must be read in this order.
		/// </summary>
		protected internal void b(iph81gs reply)
		{
			a0("Verifying server's Diffie-Hellman key exchange response.");
			byte[] hostKeyData = reply.m();
			d(hostKeyData);

			// A null serverHostKey means this is the first exchange of the connection; otherwise
			// the new key must equal the stored one.
			if (this.serverHostKey == null)
			{
				this.serverHostKey = new iph81fn(10, hostKeyData, "", "");
				// A one-element array lets the a1 callback change the decision; accept[0] is read
				// again after the callback.
				bool[] accept = new bool[1] {this.acceptAnyHostKey};

				// A configured trusted key replaces the acceptAnyHostKey starting value with the
				// result of the key comparison. The comparison happens only when both aj() results
				// are non-null.
				if (this.trustedHostKey != null)
				{
					iph81bu trustedKey = this.trustedHostKey.aj();
					iph81bu receivedKey = this.serverHostKey.aj();
					if (trustedKey != null && receivedKey != null)
					{
						accept[0] = trustedKey.Equals(receivedKey);
					}
				}

				// The hash bytes are taken as characters two at a time and joined with colons, so
				// six bytes for "a1b2c3" give "a1:b2:c3".
				byte[] hash = iph81co.a(8, iph81co.a(6, hostKeyData));
				string fingerprint = "";
				int index = 0;
				while (index < hash.Length)
				{
					fingerprint += (char) hash[index++];
					fingerprint += (char) hash[index++];
					if (index < hash.Length)
					{
						fingerprint = fingerprint + ":";
					}
				}

				if (this.acceptedFingerprint != null && this.acceptedFingerprint.Length > 0)
				{
					// Combines with OR, so a matching configured fingerprint accepts a key even
					// after the trusted-key comparison rejected it.
					accept[0] |= iph81co.c(fingerprint, this.acceptedFingerprint);
				}
				a1(hostKeyData, fingerprint, this.ue, accept);
				if (!accept[0])
				{
					throw new iph81a3(1030, "Server's host key has been rejected by user.");
				}
			}
			else
			{
				a0("Verifying that server's host key matches original.");
				iph81fn renegotiatedKey = new iph81fn(10, hostKeyData, "", "");

				iph81bu newKey = renegotiatedKey.aj();
				iph81bu originalKey = this.serverHostKey.aj();
				bool matches = false;
				if (newKey != null && originalKey != null)
				{
					matches = newKey.Equals(originalKey);
				}

				if (!matches)
				{
					throw new iph81a3(1030, "Server's host key was different during key renegotiation.");
				}
				a0("Verified server's host key matched original.");
			}

			// The stored value feeds z(), and a8() runs before the signature check, which uses
			// serverHostKey, the key algorithm in ue and ax().
			y(new iph81d1(1, reply.m()));
			byte[] signature = reply.m();
			a8();
			bool verified = a(this.serverHostKey, this.ue, signature, ax());
			if (!verified)
			{
				throw new iph81a3(1031, "Cannot verify server host key.");
			}

			a0("Diffie-Hellman key exchange complete. Calculating key sets.");

			// ag() runs here only when base.n is false; otherwise it is left to another path.
			bi();
			if (!base.n)
			{
				ag();
			}
		}

		protected internal override void ag()
		{
			a0("Sending new key packet to server. Setting client keys.");
			// Sends message 21 first, then sets the client keys from the negotiated fields; af()
			// sets the server-side set when the server's own message arrives.
			b(iph81d2.a(21), true);
			a(ao, base.aq, base.ap, uz, va, vd);
		}

		protected internal override void af()
		{
			a0("Received new key packet from server. Setting server keys.");
			b(ve, vg, vf, vh, vi, vj);
		}

		/// <summary>
		/// Starts with a "none" request (or an empty method name with a false flag when useNone is
		/// off). A reply of 52 ends at once. Otherwise the reply's method list drives a loop that
		/// tries, in this order of preference, public key, GSS-API, password, then
		/// keyboard-interactive, until a reply of 52 arrives. If no method applies, error 1032 is
		/// thrown with the server's list.
		/// </summary>
		protected internal void o(string service)
		{
			q("ssh-userauth");
			a0("Authenticating user for service \"" + service + "\".");
			iph81gs request = iph81d2.a(50);
			request.a(this.user, iph81co.pc);
			request.a(service, iph81co.pe);
			if (useNone)
			{
				request.a("none", iph81co.pe);
			}
			else
			{
				request.b("");
				request.a(false);
			}
			a0("Requesting user's authentication mechanism list from SSH host.");
			iph81gs response = b(request, new byte[] {52, 51});
			string methods = "";
			if (iph81d2.a(response) != 52)
			{
				methods = response.e();
			}
			// Indexes 2 to 5 stand for password, public key, keyboard-interactive and GSS-API;
			// index 0 is set but not read.
			bool[] tried = new bool[6];
			tried[0] = true;
			while (iph81d2.a(response) != 52)
			{
				string[] methodList = iph81co.d(methods, ",");
				string methodName = "Anonymous";
				request = iph81d2.a(50);
				request.a(this.user, iph81co.pc);
				request.a(service, iph81co.pe);
				// Public key runs only when ay() is non-zero; ay() equal to 1 selects iph81bh.ab,
				// and any other value selects iph81bh.ac.
				if (iph81co.a(methodList, "publickey") && ay() != 0 && !tried[3])
				{
					methodName = "Public key";
					a0("Attempting public key authentication.");
					byte[] publicKey = a3();
					string algorithm = iph81fi.d;
					if (ay() == 1)
					{
						algorithm = iph81bh.ab;
					}
					else
					{
						algorithm = iph81bh.ac;
					}
					request.a("publickey", iph81co.pe);
					request.a(false);
					request.b(algorithm);
					request.a(publicKey);
					// A first query with the flag false asks whether the key is acceptable. Only a
					// reply of 60 leads to the signed request, and a reply of 51 skips straight to
					// the failure check below.
					response = b(request, new byte[] {60, 51});
					if (iph81d2.a(response) == 60)
					{
						request = iph81d2.a(50);
						request.a(this.user, iph81co.pc);
						request.a(service, iph81co.pe);
						request.a("publickey", iph81co.pe);
						request.a(true);
						request.b(algorithm);
						request.a(publicKey);
						iph81gs signedData = new iph81gs();
						signedData.a(bh());
						// The signed data is bh() followed by the request's bytes from offset 5,
						// taken before the signature is appended. The signature therefore covers
						// every field written so far.
						signedData.b(request.a(5));
						a(request, signedData.l());
						response = b(request, new byte[] {52, 51});
					}
					if (doNotRepeatAuthMethods)
					{
						tried[3] = true;
					}
				}
				else if (iph81co.a(methodList, "gssapi-with-mic") && ak() == 5 && !tried[5])
				{
					methodName = "GSS-API with MIC";
					a0("Attempting GSS-API with MIC authentication.");
					request.a("gssapi-with-mic", iph81co.pe);
					KerberosContext kerberos = new KerberosContext();
					try
					{
						string realm = kerberosRealm;
						bool hasPassword = (an() != null && an().Length > 0);
						// The default realm is looked up only when no realm is configured and
						// either no target principal is set through b4() or a password is present.
						if ((realm == null || realm.Length == 0) && (b4() == null || b4().Length == 0 || hasPassword))
						{
							a0("Looking up default Kerberos Realm.");
							realm = kerberos.b(null);
						}
						if (realm != null && realm.Length != 0)
						{
							a0("Using Kerberos Realm '" + realm + "'.");
						}
						if (hasPassword)
						{
							// With a password, credentials are got for user@realm, so user "u" and
							// realm "R" give "u@R".
							kerberos.a(ap() + "@" + realm, null, an());
						}
						string[] mechanisms = iph81bh.a();
						// The mechanism list is written as a count followed by each mechanism
						// converted through iph81g5.
						request.f(mechanisms.Length);
						for (int index = 0; index < mechanisms.Length; index++)
						{
							iph81g5 mechanismOid = new iph81g5();
							mechanismOid.b(mechanisms[index]);
							request.a(mechanismOid.m());
						}
						string targetPrincipal = b4();
						if (targetPrincipal == null || targetPrincipal.Length == 0)
						{
							// Build default target principal based on host name and realm name.
							targetPrincipal = "host/" + this.bb() + "@" + realm;
						}
						a0("Acquiring client Kerberos credentials with service principal '" + targetPrincipal + "'.");
						kerberos.a(targetPrincipal);
						response = b(request, new byte[] {60, 51});
						if (iph81d2.a(response) == 60)
						{
							// Initialize Security Context / Server Token Exchange
							byte[] token = null, outputToken = null;
							bool repeatAuth = true;
							// kerberos.a returns true while another round is needed. Each round
							// sends the client token as message 61 and reads the server token from
							// a reply of 61; any other reply ends the exchange.
							while (repeatAuth)
							{
								a0("Calling InitializeSecurityContext." + (token != null ? " Server Token has " + token.Length + " bytes." : ""));
								repeatAuth = kerberos.a(targetPrincipal, kerberosDelegation, token, out outputToken);
								if (repeatAuth)
								{
									// Send client token to SSH server
									request = iph81d2.a(61);
									request.a(outputToken);
									response = b(request, new byte[] {61, 51});
									if (iph81d2.a(response) != 61)
									{
										a0("GSSAPI-WITH-MIC authentication failed - invalid server response");
										break;
									}
									token = response.m();
								}
							}
							// A final token left by the last round is still sent, through
							// d(request) instead of the b call used elsewhere.
							if (outputToken != null && outputToken.Length > 0)
							{
								request = iph81d2.a(61);
								request.a(outputToken);
								d(request);
							}
							a0("Authenticating with username '" + kerberos.d() + "'.");
							iph81gs micData = new iph81gs();

							// The MIC covers bh(), byte 50, the user, the service and the method
							// name, and is sent as message 66. Replies 52, 51 and 64 are accepted,
							// and only 52 is recorded as success through kerberos.b(true).
							micData.a(bh());
							micData.a((byte)50);
							micData.a(this.user, iph81co.pc);
							micData.a(service, iph81co.pe);
							micData.b("gssapi-with-mic");

							a0("Signing GSSAPI MIC packet.");

							byte[] mic = kerberos.a(micData.l());

							request = iph81d2.a(66);
							request.a(mic);
							response = b(request, new byte[] {52, 51, 64});
							if (iph81d2.a(response) == 52)
							{
								kerberos.b(true);
							}
							else
							{
								kerberos.b(false);
							}
						}
					}
					finally
					{
						// Dispose runs in finally, so the context is released even when a step
						// above throws.
						kerberos.Dispose();
					}
					if (doNotRepeatAuthMethods)
					{
						tried[5] = true;
					}
				}
				else if (iph81co.a(methodList, "password") && password != null && password.Length > 0 && !tried[2])
				{
					methodName = "Password"; // used for exceptions below
					a0("Attempting password authentication.");
					request.a("password", iph81co.pe);
					request.a(false);
					request.a(password, iph81co.pc);
					response = b(request, new byte[] {52, 51, 60});
					// A reply of 60 starts the password change: the new password is got through
					// the prompt callback with echo on, and a null answer becomes empty. The old
					// password is replaced only when the follow-up reply is not 51.
					if (iph81d2.a(response) == 60) // change password request
					{
						a0("SSHHost has requested that the user change their password.");
						string[] newPassword = new string[] {""};
						a("", "Please enter a new password.", "New password: ", newPassword, true);
						if (newPassword[0] == null) { newPassword[0] = ""; }
						a0("Requesting new user password.");
						request = iph81d2.a(50);
						request.a(this.user, iph81co.pc);
						request.a(service, iph81co.pe);
						request.a("password", iph81co.pe);
						request.a(true);
						request.a(this.password, iph81co.pc);
						request.a(newPassword[0], iph81co.pc);
						response = b(request, new byte[] {52, 51});
						if (iph81d2.a(response) != 51)
						{
							this.password = newPassword[0];
						}
					}
					if (doNotRepeatAuthMethods)
					{
						tried[2] = true;
					}
				}
				else if (iph81co.a(methodList, "keyboard-interactive") && !tried[4])
				{
					methodName = "Keyboard-Interactive"; // used for exceptions below
					a0("Attempting keyboard-interactive authentication.");
					request.a("keyboard-interactive", iph81co.pe);
					request.b("");
					request.b("");
					response = b(request, new byte[] {52, 60, 51});
					// Each round reads a name, an instruction, an ignored language tag and a
					// prompt count. It sends one answer per prompt, and with zero prompts it still
					// calls the callback once and returns a count of 0. The single-element answer
					// array is shared by all prompts of a round.
					while (iph81d2.a(response) == 60) // info request
					{
						String name = response.e(); // Name
						String instruction = response.e(); // Instruction
						response.e(); // Language tag -- ignored
						int promptCount = response.k(); // Num prompts
						String[] answer = new string[] {""};
						request = iph81d2.a(61);
						request.f(promptCount);
						if (promptCount == 0)
						{
							a(name, instruction, "", answer, false);
						}
						else
						{
							for (int index = 0; index < promptCount; index++)
							{
								String prompt = response.e();
								bool echo = response.b();
								a(name, instruction, prompt, answer, echo);
								if (answer[0] == null) { answer[0] = ""; }
								request.b(answer[0]);
							}
						}
						response = b(request, new byte[] {52, 60, 51});
					}
					if (doNotRepeatAuthMethods)
					{
						tried[4] = true;
					}
				}
				else
				{
					String message = "Cannot authenticate with provided credentials. The following authentication methods are available for this user: " + methods + ".";
					throw new iph81a3(1032, message);
				}
				// If we haven't returned success at this point, then the last authentication method failed.
				// If the server responded with our list of  allowed methods just update our list and try again.
				// Otherwise throw an exception, done.
				if (iph81d2.a(response) == 51)
				{
					methods = response.e();
					bool partialSuccess = response.b();
					if (!partialSuccess)
					{
						String failure = methodName + " authentication failed. The following authentication methods are available for this user: " + methods + ".";
						throw new iph81a3(1032, failure);
					}
				}
				a0(methodName + " authentication succeeded.");
			}
			a0("Successfully authenticated user for service \"" + service + "\".");
		}

		/// <summary>
		/// Character and pixel sizes share width and height. For example, 80 by 24 characters gives
		/// 80, 24, 0, 0, and 640 by 480 pixels gives 0, 0, 640, 480. A reply of 100 throws 1033.
		/// </summary>
		protected internal void a(iph81el channel, string terminalType, int width, int height, bool usePixels, string modes)
		{
			int channelId = channel.h();
			a0("Attempting to open " + terminalType + " terminal for channel [" + channelId + "].");
			iph81gs request = iph81d2.a(98);
			request.f(channel.j());
			request.b("pty-req");
			request.a(true);
			request.b(terminalType);
			request.f(!usePixels ? width : 0);
			request.f(!usePixels ? height : 0);
			request.f(usePixels ? width : 0);
			request.f(usePixels ? height : 0);
			request.b(modes);
			iph81gs response;
			response = b(request, new byte[] {99, 100});
			if (iph81d2.a(response) == 100)
			{
				String message = "Could not open " + terminalType + " terminal for channel [" + channelId + "].";
				throw new iph81a3(1033, message);
			}
			a0("Successfully opened " + terminalType + " terminal for channel [" + channelId + "].");
		}

		/// <summary>
		/// serviceName only labels log messages; with requestType "subsystem" and argument "sftp"
		/// it reads "sftp subsystem". The argument is written only when it is non-empty, so a
		/// request such as "shell" carries none.
		/// </summary>
		protected internal void a(iph81el channel, string requestType, string argument)
		{
			string serviceName = "";
			// construct extended type, if appropriate
			if (iph81co.c(requestType, "subsystem") && argument != null && argument.Length > 0)
			{
				serviceName = serviceName + argument + " ";
			}
			serviceName += requestType;
			int channelId = channel.h();
			a0("Attempting to start service \"" + serviceName + "\" on channel [" + channelId + "].");
			iph81gs request = iph81d2.a(98);
			request.f(channel.j());
			request.b(requestType);
			request.a(true);
			if (argument != null && argument.Length > 0)
			{
				request.b(argument);
			}
			iph81gs response;
			response = b(request, new byte[] {99, 100});
			if (iph81d2.a(response) == 100)
			{
				String message = "Channel request failed: could not start \"" + serviceName + "\".";
				throw new iph81a3(1033, message);
			}
			a0("Successfully started service \"" + serviceName + "\" on channel [" + channelId + "].");
		}

		/// <summary>
		/// Returns true for the messages handled here and leaves every other message to base.ah.
		/// </summary>
		protected internal override bool ah(iph81gs packet)
		{
			switch (iph81d2.a(packet))
			{
				// Message: SSH_MSG_KEXDH_REPLY
				case 31:
					// Message 31 is accepted only while base.m is 1, and handling it moves base.m
					// to 2, so a repeated reply is rejected with error 13003.
					if (base.m != 1)
					{
						String message = "Received unexpected message SSH_MSG_KEXDH_REPLY from server.";
						throw new iph81a3(13003, message);
					}
					b(packet);
					base.m = 2;
					break;
				// Message: SSH_MSG_USERAUTH_BANNER
				case 53:
					a0("Userauth banner: " + packet.a(iph81co.pc));
					break;
				case 64:
					// Two integers and a string form text such as "(3.7) text", which is reported
					// through de with code 1032.
					String error = "(" + packet.k() + "." + packet.k() + ") " + packet.a(iph81co.pc);
					de(1032, error);
					break;
				default:
					return base.ah(packet);
			}
			return true;
		}

		public override void dc(int code, string description)
		{
			if (this.connectionListener != null)
			{
				this.connectionListener.j(code, description);
			}
		}

		public override void v(string host, int port, string version, string extra)
		{
			if (this.connectionListener != null)
			{
				this.connectionListener.b(host, port, version);
			}
		}

		/// <summary>
		/// After notifying the listener, every key in the bj() table is removed, so the table is
		/// empty after a disconnect.
		/// </summary>
		public override void dd(int code, string description)
		{
			if (this.connectionListener != null)
			{
				this.connectionListener.k(code, description);
			}
			Hashtable table = bj();
			IEnumerator keys = iph81ep.b(table);
			while (keys.MoveNext())
			{
				string key = (string) keys.Current;
				table.Remove(key);
			}
		}

		public override void de(int code, string description)
		{
			if (this.connectionListener != null)
			{
				this.connectionListener.l(code, description);
			}
		}

		protected internal override void ai(iph81el channel)
		{
			if (connectionListener != null)
			{
				connectionListener.c("" + channel.h());
			}
		}

		protected internal override void b6(iph81el channel)
		{
			if (connectionListener != null)
			{
				connectionListener.b("" + channel.h());
			}
		}

		protected internal override void b7(iph81el channel, iph81gs data)
		{
			if (connectionListener != null)
			{
				connectionListener.a(channel.a(), data.m());
			}
		}

		/// <summary>
		/// The result array is passed through so the listener can set the reply outcome.
		/// </summary>
		protected internal override void b9(iph81el channel, string requestType, iph81gs data, bool[] result)
		{
			if (connectionListener != null)
			{
				connectionListener.a(channel.a(), requestType, data.l(), result);
			}
		}

		protected internal override void aj(iph81el channel, string requestType, iph81gs data)
		{
			if (connectionListener != null)
			{
				connectionListener.a(channel.a(), requestType, data.l());
			}
		}

		/// <summary>
		/// Without a debug listener, accept keeps the value computed in b(reply).
		/// </summary>
		protected internal virtual void a1(byte[] hostKey, string fingerprint, string keyAlgorithm, bool[] accept)
		{
			if (debugListener != null)
			{
				debugListener.a(hostKey, fingerprint, keyAlgorithm, accept);
			}
		}

		protected internal override void a0(string message)
		{
			if (debugListener != null)
			{
				debugListener.a(message);
			}
		}

		/// <summary>
		/// Without a debug listener, response keeps its starting value, so password changes and
		/// keyboard-interactive prompts send empty answers.
		/// </summary>
		protected internal virtual void a(string name, string instruction, string prompt, string[] response, bool echo)
		{
			if (debugListener != null)
			{
				debugListener.a(name, instruction, prompt, response, echo);
			}
		}

		private static byte[] reservedBytes = new byte[] {42};
	}
}
