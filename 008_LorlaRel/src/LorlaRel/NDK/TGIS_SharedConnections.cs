/*
 * Keeps a reference-counted pool of open database connections in a list of
 * DataAccess.ConnectionHolder entries, served by OpenADO, OpenDBX, OpenAny and OpenADONET and
 * released by the matching Close methods. Each Open method builds an upper-cased key from its
 * arguments and then works under the unit-level critical section. If a holder has an ordinally
 * equal key, it bumps that holder's RefCount and returns its connection; otherwise it creates,
 * opens and appends a new holder. Each Close method finds the holder by its connection object and
 * decrements RefCount, freeing and deleting the holder once the count drops to zero. Dispose frees
 * every holder still in the list.
 */
namespace LorlaRel.NDK {  
    using System;
    
    
    [Borland.Delphi.TUnitName("LorlaRel.NDK.GisSharedConnections")]
    public class TGIS_SharedConnections : Borland.Vcl.TList {
        /// <summary>
        /// Set after the first Dispose, so a repeated call neither frees the holders again nor
        /// calls base.Dispose twice.
        /// </summary>
        private bool Disposed_;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void Dispose() {
            if ( ! Disposed_) {
                int f = 0;
                // a becomes Count and the do-while walks b from 0 to Count-1. The a >= b test
                // skips the loop for an empty list, because a do-while would otherwise run once
                // with b = 0. Every loop in this class has the same shape.
                int a = Count - 1;
                int b = f;
                if (a >= b) {
                    a++;
                    do {
						DataAccess.ConnectionHolder c=this[b] as DataAccess.ConnectionHolder;
                        // FreeObject takes an object by ref, so the holder goes through the object
                        // local e and is cast back. The entry itself is not deleted here; the list
                        // goes away in base.Dispose.
                        object e = c;
                        LorlaRel.NDK.Units.GisDefs.FreeObject(ref e);
						c=e as DataAccess.ConnectionHolder;
                        b++;
                    }
                    while(b!=a);
                }
                base.Dispose();
                Disposed_ = true;
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Borland.Vcl._Connection OpenADO([System.Runtime.InteropServices.In] string _connect_string, [System.Runtime.InteropServices.In] string _user_name, [System.Runtime.InteropServices.In] string _password, [System.Runtime.InteropServices.In] int _options) {
            int a;
            int b;
            bool c;
			DataAccess.ConnectionHolder e;
            Borland.Vcl._Connection f;
            string h;
            string i;
            // Pos is 1-based and returns 0 when the text is absent. Only a match after the first
            // character sends the string through PrepareConnectString; a match at position 1, or
            // no match, leaves it merely trimmed.
            if (Borland.Delphi.Units.System.Pos(Resources2.Messages.Value(351354), _connect_string) > 1) {
                i = PrepareConnectString(Borland.Vcl.Units.SysUtils.Trim(_connect_string));
            }
            else {
                i = Borland.Vcl.Units.SysUtils.Trim(_connect_string);
            }
            
            // If StringFirst() is 1, this tests the first character, and Copy then keeps Length-2
            // characters starting at the second. So "abc" with its two quotes (5 characters)
            // becomes abc, and the last character is dropped without being checked.
            if (i[LorlaRel.NDK.Units.GisDefs.StringFirst() - 1] == '\"') {
                i = Borland.Delphi.Units.System.Copy(i, (LorlaRel.NDK.Units.GisDefs.StringFirst() + 1), ((i != null
                            ? i.Length
                            : 0) - 1 - LorlaRel.NDK.Units.GisDefs.StringFirst()));
            }
            
            
            // Lookup, creation and Add all run under the shared critical section, so two threads
            // cannot both miss the lookup and open two connections for one key.
            LorlaRel.NDK.Units.GisSharedConnections.CriticalSection().Enter();
            try {
                f = null;
                object n;
                // Both stored and searched keys are trimmed and upper-cased, which makes the
                // ordinal comparison below ignore case. The connection itself is still opened with
                // i in its original case.
                string o = Borland.Vcl.Units.SysUtils.Trim(i);
                
                string p;
                if (Borland.Delphi.Units.System.Length(o) != 0) {
                    p = o.ToUpper();
                }
                else {
                    p = "";
                }
                
                h = p;
                c = false;
                int w = 0;
                a = Count - 1;
                b = w;
                if (a >= b) {
                    a++;
                    do {
                        e = this[b] as DataAccess.ConnectionHolder;
                        // Only the first holder with an equal key is used. Its RefCount rises by
                        // one per successful Open, and the caller must undo that with one CloseADO
                        // of the returned object.
                        if (string.CompareOrdinal(e.ConnectionString, h) == 0) {
                            e.RefCount++;
                            c = true;
                            f = e.Connection;
                            break;
                        }
                        
                        b++;
                    }
                    while(b!=a);
                }
                
                
                if ( ! c) {
					// A new holder starts at RefCount 1 for this caller and is not in the list
					// yet.
					e=new DataAccess.ConnectionHolder();
					
					e.ConnectionString=h;
					e.RefCount=1;
					
					
					
					e.Connection=Borland.Vcl.CoConnection._Create(Borland.Vcl.CoConnection.CoConnectionClassInfo.Instance);
					try {
						// Add runs only after Open succeeds, so a failed open never leaves a
						// holder in the list for later calls to find.
						e.Connection.Open(i,_user_name,_password,0);
						
						f=e.Connection;
						Add(e);
					} catch ( System.Exception ) {
						// The unopened holder is freed and the original exception rethrown with
						// its stack trace. The outer finally still leaves the critical section.
						f = null;
						n = e;
						LorlaRel.NDK.Units.GisDefs.FreeObject(ref n);
						e=n as DataAccess.ConnectionHolder;
						throw;			
					} 
                }
            } finally {
                LorlaRel.NDK.Units.GisSharedConnections.CriticalSection().Leave();
            }
            return f;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CloseADO([System.Runtime.InteropServices.In] Borland.Vcl._Connection _conn) {
            if (LorlaRel.NDK.Units.GisSharedConnections.SharedConnections != null) {
                LorlaRel.NDK.Units.GisSharedConnections.CriticalSection().Enter();
                try {
                    // Returning inside the try still runs the finally, so the critical section is
                    // left.
                    if (_conn == null) {
                        return;
                    }
                    
                    
                    int f = 0;
                    int a = Count - 1;
                    int b = f;
                    if (a >= b) {
                        a++;
                        do {
							DataAccess.ConnectionHolder c=this[b] as DataAccess.ConnectionHolder;
                            // Matches by reference identity rather than by key, so the exact
                            // object returned by OpenADO must be passed in.
                            if ((object)c.Connection == (object)_conn) {
                                c.RefCount--;
                                // At zero or below, the holder is freed and its slot removed, so
                                // the next OpenADO with that key opens a new connection.
                                if (c.RefCount <= 0) {
                                    object e = c;
                                    LorlaRel.NDK.Units.GisDefs.FreeObject(ref e);
									c=e as DataAccess.ConnectionHolder;
                                    Delete(b);
                                }
                                
                                
                                
                                // The loop stops right after Delete. Going on would skip the item
                                // that moved into index b and run against the stale bound a.
                                break;
                            }
                            
                            b++;
                        }
                        while(b!=a);
                    }
                } finally {
                    LorlaRel.NDK.Units.GisSharedConnections.CriticalSection().Leave();
                }
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Borland.Vcl.TSQLConnection OpenDBX([System.Runtime.InteropServices.In] string _driver_name, [System.Runtime.InteropServices.In] string _get_driver_func, [System.Runtime.InteropServices.In] string _vendor_lib, [System.Runtime.InteropServices.In] string _library_name, [System.Runtime.InteropServices.In] bool _login_prompt, [System.Runtime.InteropServices.In] Borland.Vcl.TStrings _params) {
            LorlaRel.NDK.Units.GisSharedConnections.CriticalSection().Enter();
            int a;
            int b;
            int c;
            Borland.Vcl.TSQLConnection e;
            try {
                e = null;
                DataAccess.ConnectionHolder f;
                string h;
                bool i;
                object n;
                // BoolToStr with UseBoolStrs false yields "-1" or "0", so the login-prompt flag
                // enters the key as a number.
                string o = (((((((((((Borland.Vcl.Units.SysUtils.Trim(_driver_name) + Resources2.Messages.Value(351396)) + Borland.Vcl.Units.SysUtils.Trim(_get_driver_func)) + Resources2.Messages.Value(351402)) + Borland.Vcl.Units.SysUtils.Trim(_vendor_lib)) + Resources2.Messages.Value(351408)) + Borland.Vcl.Units.SysUtils.Trim(_library_name)) + Resources2.Messages.Value(351414)) + Borland.Vcl.Units.SysUtils.BoolToStr(_login_prompt, false)) + Resources2.Messages.Value(351420)) + Borland.Vcl.Units.SysUtils.Trim(_params.Text)));
                
                string p;
                if (Borland.Delphi.Units.System.Length(o) != 0) {
                    p = o.ToUpper();
                }
                else {
                    p = "";
                }
                
                h = p;
                i = false;
                int r = 0;
                b = Count - 1;
                a = r;
                if (b >= a) {
                    b++;
                    do {
                        f = this[a] as DataAccess.ConnectionHolder;
                        if (string.CompareOrdinal(f.ConnectionString, h) == 0) {
                            f.RefCount++;
                            i = true;
                            e = f.SqlConnection;
                            break;
                        }
                        
                        a++;
                    }
                    while(a!=b);
                }
                
                if ( ! i) {
                    f = new DataAccess.ConnectionHolder();
                    f.ConnectionString = h;
                    f.RefCount = 1;
                    
                    
                    
                    
                    
					
					// Created with no owner component, so nothing but this pool's holder refers to
					// it.
					f.SqlConnection=new Borland.Vcl.TSQLConnection(null);
					
					// The connection gets the untrimmed arguments, while the key was built from
					// trimmed ones.
					f.SqlConnection.DriverName=_driver_name;
					f.SqlConnection.GetDriverFunc=_get_driver_func;
					f.SqlConnection.VendorLib=_vendor_lib;
					f.SqlConnection.LibraryName=_library_name;
					f.SqlConnection.LoginPrompt=_login_prompt;
					
					int s = 0;
					c = _params.Count - 1;
					a = s;
					if (c >= a) {
						c++;
						do {
							// Each line is written through Values by name. A later duplicate name
							// therefore overwrites an earlier one on the connection, although the
							// key still contains both lines.
							f.SqlConnection.Params.set_Values(_params.get_Names(a),_params.get_Values(_params.get_Names(a)));
							a++;
						}
						while(a!=c);
					}
					try {
						f.SqlConnection.Open();
						
						e=f.SqlConnection;
						Add(f);
					} catch ( System.Exception ) {
						e = null;
						n = f;
						LorlaRel.NDK.Units.GisDefs.FreeObject(ref n);
						f=n as DataAccess.ConnectionHolder;
						throw;			
					} 
                }
            } finally {
                LorlaRel.NDK.Units.GisSharedConnections.CriticalSection().Leave();
            }
            return e;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CloseDBX([System.Runtime.InteropServices.In] Borland.Vcl.TSQLConnection _conn) {
            if (LorlaRel.NDK.Units.GisSharedConnections.SharedConnections != null) {
                LorlaRel.NDK.Units.GisSharedConnections.CriticalSection().Enter();
                try {
                    if (_conn == null) {
                        return;
                    }
                    
                    
                    int f = 0;
                    int a = Count - 1;
                    int b = f;
                    if (a >= b) {
                        a++;
                        do {
							DataAccess.ConnectionHolder c=this[b] as DataAccess.ConnectionHolder;
                            if (object.Equals(c.SqlConnection, _conn)) {
                                c.RefCount--;
                                if (c.RefCount <= 0) {
                                    object e = c;
                                    LorlaRel.NDK.Units.GisDefs.FreeObject(ref e);
									c=e as DataAccess.ConnectionHolder;
                                    Delete(b);
                                }
                                
                                
                                
                                break;
                            }
                            
                            b++;
                        }
                        while(b!=a);
                    }
                } finally {
                    LorlaRel.NDK.Units.GisSharedConnections.CriticalSection().Leave();
                }
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TGIS_AnyConnection OpenAny([System.Runtime.InteropServices.In] string _user_name, [System.Runtime.InteropServices.In] string _password, [System.Runtime.InteropServices.In] string _database, [System.Runtime.InteropServices.In] string _schema, [System.Runtime.InteropServices.In] Borland.Vcl.TStrings _params, [System.Runtime.InteropServices.In] [Borland.Delphi.TAliasType(typeof(TGIS_AnyConnection.AnyConnectionFactory))] TGIS_AnyConnection.AnyConnectionFactory _class) {
            LorlaRel.NDK.Units.GisSharedConnections.CriticalSection().Enter();
            int a;
            int b;
            int c;
            TGIS_AnyConnection e;
            try {
                e = null;
                DataAccess.ConnectionHolder f;
                string h;
                bool i;
                object n;
                string o = ((((((( Borland.Vcl.Units.SysUtils.Trim(_user_name) + Resources2.Messages.Value(351426)) + Borland.Vcl.Units.SysUtils.Trim(_password)) + Resources2.Messages.Value(351432)) + Borland.Vcl.Units.SysUtils.Trim(_database)) + Resources2.Messages.Value(351438)) + Borland.Vcl.Units.SysUtils.Trim(_schema)));
                
                string p;
                if (Borland.Delphi.Units.System.Length(o) != 0) {
                    p = o.ToUpper();
                }
                else {
                    p = "";
                }
                
                h = p;
                i = false;
                int r = 0;
                b = Count - 1;
                a = r;
                if (b >= a) {
                    b++;
                    do {
                        f = this[a] as DataAccess.ConnectionHolder;
                        if (string.CompareOrdinal(f.ConnectionString, h) == 0) {
                            f.RefCount++;
                            i = true;
                            e = f.AnyConnection;
                            break;
                        }
                        
                        a++;
                    }
                    while(a!=b);
                }
                
                if ( ! i) {
                    f = new DataAccess.ConnectionHolder();
                    f.ConnectionString = h;
                    f.RefCount = 1;
					f.AnyConnection=(_class.CreateInstance() as TGIS_AnyConnection);
					f.AnyConnection.User=_user_name;
					f.AnyConnection.Password=_password;
					// The database argument is stored in the connection's Server property.
					f.AnyConnection.Server=_database;
					f.AnyConnection.Schema=_schema;
					
					int s = 0;
					c = _params.Count - 1;
					a = s;
					if (c >= a) {
						c++;
						do {
							f.AnyConnection.Params.set_Values(_params.get_Names(a),_params.get_Values(_params.get_Names(a)));
							a++;
						}
						while(a!=c);
					}
					try {
						// e is set and the holder added only after Open returns; a failure frees
						// the holder and rethrows.
						f.AnyConnection.Open();
						e=f.AnyConnection;
						Add(f);
					} catch ( System.Exception ) {
						e = null;
						n = f;
						LorlaRel.NDK.Units.GisDefs.FreeObject(ref n);
						f=n as DataAccess.ConnectionHolder;
						throw;			
					} 
                }
            } finally {
                LorlaRel.NDK.Units.GisSharedConnections.CriticalSection().Leave();
            }
            return e;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CloseAny([System.Runtime.InteropServices.In] TGIS_AnyConnection _conn) {
            if (LorlaRel.NDK.Units.GisSharedConnections.SharedConnections != null) {
                LorlaRel.NDK.Units.GisSharedConnections.CriticalSection().Enter();
                try {
                    if (_conn == null) {
                        return;
                    }
                    
                    
                    int f = 0;
                    int a = Count - 1;
                    int b = f;
                    if (a >= b) {
                        a++;
                        do {
							DataAccess.ConnectionHolder c=this[b] as DataAccess.ConnectionHolder;
                            if (object.Equals(c.AnyConnection, _conn)) {
                                c.RefCount--;
                                if (c.RefCount <= 0) {
                                    object e = c;
                                    LorlaRel.NDK.Units.GisDefs.FreeObject(ref e);
									c=e as DataAccess.ConnectionHolder;
                                    Delete(b);
                                }
                                
                                
                                
                                break;
                            }
                            
                            b++;
                        }
                        while(b!=a);
                    }
                } finally {
                    LorlaRel.NDK.Units.GisSharedConnections.CriticalSection().Leave();
                }
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Data.Common.DbConnection OpenADONET([System.Runtime.InteropServices.In] string _connectString, [System.Runtime.InteropServices.In] string _provider, [System.Runtime.InteropServices.In] Borland.Vcl.TStrings _params) {
            // Key holds the provider name and Val the connect string; the pair is handed by ref to
            // CreateProviderConnection.
            NamePair.NamePairHolder a;
            a.Key = _provider;
            a.Val = _connectString;
            
            
            LorlaRel.NDK.Units.GisSharedConnections.CriticalSection().Enter();
            int b;
            int c;
            System.Data.Common.DbConnection e;
            try {
                e = null;
                DataAccess.ConnectionHolder f;
                string h;
                bool i;
                object n;
                string o = (Borland.Vcl.Units.SysUtils.Trim(a.Val) + Resources2.Messages.Value(351444) + Borland.Vcl.Units.SysUtils.Trim(a.Key) + Resources2.Messages.Value(351450));
                
                string p;
                if (Borland.Delphi.Units.System.Length(o) != 0) {
                    p = o.ToUpper();
                }
                else {
                    p = "";
                }
                
                h = p;
                i = false;
                int r = 0;
                b = Count - 1;
                c = r;
                if (b >= c) {
                    b++;
                    do {
                        f = this[c] as DataAccess.ConnectionHolder;
                        if (string.CompareOrdinal(f.ConnectionString, h) == 0) {
                            f.RefCount++;
                            i = true;
                            e = f.ProviderConnection;
                            break;
                        }
                        
                        c++;
                    }
                    while(c!=b);
                }
                
                
                
                if ( ! i) {
                    f = new DataAccess.ConnectionHolder();
                    f.ConnectionString = h;
                    f.RefCount = 1;
                    try {
                        // Creation and Open share one try. A provider error, already wrapped as
                        // EGIS_Exception, or an Open failure frees the holder and propagates.
                        f.ProviderConnection = CreateProviderConnection(ref a);
                        f.ProviderConnection.Open();
                        e = f.ProviderConnection;
                        Add(f);
                    } catch ( System.Exception ) {
                        e = null;
                        n = f;
                        LorlaRel.NDK.Units.GisDefs.FreeObject(ref n);
                        f = n as DataAccess.ConnectionHolder;
                        throw;
                    }
                }
            }
            finally {
                LorlaRel.NDK.Units.GisSharedConnections.CriticalSection().Leave();
            }
            return e;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CloseADONET([System.Runtime.InteropServices.In] System.Data.Common.DbConnection _conn) {
            if (LorlaRel.NDK.Units.GisSharedConnections.SharedConnections != null) {
                LorlaRel.NDK.Units.GisSharedConnections.CriticalSection().Enter();
                try {
                    if (_conn == null) {
                        return;
                    }
                    
                    
                    int f = 0;
                    int a = Count - 1;
                    int b = f;
                    if (a >= b) {
                        a++;
                        do {
							DataAccess.ConnectionHolder c=this[b] as DataAccess.ConnectionHolder;
                            if (object.Equals(c.ProviderConnection, _conn)) {
                                c.RefCount--;
                                if (c.RefCount <= 0) {
                                    object e = c;
                                    LorlaRel.NDK.Units.GisDefs.FreeObject(ref e);
									c=e as DataAccess.ConnectionHolder;
                                    Delete(b);
                                }
                                
                                
                                break;
                            }
                            
                            b++;
                        }
                        while(b!=a);
                    }
                } finally {
                    LorlaRel.NDK.Units.GisSharedConnections.CriticalSection().Leave();
                }
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static TGIS_SharedConnections() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisSharedConnections).TypeHandle);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TGIS_SharedConnections(): base() {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string PrepareConnectString([System.Runtime.InteropServices.In] string a) {
            int b;
            int c;
            int e;
            Borland.Vcl.TStringList f = new Borland.Vcl.TStringList();
            string h = default;
            TGIS_Tokenizer i;
            object n;
            object o;
            try {
                i = new TGIS_Tokenizer();
                try {
                    TGIS_Tokenizer r = i;
                    string s = a;
                    
                    char [] p=new char[1]; p[0]=';';
                    
                    // Execute splits s on the single delimiter ';' into i.Result.
                    r.Execute(s, p);
                    
                    
                    int t = 0;
                    c = i.Result.Count - 1;
                    b = t;
                    if (c >= b) {
                        c++;
                        do {
                            f.Add(i.Result.get_Strings(b));
                            b++;
                        }
                        while(b!=c);
                    }
                } finally {
                    // The tokenizer is freed even if Execute throws; its tokens have already been
                    // copied into f when it succeeds.
                    n = i;
                    LorlaRel.NDK.Units.GisDefs.FreeObject(ref n);
                    i=n as TGIS_Tokenizer;
                }
                
                // The value read under one resource name goes through GetPathAbsolute with an
                // empty base and is written under another. Writing through Values replaces that
                // name's entry or appends one if it is missing.
                f.set_Values(Resources2.Messages.Value(351456), LorlaRel.NDK.Units.GisDefs.GetPathAbsolute("", f.get_Values(Resources2.Messages.Value(351482))));
                
                
                int w = 0;
                e = f.Count - 1;
                b = w;
                if (e >= b) {
                    e++;
                    do {
                        // The first entry starts h and each later one is appended after the
                        // separator. For entries "A=1" and "B=2" with separator S, h becomes "A=1"
                        // + S + "B=2".
                        if (b == 0) {
                            h = f.get_Strings(b);
                        }
                        else {
                            h = ((h + Resources2.Messages.Value(351508)) + f.get_Strings(b));
                        }
                        
                        
                        b++;
                    }
                    while(b!=e);
                }
            } finally {
                // The string list is freed in every case; h is an already built string and is
                // returned unaffected.
                o = f;
                LorlaRel.NDK.Units.GisDefs.FreeObject(ref o);
                f=o as Borland.Vcl.TStringList;
            }
            
            return h;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static System.Data.Common.DbConnection CreateProviderConnection([System.Runtime.InteropServices.In] ref NamePair.NamePairHolder a) {
            System.Data.Common.DbConnection b = null;
            try {
                System.Data.Common.DbProviderFactory c=System.Data.Common.DbProviderFactories.GetFactory(a.Key);
                if (c != null) {
                    b = c.CreateConnection();
                }
                
                if (b != null) {
                    b.ConnectionString = a.Val;
                }
                
                
            } catch ( System.Exception ix ) {
                System.Exception e = ix;
                throw new EGIS_Exception(LorlaRel.NDK.Units.GisResource.GetLocalizedString(ref LorlaRel.NDK.Units.GisResource.GIS_RS_ERR_LAYERSQLERROR), e.Message, 0);
            }
            
            return b;
        }
        
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class SharedConnectionsClassInfo : Borland.Vcl.TList.ListClassInfo {
            public static TGIS_SharedConnections.SharedConnectionsClassInfo Instance;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public SharedConnectionsClassInfo() {
                FInstanceTypeHandle = typeof(TGIS_SharedConnections).TypeHandle;
                FClassParent = Borland.Vcl.TList.ListClassInfo.Instance;
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            static SharedConnectionsClassInfo() {
                // The singleton Instance is created first, and then the static constructor of
                // TGIS_SharedConnections is forced, which in turn initialises the unit type.
                Instance = new TGIS_SharedConnections.SharedConnectionsClassInfo();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TGIS_SharedConnections).TypeHandle);
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public virtual object CreateInstance() {
                object a = new TGIS_SharedConnections();
                return a;
            }
        }
    }
}
