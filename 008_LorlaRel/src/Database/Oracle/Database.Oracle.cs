/*
 * Wraps an Oracle OCI session behind the framework's generic connection type, and creates
 * connections through a registered factory. Open builds the environment, server, session and
 * describe handles in a fixed order. It then reads the server version, switches schema and pins
 * three named objects whose pointers are cached in preparedStatements. DescribeColumn and
 * DescribeParameter use those handles to turn OCI descriptor attributes into column buffers. Close
 * releases the per-session handles and doDestroy releases the environment, so handles are created
 * and freed in opposite order.
 */
using System.Runtime.CompilerServices;

namespace Database.Oracle
{
	internal class OracleConnection : LorlaRel.NDK.TGIS_AnyConnection
	{
		#region OracleConnectionFactory
		/// <summary>
		/// Factory that the framework's connection registry uses to build OracleConnection objects;
		/// it chains to the base factory through FClassParent.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class OracleConnectionFactory : LorlaRel.NDK.TGIS_AnyConnection.AnyConnectionFactory
		{
			/// <summary>
			/// Single shared factory, filled in by the static constructor below.
			/// </summary>
			public static OracleConnection.OracleConnectionFactory Instance;
			#region OracleConnectionFactory_Methods
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public OracleConnectionFactory()
			{
				// Records which concrete type this factory produces and links the base factory as
				// parent.
				this.FInstanceTypeHandle = typeof(OracleConnection).TypeHandle;
				this.FClassParent = LorlaRel.NDK.TGIS_AnyConnection.AnyConnectionFactory.Instance;
			}
			/// <summary>
			/// Creates the shared instance, then forces OracleConnection's static constructor,
			/// which in turn forces GisDbOci's, so the OCI bindings are initialized before any
			/// connection is made.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			static OracleConnectionFactory()
			{
				Instance = new OracleConnection.OracleConnectionFactory();
				RuntimeHelpers.RunClassConstructor(typeof(OracleConnection).TypeHandle);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override object CreateInstance()
			{
				object obj;
				obj = new OracleConnection();
				return obj;
			}
			#endregion OracleConnectionFactory_Methods
		}
		#endregion OracleConnectionFactory
		/// <summary>
		/// Environment and error handles live as long as the object and are freed only by
		/// FreeEnvironment; the service, server, session and describe handles live only between
		/// Open and Close.
		/// </summary>
		protected internal System.IntPtr envHandle;
		protected internal System.IntPtr errorHandle;
		protected internal System.IntPtr serviceHandle;
		protected internal System.IntPtr serverHandle;
		protected internal System.IntPtr sessionHandle;
		protected internal System.IntPtr statementHandle;
		/// <summary>
		/// Pinned object pointers returned by PrepareCursor during Open; each is also stored in
		/// preparedStatements under its name.
		/// </summary>
		protected internal System.IntPtr firstCursor;
		protected internal System.IntPtr secondCursor;
		protected internal System.IntPtr thirdCursor;
		/// <summary>
		/// Guards CreateEnvironment and FreeEnvironment so each runs at most once per cycle.
		/// </summary>
		protected internal bool environmentCreated;
		/// <summary>
		/// Makes Open and Close idempotent: a second Open or Close does nothing.
		/// </summary>
		protected internal bool isOpen;
		protected internal string serverVersion;
		/// <summary>
		/// Sorted cache from object name to the pinned pointer PrepareCursor returned;
		/// DescribeColumn looks names up here before pinning again.
		/// </summary>
		protected internal Borland.Vcl.TStringList preparedStatements;
		#region OracleConnection_Methods
		/// <summary>
		/// Creates the OCI environment and error handle once; Open calls it before allocating
		/// anything else, since every later handle is allocated from envHandle.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal void CreateEnvironment()
		{
			int a;
			uint f;
			if (!this.environmentCreated)
			{
				f = 3;
				// Status codes here are passed straight into EGIS_Exception rather than through
				// ThrowOciError, since no error handle exists yet to read details from.
				a = LorlaRel.NDK.Units.GisDbOci.OCIEnvCreate(ref this.envHandle, f, System.IntPtr.Zero, System.IntPtr.Zero, System.IntPtr.Zero, System.IntPtr.Zero, 0, System.IntPtr.Zero);
				if (a != 0)
				{
					throw new LorlaRel.NDK.EGIS_Exception(StringTable.StringLookup.GetString(581522), StringTable.StringLookup.GetString(581554), a);
				}
				a = LorlaRel.NDK.Units.GisDbOci.OCIHandleAlloc(this.envHandle, ref this.errorHandle, 2u, 0, System.IntPtr.Zero);
				if (a != 0)
				{
					throw new LorlaRel.NDK.EGIS_Exception(StringTable.StringLookup.GetString(581602), StringTable.StringLookup.GetString(581634), a);
				}
				// Set only after both handles succeed, so a failure leaves the flag false.
				this.environmentCreated = true;
			}
		}
		/// <summary>
		/// Frees the error handle before the environment it was allocated from, then zeroes both so
		/// a later CreateEnvironment starts fresh.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal void FreeEnvironment()
		{
			if (this.environmentCreated)
			{
				LorlaRel.NDK.Units.GisDbOci.OCIHandleFree(this.errorHandle, 2u);
				LorlaRel.NDK.Units.GisDbOci.OCIHandleFree(this.envHandle, 1u);
				this.errorHandle = System.IntPtr.Zero;
				this.envHandle = System.IntPtr.Zero;
				this.environmentCreated = false;
			}
		}
		/// <summary>
		/// Describes the named object a, reads its parameter descriptor and a reference attribute
		/// from it, pins the referenced object and returns the pinned pointer. Requires an open
		/// session and the describe handle from Open. The result is also added to
		/// preparedStatements under a, so DescribeColumn can reuse it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal unsafe System.IntPtr PrepareCursor(System.String a)
		{
			System.IntPtr b;
			System.IntPtr c;
			System.IntPtr e;
			System.IntPtr g;
			System.IntPtr h;
			int i;
			System.IntPtr j;
			i = default(int);
			h = default(System.IntPtr);
			// Converts the name to a native buffer; i receives its length in bytes for the
			// describe call.
			j = LorlaRel.NDK.Units.GisDbOci.AllocNativeString(a, ref i);
			try
			{
				LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCIDescribeAny(this.serviceHandle, this.errorHandle, j, (uint)i, 1, 0, 6, this.statementHandle), this.errorHandle);
			}
			finally
			{
				// The native name is freed in finally, so it is released even when ThrowOciError
				// throws.
				LorlaRel.NDK.Units.GisDbOci.FreeNativeBuffer(j);
			}
			// Reads the parameter descriptor from the describe handle into a pointer-sized value.
			LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCIAttrGet(this.statementHandle, 7u, ref h, System.IntPtr.Zero, 124u, this.errorHandle), this.errorHandle);
			g = (System.IntPtr)h;
			// Reads a reference from the parameter descriptor; it is the input to OCIObjectPin
			// below.
			LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCIAttrGet(g, 53u, ref h, System.IntPtr.Zero, 110u, this.errorHandle), this.errorHandle);
			e = (System.IntPtr)h;
			// A pointer-sized scratch cell receives the pinned object's address from OCIObjectPin.
			j = System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(nint));
			try
			{
				LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCIObjectPin(this.envHandle, this.errorHandle, e, System.IntPtr.Zero, 3, 10, 1, j), this.errorHandle);
				c = System.Runtime.InteropServices.Marshal.ReadIntPtr(j);
			}
			finally
			{
				System.Runtime.InteropServices.Marshal.FreeHGlobal(j);
			}
			b = c;
			// Caches the pointer by name; the sorted list keeps it findable with Find.
			this.preparedStatements.AddObject(a, (object)b);
			return b;
		}
		/// <summary>
		/// Teardown order matters: Close still needs errorHandle to report session errors, so
		/// FreeEnvironment runs after it, then the cache list is freed and the base class finishes.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal override void doDestroy()
		{
			System.Object a;
			this.Close();
			this.FreeEnvironment();
			a = this.preparedStatements;
			LorlaRel.NDK.Units.GisDefs.FreeObject(ref a);
			this.preparedStatements = a as Borland.Vcl.TStringList;
			base.doDestroy();
		}
		/// <summary>
		/// Starts with all handles zero and flags false, so Close and FreeEnvironment skip work on
		/// a never-opened connection.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public OracleConnection()
		{
			this.envHandle = System.IntPtr.Zero;
			this.errorHandle = System.IntPtr.Zero;
			this.serviceHandle = System.IntPtr.Zero;
			this.serverHandle = System.IntPtr.Zero;
			this.sessionHandle = System.IntPtr.Zero;
			this.statementHandle = System.IntPtr.Zero;
			this.environmentCreated = false;
			this.isOpen = false;
			this.preparedStatements = new Borland.Vcl.TStringList();
			// Sorting is required because DescribeColumn uses Find, which relies on a sorted list.
			this.preparedStatements.Sorted = true;
		}
		/// <summary>
		/// Opens the session once; calling it while open does nothing. Server, User, Password and
		/// Schema are read from the inherited connection settings.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void Open()
		{
			uint a;
			System.IntPtr b;
			int c = default(int);
			if (!this.isOpen)
			{
				// The environment may already exist from an earlier Open/Close cycle;
				// CreateEnvironment skips the work then.
				this.CreateEnvironment();
				LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCIHandleAlloc(this.envHandle, ref this.serviceHandle, 3u, 0, System.IntPtr.Zero), this.errorHandle);
				LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCIHandleAlloc(this.envHandle, ref this.serviceHandle, 3u, 0, System.IntPtr.Zero), this.errorHandle);
				LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCIHandleAlloc(this.envHandle, ref this.serverHandle, 8u, 0, System.IntPtr.Zero), this.errorHandle);
				LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCIHandleAlloc(this.envHandle, ref this.sessionHandle, 9u, 0, System.IntPtr.Zero), this.errorHandle);
				// Each string is copied to native memory, used in one OCI call and freed in
				// finally; c is reused for each length.
				b = LorlaRel.NDK.Units.GisDbOci.AllocNativeString(Server, ref c);
				try
				{
					LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCIServerAttach(this.serverHandle, this.errorHandle, b, c, 0u), this.errorHandle);
				}
				finally
				{
					LorlaRel.NDK.Units.GisDbOci.FreeNativeBuffer(b);
				}
				b = LorlaRel.NDK.Units.GisDbOci.AllocNativeString(User, ref c);
				try
				{
					LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCIAttrSet(this.sessionHandle, 9u, b, (uint)c, 22u, this.errorHandle), this.errorHandle);
				}
				finally
				{
					LorlaRel.NDK.Units.GisDbOci.FreeNativeBuffer(b);
				}
				b = LorlaRel.NDK.Units.GisDbOci.AllocNativeString(Password, ref c);
				try
				{
					LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCIAttrSet(this.sessionHandle, 9u, b, (uint)c, 23u, this.errorHandle), this.errorHandle);
				}
				finally
				{
					LorlaRel.NDK.Units.GisDbOci.FreeNativeBuffer(b);
				}
				// Attaches the server handle to the service context before the session starts.
				LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCIAttrSet(this.serviceHandle, 3u, this.serverHandle, 0u, 6u, this.errorHandle), this.errorHandle);
				// Credential mode 1 is the default; mode 2 is used only when User, Password and
				// Server are all empty.
				a = 1u;
				if (LorlaRel.NDK.Units.GisDefs.IsStringEmpty(User) && LorlaRel.NDK.Units.GisDefs.IsStringEmpty(Password) && LorlaRel.NDK.Units.GisDefs.IsStringEmpty(Server))
				{
					a = 2u;
				}
				LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCISessionBegin(this.serviceHandle, this.errorHandle, this.sessionHandle, a, 0u), this.errorHandle);
				// The started session is stored on the service context so later calls through
				// serviceHandle run in it.
				LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCIAttrSet(this.serviceHandle, 3u, this.sessionHandle, 0u, 7u, this.errorHandle), this.errorHandle);
				// Marked open before the version, schema and describe steps, so if one of them
				// throws Close can still release the session.
				this.isOpen = true;
				b = System.Runtime.InteropServices.Marshal.AllocHGlobal(1024);
				try
				{
					// Zeroing the first two bytes gives an empty string if the version call writes
					// nothing.
					System.Runtime.InteropServices.Marshal.WriteInt16(b, (short)0);
					LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCIServerVersion(this.serviceHandle, this.errorHandle, b, 1024u, 3), this.errorHandle);
					this.serverVersion = LorlaRel.NDK.Units.GisDbOci.ReadAnsiString(b);
				}
				finally
				{
					System.Runtime.InteropServices.Marshal.FreeHGlobal(b);
				}
				// Schema switching is best effort; SetSchema swallows its own errors.
				this.SetSchema(Schema);
				// The describe handle is created last, since PrepareCursor and the Describe
				// methods need it.
				LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCIHandleAlloc(this.envHandle, ref this.statementHandle, 7u, 0, System.IntPtr.Zero), this.errorHandle);
				// Three objects, named by string-table entries, are pinned up front and cached.
				this.firstCursor = this.PrepareCursor(StringTable.StringLookup.GetString(581670));
				this.secondCursor = this.PrepareCursor(StringTable.StringLookup.GetString(581710));
				this.thirdCursor = this.PrepareCursor(StringTable.StringLookup.GetString(581764));
			}
		}
		/// <summary>
		/// Releases per-session handles; environment and error handles stay for reuse by a later
		/// Open.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void Close()
		{
			if (this.isOpen)
			{
				if (this.statementHandle != System.IntPtr.Zero)
				{
					LorlaRel.NDK.Units.GisDbOci.OCIHandleFree(this.statementHandle, 7u);
				}
				if (this.serviceHandle != System.IntPtr.Zero)
				{
					// The session is ended and the server detached while their handles are still
					// valid, and only then are the handles freed.
					LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCISessionEnd(this.serviceHandle, this.errorHandle, this.sessionHandle, 0u), this.errorHandle);
				}
				if (this.serverHandle != System.IntPtr.Zero)
				{
					LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCIServerDetach(this.serverHandle, this.errorHandle, 0u), this.errorHandle);
				}
				if (this.serverHandle != System.IntPtr.Zero)
				{
					LorlaRel.NDK.Units.GisDbOci.OCIHandleFree(this.serverHandle, 8u);
				}
				if (this.serviceHandle != System.IntPtr.Zero)
				{
					LorlaRel.NDK.Units.GisDbOci.OCIHandleFree(this.serviceHandle, 3u);
				}
				if (this.sessionHandle != System.IntPtr.Zero)
				{
					LorlaRel.NDK.Units.GisDbOci.OCIHandleFree(this.sessionHandle, 9u);
				}
				// Handles are zeroed so the null checks on a later Close skip them.
				this.statementHandle = System.IntPtr.Zero;
				this.sessionHandle = System.IntPtr.Zero;
				this.serverHandle = System.IntPtr.Zero;
				this.serviceHandle = System.IntPtr.Zero;
				this.isOpen = false;
			}
		}
		/// <summary>
		/// Returns a new query bound to this connection; the caller owns it and must free it, as
		/// SetSchema does.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public OciDataAccess.OciQuery CreateCommand(System.String a)
		{
			OciDataAccess.OciQuery b;
			b = new OciDataAccess.OciQuery(this, a);
			return b;
		}
		/// <summary>
		/// Describes the object named a and returns two attributes of its parameter descriptor: a
		/// 16-bit value in c and a pointer in b. Every failure throws through ThrowOciError, so the
		/// method returns true whenever it returns at all.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool DescribeParameter(System.String a, ref System.IntPtr b, ref System.Int32 c)
		{
			bool e;
			System.IntPtr i;
			System.IntPtr j;
			int k;
			System.IntPtr l;
			k = default(int);
			j = default(System.IntPtr);
			l = LorlaRel.NDK.Units.GisDbOci.AllocNativeString(a, ref k);
			try
			{
				LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCIDescribeAny(this.serviceHandle, this.errorHandle, l, (uint)k, 1, 0, 1, this.statementHandle), this.errorHandle);
			}
			finally
			{
				LorlaRel.NDK.Units.GisDbOci.FreeNativeBuffer(l);
			}
			LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCIAttrGet(this.statementHandle, 7u, ref j, System.IntPtr.Zero, 124u, this.errorHandle), this.errorHandle);
			i = (System.IntPtr)j;
			LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCIAttrGet(i, 53u, ref j, System.IntPtr.Zero, 102u, this.errorHandle), this.errorHandle);
			// Only the low 16 bits of the pointer-sized result are kept.
			c = (System.UInt16)j;
			LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCIAttrGet(i, 53u, ref j, System.IntPtr.Zero, 103u, this.errorHandle), this.errorHandle);
			b = (System.IntPtr)j;
			e = true;
			return e;
		}
		/// <summary>
		/// Fills column buffer e from parameter c (zero-based) of describe handle a with handle
		/// type b. Returns false without touching e when OCIParamGet fails; otherwise reads name,
		/// type code and size, then picks ValueKind, Length, Width and Scale by type code.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public unsafe bool DescribeColumn(System.IntPtr a, System.UInt32 b, System.Int32 c, Native.Oci.ColumnBuffer e)
		{
			int s = default(int);
			System.IntPtr u = default(System.IntPtr);
			ushort f;
			uint h;
			ushort i;
			ushort n;
			bool o;
			System.IntPtr p;
			int r;
			p = System.IntPtr.Zero;
			// OCI parameter positions are 1-based, so c=0 asks for position 1.
			r = LorlaRel.NDK.Units.GisDbOci.OCIParamGet(a, b, this.errorHandle, ref p, (uint)(c + 1));
			if (r != 0)
			{
				o = false;
			}
			else
			{
				System.IntPtr t;
				byte x;
				string y;
				sbyte w;
				t = System.Runtime.InteropServices.Marshal.AllocHGlobal(4);
				string z;
				string @as;
				try
				{
					// The name's byte length comes back in the 4-byte buffer t, and at most 512
					// bytes are read.
					LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCIAttrGet(p, 53u, ref u, t, 4u, this.errorHandle), this.errorHandle);
					h = (uint)System.Runtime.InteropServices.Marshal.ReadInt32(t);
					y = LorlaRel.NDK.Units.GisDbOci.ReadFixedAnsiString(u, (int)System.Math.Min((long)(ulong)h, 512L));
				}
				finally
				{
					System.Runtime.InteropServices.Marshal.FreeHGlobal(t);
				}
				s = 0;
				// s is reset before each read so a narrower attribute does not leave stale high
				// bytes; f gets the type code and n the data size.
				LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCIAttrGet(p, 53u, ref s, System.IntPtr.Zero, 2u, this.errorHandle), this.errorHandle);
				f = (System.UInt16)s;
				s = 0;
				LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCIAttrGet(p, 53u, ref s, System.IntPtr.Zero, 1u, this.errorHandle), this.errorHandle);
				n = (System.UInt16)s;
				// For codes 108 and 110 the two attribute names are joined into Description and
				// resolved to a pinned pointer; the switch below then sets ValueKind again, to
				// Object for 108 and Ref for 110.
				if (f == 108 || f == 110)
				{
					e.ValueKind = OciTypes.OciDataType.Object;
					s = 0;
					t = System.Runtime.InteropServices.Marshal.AllocHGlobal(4);
					try
					{
						LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCIAttrGet(p, 53u, ref u, t, 8u, this.errorHandle), this.errorHandle);
						h = (uint)System.Runtime.InteropServices.Marshal.ReadInt32(t);
						z = LorlaRel.NDK.Units.GisDbOci.ReadFixedAnsiString(u, (int)System.Math.Min((long)(ulong)h, 512L));
					}
					finally
					{
						System.Runtime.InteropServices.Marshal.FreeHGlobal(t);
					}
					s = 0;
					t = System.Runtime.InteropServices.Marshal.AllocHGlobal(4);
					try
					{
						LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCIAttrGet(p, 53u, ref u, t, 9u, this.errorHandle), this.errorHandle);
						h = (uint)System.Runtime.InteropServices.Marshal.ReadInt32(t);
						@as = LorlaRel.NDK.Units.GisDbOci.ReadFixedAnsiString(u, (int)System.Math.Min((long)(ulong)h, 512L));
					}
					finally
					{
						System.Runtime.InteropServices.Marshal.FreeHGlobal(t);
					}
					// The second name comes first, joined by a string-table separator, giving the
					// cache key.
					e.Description = @as + StringTable.StringLookup.GetString(581816) + z;
					// Reuses the cached pointer when found; s receives the list index from Find.
					if (this.preparedStatements.Find(e.Description, ref s))
					{
						e.Handle = (System.IntPtr)this.preparedStatements.get_Objects(s);
					}
					else
					{
						e.Handle = System.IntPtr.Zero;
					}
					// On a cache miss PrepareCursor pins the object and adds it to the cache, so
					// the next column of that type hits.
					if (e.Handle == System.IntPtr.Zero)
					{
						e.Handle = this.PrepareCursor(e.Description);
					}
					// Exact ordinal matches against two string-table names mark spatial geometry
					// or raster columns; other object names keep the default ParameterKind.
					if (System.String.CompareOrdinal(e.Description, StringTable.StringLookup.GetString(581822)) == 0)
					{
						e.ParameterKind = OciTypes.OciDataType.SpatialGeometry;
					}
					else
					{
						if (System.String.CompareOrdinal(e.Description, StringTable.StringLookup.GetString(581862)) == 0)
						{
							e.ParameterKind = OciTypes.OciDataType.SpatialRaster;
						}
					}
				}
				// i and w stay zero for every type except code 2, and are stored as Precision and
				// Flags at the end.
				i = 0;
				w = 0;
				switch (f)
				{
					// Codes 96 and 1 become strings one byte longer than the data size to hold a
					// terminator, e.g. n=30 gives Length 31.
					case 96:
					case 1:
						{
							e.Width = n;
							e.ValueKind = OciTypes.OciDataType.String;
							e.Length = (System.UInt16)(e.Width + 1);
							break;
						}
					// Reads precision into i and scale into w, then picks the narrowest type that
					// fits.
					case 2:
						{
							s = 0;
							LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCIAttrGet(p, 53u, ref s, System.IntPtr.Zero, 5u, this.errorHandle), this.errorHandle);
							i = (System.UInt16)s;
							s = 0;
							LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCIAttrGet(p, 53u, ref s, System.IntPtr.Zero, 6u, this.errorHandle), this.errorHandle);
							w = (sbyte)s;
							e.Width = i;
							// A precision above 255 keeps only its high byte, e.g. 9728 (0x2600)
							// becomes 38.
							if (i > 255u)
							{
								i >>= 8;
							}
							// Scale -127 with a nonzero precision: 0.30103 is log10(2), turning a
							// binary-digit precision into decimal digits, e.g. 126 gives
							// ceil(37.93)=38; Scale becomes 127 and the column is Float.
							if (w == -127 && i > 0u)
							{
								e.Width = (System.UInt16)(System.Convert.ToInt32(System.Math.Ceiling((System.Double)(0.30103 * (System.Double)i))));
							}
							else
							{
								// Precision 0 is taken as 38, and a scale of -127 with it becomes
								// 0, so precision 0 and scale -127 ends as Float because 38
								// exceeds 18.
								if (i == 0)
								{
									i = 38;
								}
								e.Width = i;
								if (w == -127)
								{
									w = 0;
								}
							}
							e.Scale = (System.UInt16)System.Math.Abs((int)w);
							if (i <= 0u && w == 0)
							{
								e.ValueKind = OciTypes.OciDataType.SmallInt;
								e.Length = 2;
							}
							else
							{
								// With scale 0, up to 9 digits fit a 4-byte integer and up to 18
								// an 8-byte one, e.g. precision 10 gives LargeInt; anything else
								// is an 8-byte Float.
								if (i <= 9u && w == 0)
								{
									e.ValueKind = OciTypes.OciDataType.Integer;
									e.Length = 4;
								}
								else
								{
									if (i <= 18u && w == 0)
									{
										e.ValueKind = OciTypes.OciDataType.LargeInt;
										e.Length = 8;
									}
									else
									{
										e.ValueKind = OciTypes.OciDataType.Float;
										e.Length = 8;
									}
								}
							}
							break;
						}
					case 12:
						{
							e.ValueKind = OciTypes.OciDataType.Date;
							e.Length = 7;
							break;
						}
					// Code 11 is a fixed 18-character row id with a terminator byte.
					case 11:
						{
							e.ValueKind = OciTypes.OciDataType.String;
							e.ParameterKind = OciTypes.OciDataType.RowId;
							e.Width = 18;
							e.Length = 19;
							break;
						}
					// Sizes above 4 give a width of ceil(1.34 × n), e.g. n=100 gives 134 and
					// Length 135; smaller sizes use the fixed 18-character form.
					case 104:
						{
							e.ValueKind = OciTypes.OciDataType.String;
							if (n > 4u)
							{
								e.ParameterKind = OciTypes.OciDataType.UniversalRowId;
								e.Width = (System.UInt16)(System.Convert.ToInt32(System.Math.Ceiling((System.Double)(1.34 * (System.Double)n))));
							}
							else
							{
								e.ParameterKind = OciTypes.OciDataType.RowId;
								e.Width = 18;
							}
							e.Length = (System.UInt16)(e.Width + 1);
							break;
						}
					// Length is the data size plus 2 bytes.
					case 23:
						{
							e.ValueKind = OciTypes.OciDataType.Raw;
							e.Length = (System.UInt16)(n + 2);
							e.Width = n;
							break;
						}
					// These kinds hold a pointer-sized locator or handle instead of the data, so
					// Length is the pointer size.
					case 8:
						{
							e.ValueKind = OciTypes.OciDataType.Long;
							e.Length = (System.UInt16)sizeof(nint);
							break;
						}
					case 24:
						{
							e.ValueKind = OciTypes.OciDataType.LongRaw;
							e.Length = (System.UInt16)sizeof(nint);
							break;
						}
					case 112:
						{
							e.ValueKind = OciTypes.OciDataType.Clob;
							e.Length = (System.UInt16)sizeof(nint);
							break;
						}
					case 113:
						{
							e.ValueKind = OciTypes.OciDataType.Blob;
							e.Length = (System.UInt16)sizeof(nint);
							break;
						}
					case 114:
						{
							e.ValueKind = OciTypes.OciDataType.BFile;
							e.Length = (System.UInt16)sizeof(nint);
							break;
						}
					case 115:
						{
							e.ValueKind = OciTypes.OciDataType.CFile;
							e.Length = (System.UInt16)sizeof(nint);
							break;
						}
					case 116:
						{
							e.ValueKind = OciTypes.OciDataType.Cursor;
							e.Length = (System.UInt16)sizeof(nint);
							break;
						}
					case 108:
						{
							e.ValueKind = OciTypes.OciDataType.Object;
							e.Length = (System.UInt16)sizeof(nint);
							break;
						}
					case 110:
						{
							e.ValueKind = OciTypes.OciDataType.Ref;
							e.Length = (System.UInt16)sizeof(nint);
							break;
						}
					case 189:
					case 188:
					case 232:
					case 190:
					case 187:
						{
							// The interval and timestamp codes share a width read from one
							// attribute; the inner switch picks the kind and Length is
							// pointer-sized.
							LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCIAttrGet(p, 53u, ref s, System.IntPtr.Zero, 16u, this.errorHandle), this.errorHandle);
							e.Width = (System.UInt16)s;
							switch (f)
							{
								case 189:
									{
										e.ValueKind = OciTypes.OciDataType.IntervalYearToMonth;
										break;
									}
								case 190:
									{
										e.ValueKind = OciTypes.OciDataType.IntervalDayToSecond;
										break;
									}
								case 187:
									{
										e.ValueKind = OciTypes.OciDataType.Timestamp;
										break;
									}
								case 188:
									{
										e.ValueKind = OciTypes.OciDataType.TimestampTz;
										break;
									}
								case 232:
									{
										e.ValueKind = OciTypes.OciDataType.TimestampLtz;
										break;
									}
							}
							e.Length = (System.UInt16)sizeof(nint);
							break;
						}
					// Codes 25 and 106 use the raw data size as Length.
					case 25:
						{
							e.ValueKind = OciTypes.OciDataType.VarBinary;
							e.Length = n;
							break;
						}
					case 106:
						{
							e.ValueKind = OciTypes.OciDataType.Label;
							e.Length = n;
							break;
						}
					// Codes 100 and 101 become 8-byte Float with Width 38 and Scale 127, keeping
					// the original kind in ParameterKind.
					case 100:
						{
							e.ValueKind = OciTypes.OciDataType.Float;
							e.ParameterKind = OciTypes.OciDataType.BinaryFloat;
							e.Length = 8;
							e.Width = 38;
							e.Scale = 127;
							break;
						}
					case 101:
						{
							e.ValueKind = OciTypes.OciDataType.Float;
							e.ParameterKind = OciTypes.OciDataType.BinaryDouble;
							e.Length = 8;
							e.Width = 38;
							e.Scale = 127;
							break;
						}
				}
				// x is a one-byte attribute used below for IsOwned.
				LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCIAttrGet(p, 53u, ref s, System.IntPtr.Zero, 7u, this.errorHandle), this.errorHandle);
				x = (byte)s;
				// Index is stored 1-based, matching the OCI position used above.
				e.Index = c + 1;
				e.Text = y;
				e.ColumnTypeCode = f;
				e.Offset = n;
				e.Precision = i;
				e.Flags = w;
				// IsOwned is true only when x is zero and the column name is not the given
				// string-table name.
				e.IsOwned = (x == 0 && System.String.CompareOrdinal(e.Text, StringTable.StringLookup.GetString(581904)) != 0 ? 1 : 0) != 0;
				o = true;
			}
			return o;
		}
		/// <summary>
		/// Runs a statement built from a string-table prefix plus a, but only when a is non-empty
		/// and differs from User by ordinal, case-sensitive comparison.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SetSchema(System.String a)
		{
			OciDataAccess.OciQuery b;
			if (!LorlaRel.NDK.Units.GisDefs.IsStringEmpty(a) && System.String.CompareOrdinal(User, a) != 0)
			{
				// Any failure is caught and dropped, so Open keeps going with the session's
				// current schema.
				try
				{
					b = this.CreateCommand(StringTable.StringLookup.GetString(581918) + a);
					try
					{
						// Status codes are checked against the query's own error handle; the query
						// is freed in finally whether or not it throws.
						LorlaRel.NDK.Units.GisDbOci.ThrowOciError(b.Execute(1), b.ErrorHandle);
					}
					finally
					{
						System.Object __temp_try_obj = b;
						LorlaRel.NDK.Units.GisDefs.FreeObject(ref __temp_try_obj);
						b = __temp_try_obj as OciDataAccess.OciQuery;
					}
				}
				catch (System.Exception)
				{
				}
			}
		}
		/// <summary>
		/// Calls OCITransStart on the session with the given arguments and throws on a nonzero
		/// status; needs an open session.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void CancelExecution()
		{
			LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCITransStart(this.serviceHandle, this.errorHandle, 30, 1u), this.errorHandle);
		}
		/// <summary>
		/// Commits the session's current transaction; a nonzero status throws through
		/// ThrowOciError.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Commit()
		{
			LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCITransCommit(this.serviceHandle, this.errorHandle, 0u), this.errorHandle);
		}
		/// <summary>
		/// Rolls back the session's current transaction; a nonzero status throws the same way.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Rollback()
		{
			LorlaRel.NDK.Units.GisDbOci.ThrowOciError(LorlaRel.NDK.Units.GisDbOci.OCITransRollback(this.serviceHandle, this.errorHandle, 0u), this.errorHandle);
		}
		/// <summary>
		/// Makes sure GisDbOci's static setup has run before any OCI call in this class.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static OracleConnection()
		{
			RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisDbOci).TypeHandle);
		}
		#endregion OracleConnection_Methods
	}
}
