/*
 * Typed value holders for decimals (BCD), ANSI strings, wide strings, cursors and timestamps, all
 * reading from and writing to a shared stream object. Each holder stores the stream generation it
 * last loaded. A read compares that number with the stream's current Generation and fetches fresh
 * data only when they differ, so repeated reads within one generation use a cached field. Setters
 * write only to the cache, clear the null flag and set FValueModified; the Push methods later hand
 * the cache to the stream. Each holder has a nested factory whose static constructor creates a
 * single shared instance and records the holder's type handle, and whose CreateValue builds a new
 * holder for a given value type.
 */
namespace Borland.Data
{
  using System;
  using System.Runtime;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;

  using Borland.Delphi;
  using Borland.Vcl;
  using System.Timers;

  #region Consts

  #endregion

  #region Types

  /// <summary>
  /// Holds one BCD decimal in CachedBcd. Reads refresh the cache lazily from FStream, and writes
  /// stay local until PushBcd runs.
  /// </summary>
  [TUnitName("Borland.Data.DBXCommon")]
  public class TDBXBcdValue : TDBXWritableValue
    {
        // Assembly local
    internal TBcd CachedBcd;


        #region Assembly local methods

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal override void PushBcd()
    {
      // Passes the cached decimal by reference to the stream; FStream is dereferenced without a
      // check, so a stream must be attached when this runs.
      FStream.SetBCD(this, ref CachedBcd);
    }


        #endregion

        #region Methods

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override bool IsNull()
    {
      // Reloads only when the stream has moved to a new generation; with no stream attached, the
      // null flag from the last load or set stands.
      if (!ReferenceEquals(FStream, null) && FGeneration != FStream.Generation)
      {
        FStream.GetBcd(this, ref CachedBcd, ref FLastWasNull);
        FGeneration = FStream.Generation;
      }
      // FLastWasNull is an integer flag, and any nonzero value means the stream reported null.
      return FLastWasNull != 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override TBcd GetBcd()
    {
      TBcd result = new TBcd();
      result.__Initialize__();
      // Uses the same refresh as IsNull, so calling IsNull first and GetBcd second (or the
      // reverse) costs one stream fetch per generation, not two.
      if (!ReferenceEquals(FStream, null) && FGeneration != FStream.Generation)
      {
        FStream.GetBcd(this, ref CachedBcd, ref FLastWasNull);
        FGeneration = FStream.Generation;
      }
      // Returns the cache, which may hold a value from SetBcd that has not been pushed yet.
      result = CachedBcd;
      result.cat();
      return result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override unsafe void SetBcd(
        [In]TBcd Value)
    {
      // Setting a value clears the null state at once; the stream itself is untouched until
      // PushBcd.
      FLastWasNull = 0;

      // Writes into the CachedBcd field through a pinned pointer, and marks the value modified so
      // a later push knows there is pending data.
      fixed (TBcd* pValue = &this.CachedBcd)
      {
        *pValue = Value;
        (*pValue).cat();
        FValueModified = true;
      }
    }
    #endregion
        #region Assembly local methods

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected internal TDBXBcdValue(
        TDBXValueType ValueType) 
	        : base(ValueType)
    {
      // Initializes the cache before any read, because GetBcd returns CachedBcd even when no
      // stream has ever filled it.
      CachedBcd.__Initialize__();
    }


        #endregion

    #region BcdValueType

    /// <summary>
    /// Factory for TDBXBcdValue; its shared instance is what callers use to build decimal holders.
    /// </summary>
    [ComVisible(false)]
    [CLSCompliant(false)]
    public class BcdValueType : Borland.Data.TDBXWritableValue.TDBXWritableValueFactory
    {
      /// <summary>
      /// Assigned once by the static constructor below.
      /// </summary>
      public static TDBXBcdValue.BcdValueType BcdValueTypeInstance;

          #region Methods

      [MethodImpl(MethodImplOptions.NoInlining)]
      public BcdValueType()
        : base()
      {
        // Records which concrete class this factory produces.
        FInstanceTypeHandle = typeof(TDBXBcdValue).TypeHandle;
        // Links this factory to the base factory's oObj as its class parent.
        this.FClassParent = TDBXWritableValue.TDBXWritableValueFactory.oObj;

      }

          #endregion


      #region Class constructor / destructor

      [MethodImpl(MethodImplOptions.NoInlining)]
      static BcdValueType()
      {
        // Creates the shared instance first, then forces TDBXBcdValue's static constructor, which
        // in turn runs the DBXCommon unit initializer.
        BcdValueTypeInstance = new TDBXBcdValue.BcdValueType();

        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TDBXBcdValue).TypeHandle);
      }

      #endregion
          #region Virtual methods
      [MethodImpl(MethodImplOptions.NoInlining)]
      protected internal virtual Object CreateValue(TDBXValueType ValueType)
      {
        // Each call returns a new holder bound to the given value type; holders are not reused.
        Object result = new TDBXBcdValue(ValueType);
        return result;
      }

          #endregion
    }

