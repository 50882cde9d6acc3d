/*
 * Holds one shared database connection, in any of several forms, together with its connection
 * string and a reference count, and releases whichever forms are set when destroyed. The nested
 * info class records the holder's type handle and parent class info and can create new holders.
 * Its static constructor builds the single Instance and then forces the holder's static
 * constructor to run. That constructor in turn forces GisSharedConnections to initialize first.
 */
using System;
namespace DataAccess
{ /// <summary>
  /// Holder of shared database connections.
  /// </summary>
  internal class ConnectionHolder : LorlaRel.NDK.TGIS_BaseObjectDisposable
  {
    [System.CLSCompliant(false)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ConnectionHolderInfo : LorlaRel.NDK.TGIS_BaseObjectDisposable.BaseClassInfo
    {
      public static ConnectionHolder.ConnectionHolderInfo Instance;
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public ConnectionHolderInfo():base()
      {
        this.FInstanceTypeHandle = typeof(ConnectionHolder).TypeHandle;
        this.FClassParent = LorlaRel.NDK.TGIS_BaseObjectDisposable.BaseClassInfo.ClassInfo2;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      static ConnectionHolderInfo()
      {
        Instance = new DataAccess.ConnectionHolder.ConnectionHolderInfo();
        // Running the holder's class constructor here also initializes GisSharedConnections before
        // the info object is used.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ConnectionHolder).TypeHandle);
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public virtual object CreateInstance()
      {
        // The new holder starts with every connection field null and RefCount zero.
        object obj = new DataAccess.ConnectionHolder();
        return obj;
      }
    }
    protected internal string ConnectionString;
    protected internal int RefCount;
    protected internal Borland.Vcl._Connection Connection;
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal override void doDestroy()
    { 
      if ( this.Connection != null )
      { 
        // A connection whose State is nonzero is closed before its reference is dropped.
        if ( this.Connection.State != 0 ) 
        {
          this.Connection.Close();
        }

        this.Connection = null;
      }
      if ( this.SqlConnection != null)
      {
        this.SqlConnection.Close();
        // FreeObject takes its argument by ref as object, so the field goes through a local and is
        // cast back, which keeps the field null if FreeObject clears the local.
        object v_o = this.SqlConnection;
        LorlaRel.NDK.Units.GisDefs.FreeObject(
           ref v_o
        );
        this.SqlConnection = ( v_o as Borland.Vcl.TSQLConnection );
      }
      if ( this.AnyConnection != null )
      {
        this.AnyConnection.Close();
        object v_o = this.AnyConnection;
        LorlaRel.NDK.Units.GisDefs.FreeObject(
           ref v_o
        );
        this.AnyConnection = ( v_o as LorlaRel.NDK.TGIS_AnyConnection );
      }
      
      if ( this.ProviderConnection != null )
      {
        // The provider connection is disposed directly rather than through FreeObject.
        this.ProviderConnection.Dispose();
        this.ProviderConnection = null;
      }
      // Base teardown runs only after every held connection form has been released.
      base.doDestroy();
    }
    
    protected internal Borland.Vcl.TSQLConnection SqlConnection;
    
    protected internal LorlaRel.NDK.TGIS_AnyConnection AnyConnection;
    
    protected internal System.Data.Common.DbConnection ProviderConnection;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static ConnectionHolder()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisSharedConnections).TypeHandle);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public ConnectionHolder():base()
    {
    }
  }
}