    #endregion
    #region Class constructor / destructor

    [MethodImpl(MethodImplOptions.NoInlining)]
    static TDBXBcdValue()
    {
            // Runs the DBXCommon unit's class constructor before this type is first used, so
            // unit-level setup is in place before any decimal holder exists.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Data.Units.DBXCommon).TypeHandle);
    }
    #endregion
  }

  #endregion
}

namespace AnsiStrings
{
  using System;
  using System.Runtime;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;

  using Borland.Delphi;
  using Borland.Vcl;
  using System.Timers;

  #region Assembly local types

  /// <summary>
  /// Treats the byte buffer as ANSI text. On refresh it drops one trailing zero byte, so the
  /// terminator never shows up in the returned string.
  /// </summary>
  internal class AnsiStringValue : Borland.Data.TDBXByteArrayValue
    {
        // Assembly local

        #region Assembly local methods

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal void RefreshBytes()
    {
      // Refreshes only on a generation change; otherwise FBytes keeps the bytes from the last
      // load.
      if (!ReferenceEquals(FStream, null) && FGeneration != FStream.Generation)
      {
        // Length and null state come first, so the buffer can be sized before the bytes are
        // copied.
        FStream.GetByteLength(this, ref FLen, ref FLastWasNull);
        FGeneration = FStream.Generation;
              
        
        // A null value becomes an empty array rather than a null reference.
        if (FLastWasNull != 0)
          FBytes = new System.Byte[0];
        else
        {
          // Allocates exactly FLen bytes and copies the whole value from offset 0.
          FBytes = new System.Byte[(int)FLen];
          GetBytes(0, FBytes, 0, FLen);
          // For example, bytes 'A','B',0 with FLen 3 shrink to 'A','B'. Only one zero is removed,
          // and FLen stays 3.
          if ((FLen > 0) && (FBytes[FLen - 1] == 0))
            System.Array.Resize(ref FBytes, (int)FLen - 1);
          FGeneration = FStream.Generation;
        }
          
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected internal AnsiStringValue(
        Borland.Data.TDBXValueType ValueType)
        :
		base(ValueType)
    {
    }


        #endregion

        #region Methods

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void Dispose()
    {
      // Disposed_ makes repeat calls do nothing; the buffer reference is dropped before the base
      // cleanup.
      if (Disposed_ == false)
      {
        FBytes = null;
        base.Dispose();
        Disposed_ = true;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override bool IsNull()
    {
      // Null state is known only after a refresh, so IsNull triggers the same fetch as
      // GetAnsiString.
      RefreshBytes();
      return FLastWasNull != 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override String GetAnsiString()
    {
      RefreshBytes();
      // Converts the terminator-free buffer produced by RefreshBytes.
      String result = Borland.Data.TDBXPlatform.BytesToStr(FBytes);
      return result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void SetAnsiString(
        [In]String Value)
    {
      // The byte count passed is the string's character count, or zero for a null string.
      SetDynamicBytes(0, Borland.Data.TDBXPlatform.StrToBytes(Value), 0, (Value != null) ? Value.Length : 0);
    }
    #endregion


    #region Class constructor / destructor

    [MethodImpl(MethodImplOptions.NoInlining)]
    static AnsiStringValue()
    {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Data.Units.DBXCommon).TypeHandle);
    }
    #endregion
          #region AnsiStringValueType

    [ComVisible(false)]
    [CLSCompliant(false)]
    public class AnsiStringValueType : Borland.Data.TDBXByteArrayValue.TDBXByteArrayValueFactory
    {
      public static AnsiStringValue.AnsiStringValueType AnsiStringValueTypeInstance;

      #region Methods

      [MethodImpl(MethodImplOptions.NoInlining)]
      public AnsiStringValueType()
        : base()
      {
        FInstanceTypeHandle = typeof(AnsiStringValue).TypeHandle;
        this.FClassParent = Borland.Data.TDBXByteArrayValue.TDBXByteArrayValueFactory.oObj;

      }

      #endregion

      #region Class constructor / destructor

      [MethodImpl(MethodImplOptions.NoInlining)]
      static AnsiStringValueType()
      {
        AnsiStringValueTypeInstance = new AnsiStringValue.AnsiStringValueType();

        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AnsiStringValue).TypeHandle);
      }

      #endregion
    #region Virtual methods
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected internal virtual Object CreateValue(Borland.Data.TDBXValueType ValueType)
    {
      Object result = new AnsiStringValue(ValueType);
      return result;
    }

          #endregion
    }

    #endregion
  }

  #endregion

}

namespace WideStrings
{
  using System;
  using System.Runtime;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;

  using Borland.Delphi;
  using System.Timers;

  #region Assembly local types

  /// <summary>
  /// Stores text as UTF-16 little-endian bytes, two per character. On refresh it strips a trailing
  /// two-byte zero terminator.
  /// </summary>
  internal class WideStringValue : Borland.Data.TDBXByteArrayValue
    {
        // Assembly local

        #region Assembly local methods

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal void RefreshBytes()
    {
      if (!ReferenceEquals(FStream, null) && FGeneration != FStream.Generation)
      {
        // As in the ANSI holder, length and null state are fetched before any bytes.
        FStream.GetByteLength(this, ref FLen, ref FLastWasNull);
        // A null value becomes an empty array, so GetWideString returns an empty string.
        if (FLastWasNull != 0)
          FBytes = new System.Byte[0];
        else
        {
          FBytes = new System.Byte[(int)FLen];
          GetBytes(0, FBytes, 0, FLen);
          // For example, 'A',0,'B',0,0,0 (FLen 6) becomes 'A',0,'B',0. The check needs at least
          // two bytes and both final bytes zero.
          if ((FLen > 1) && (FBytes[FLen - 1] == 0) && (FBytes[FLen - 2] == 0))
            System.Array.Resize(ref FBytes, (int)FLen - 2);
        }
        // Set after either branch, so a null result is also cached for this generation.
        FGeneration = FStream.Generation;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected internal WideStringValue(
        Borland.Data.TDBXValueType ValueType)
        :
		base(ValueType)
    {
    }


        #endregion

        #region Methods

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void Dispose()
    {
      if (Disposed_ == false)
      {
        FBytes = null;
        base.Dispose();
        Disposed_ = true;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override bool IsNull()
    {
      RefreshBytes();
      return FLastWasNull != 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override String GetWideString()
    {
      RefreshBytes();
      int i;
      char vl;
      int totalBytes;
      String result;
      byte[] LBytes = FBytes;
      // A null buffer counts as zero bytes, giving an empty string.
      totalBytes = (LBytes != null) ? LBytes.Length : 0;
      // One character for each pair of bytes.
      System.Char[] chars = new System.Char[totalBytes / 2];
      int y = 0;
      for (i = 0; i < totalBytes; i = i + 2)
      {
          // The low byte comes first: bytes 0x16,0x04 combine to 0x0416.
          vl = (char)((LBytes[i + 1] << 8) + LBytes[i]);
		  chars[y] = vl;
		  y = y + 1;
      }
      // y is the number of characters actually built, one per byte pair.
      result = new String(chars, 0, y);
      return result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void SetWideString(
        [In]String Value)
    {
      int totalBytes;
      System.Char vl;
      int i;
      int j;
      byte[] LBytes;
      // A null string is treated as zero characters, giving an empty byte array.
      totalBytes = (Value != null) ? Value.Length : 0;
      // Two bytes per character; shifting left by one doubles the length.
      LBytes = new System.Byte[totalBytes << 1];
      i = 0;
      j = 0;
      for (i = 0; i < totalBytes; i++)
      {
        vl = (char)Value[i];
        // Low byte first, then high byte, mirroring GetWideString: character 0x0416 is written as
        // 0x16 then 0x04.
        LBytes[j] = (byte)(vl);
        j = j + 1;
        LBytes[j] = (byte)(vl >> 8);
        j = j + 1;
      }
      // The length passed is in bytes, so it is the character count times two.
      SetDynamicBytes(0, LBytes, 0, (Value != null) ? Value.Length << 1 : 0);
    }
    #endregion


    #region Class constructor / destructor

    [MethodImpl(MethodImplOptions.NoInlining)]
    static WideStringValue()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Data.Units.DBXCommon).TypeHandle);
    }
    #endregion
          #region WideStringValueType

    /// <summary>
    /// Factory for WideStringValue, built the same way as the ANSI factory.
    /// </summary>
    [ComVisible(false)]
    [CLSCompliant(false)]
    public class WideStringValueType : Borland.Data.TDBXByteArrayValue.TDBXByteArrayValueFactory
    {
      public static WideStringValue.WideStringValueType WideStringValueTypeInstance;

     #region Methods

      [MethodImpl(MethodImplOptions.NoInlining)]
      public WideStringValueType()
        : base()
      {
        FInstanceTypeHandle = typeof(WideStringValue).TypeHandle;
        this.FClassParent = Borland.Data.TDBXByteArrayValue.TDBXByteArrayValueFactory.oObj;

      }

          #endregion


      #region Class constructor / destructor

      [MethodImpl(MethodImplOptions.NoInlining)]
      static WideStringValueType()
      {
        WideStringValueTypeInstance = new WideStringValue.WideStringValueType();

        // Forces WideStringValue's static constructor after the shared factory exists, which
        // chains on to the DBXCommon unit initializer.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WideStringValue).TypeHandle);
      }

      #endregion
          #region Virtual methods
      [MethodImpl(MethodImplOptions.NoInlining)]
      protected internal virtual Object CreateValue(Borland.Data.TDBXValueType ValueType)
      {
        Object result = new WideStringValue(ValueType);
        return result;
      }
      #endregion
    }

    #endregion
  }

  #endregion

}

namespace Borland.Data
{
  using System;
  using System.Runtime;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;

  using Borland.Delphi;
  using Borland.Vcl;
  using System.Timers;

  #region Consts

  #endregion

  #region Types

  /// <summary>
  /// Cursor holder that keeps no data of its own; it always reports null, and pushing defers
  /// entirely to the base class.
  /// </summary>
  [TUnitName("Borland.Data.DBXCommon")]
  public class TDBXCursorValue : TDBXWritableValue
    {
        #region Assembly local methods

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal override void PushValue()
    {
      // Adds nothing beyond the inherited push.
      base.PushValue();
    }


        #endregion

        #region Methods

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override bool IsNull()
    {
      // Returns true whatever the stream holds; no stream call is made.
      bool result = true;
      return result;
    }
    #endregion

    #region CursorValueType

    [ComVisible(false)]
    [CLSCompliant(false)]
    public class CursorValueType : Borland.Data.TDBXWritableValue.TDBXWritableValueFactory
    {
      public static TDBXCursorValue.CursorValueType CursorValueTypeInstance;

     #region Methods

      [MethodImpl(MethodImplOptions.NoInlining)]
      public CursorValueType()
        : base()
      {
        FInstanceTypeHandle = typeof(TDBXCursorValue).TypeHandle;
        this.FClassParent = TDBXWritableValue.TDBXWritableValueFactory.oObj;

      }

          #endregion


      #region Class constructor / destructor

      [MethodImpl(MethodImplOptions.NoInlining)]
      static CursorValueType()
      {
        // Creates the shared cursor factory, then runs TDBXCursorValue's static constructor.
        CursorValueTypeInstance = new TDBXCursorValue.CursorValueType();

        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TDBXCursorValue).TypeHandle);
      }

      #endregion
          #region Virtual methods
      [MethodImpl(MethodImplOptions.NoInlining)]
      protected internal virtual Object CreateValue(TDBXValueType ValueType)
      {
        // Builds a new cursor holder for the given value type.
        Object result = new TDBXCursorValue(ValueType);
        return result;
      }
          #endregion
    }

    #endregion
    #region Class constructor / destructor

    [MethodImpl(MethodImplOptions.NoInlining)]
    static TDBXCursorValue()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Data.Units.DBXCommon).TypeHandle);
    }
    #endregion
    #region Assembly local methods

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected internal TDBXCursorValue(
        TDBXValueType ValueType) 
	        : base(ValueType)
    {
    }


        #endregion
  }

  /// <summary>
  /// Holds one SQL timestamp in CachedTimeStamp, using the same lazy generation-based refresh as
  /// the decimal holder but without pinning.
  /// </summary>
  [TUnitName("Borland.Data.DBXCommon")]
  public class TDBXTimeStampValue : TDBXWritableValue
    {
        // Assembly local
    internal TSQLTimeStamp CachedTimeStamp;


        #region Assembly local methods

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal override void PushTimeStamp()
    {
      // Hands the cached timestamp to the stream by reference; FStream must be attached.
      FStream.SetTimestamp(this, ref CachedTimeStamp);
    }


        #endregion

        #region Methods

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override bool IsNull()
    {
      // Fetches only when the stream's generation differs from the one last loaded.
      if (!ReferenceEquals(FStream, null) && FGeneration != FStream.Generation)
      {
        FStream.GetTimeStamp(this, ref CachedTimeStamp, ref FLastWasNull);
        FGeneration = FStream.Generation;
      }
      return FLastWasNull != 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override TSQLTimeStamp GetTimeStamp()
    {
      // Shares the refresh with IsNull, so either call order costs one fetch per generation.
      if (!ReferenceEquals(FStream, null) && FGeneration != FStream.Generation)
      {
        FStream.GetTimeStamp(this, ref CachedTimeStamp, ref FLastWasNull);
        FGeneration = FStream.Generation;
      }
      // Returns the cache, which may be a set but unpushed value.
      TSQLTimeStamp result = CachedTimeStamp;
      return result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void SetTimeStamp(
        [In]TSQLTimeStamp Value)
    {
      // Clears null, stores the value locally, and flags it modified; the stream is updated only
      // by PushTimeStamp.
      FLastWasNull = 0;
      CachedTimeStamp = Value;
      FValueModified = true;
    }
    #endregion


    #region Class constructor / destructor

    [MethodImpl(MethodImplOptions.NoInlining)]
    static TDBXTimeStampValue()
    {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Data.Units.DBXCommon).TypeHandle);
    }
    #endregion
          #region TimeStampValueType

    [ComVisible(false)]
    [CLSCompliant(false)]
    public class TimeStampValueType : Borland.Data.TDBXWritableValue.TDBXWritableValueFactory
    {
      public static TDBXTimeStampValue.TimeStampValueType TimeStampValueTypeInstance;

     #region Methods

      [MethodImpl(MethodImplOptions.NoInlining)]
      public TimeStampValueType()
        : base()
      {
        FInstanceTypeHandle = typeof(TDBXTimeStampValue).TypeHandle;
        this.FClassParent = TDBXWritableValue.TDBXWritableValueFactory.oObj;

      }

          #endregion


      #region Class constructor / destructor

      [MethodImpl(MethodImplOptions.NoInlining)]
      static TimeStampValueType()
      {
        // Creates the shared timestamp factory, then runs TDBXTimeStampValue's static constructor,
        // which chains on to the DBXCommon unit initializer.
        TimeStampValueTypeInstance = new TDBXTimeStampValue.TimeStampValueType();

        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TDBXTimeStampValue).TypeHandle);
      }

      #endregion
          #region Virtual methods
      [MethodImpl(MethodImplOptions.NoInlining)]
      protected internal virtual Object CreateValue(TDBXValueType ValueType)
      {
        // Builds a new timestamp holder for the given value type.
        Object result = new TDBXTimeStampValue(ValueType);
        return result;
      }

          #endregion
    }

    #endregion
    #region Assembly local methods

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected internal TDBXTimeStampValue(
        TDBXValueType ValueType) 
	        : base(ValueType)
    {
    }


        #endregion
  }

  #endregion
}
