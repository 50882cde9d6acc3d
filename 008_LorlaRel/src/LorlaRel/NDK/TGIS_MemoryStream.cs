/*
 * Wraps TMemoryStream with a once-only Dispose that runs a doDestroy hook, guarded by its own
 * Disposed_ flag. MemoryStreamMeta keeps a shared Instance and builds streams with the
 * parameterless constructor.
 */
namespace LorlaRel.NDK
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using Borland.Delphi;
  using Borland.Vcl;
  
  [Borland.Delphi.TUnitName("LorlaRel.NDK.GisStreams")]
  public class TGIS_MemoryStream : TMemoryStream, System.IDisposable
  {
      /// <summary>
      /// Stays false until Dispose has run doDestroy; after that, further Dispose calls do nothing.
      /// </summary>
      protected internal bool Disposed_;
      [MethodImpl(MethodImplOptions.NoInlining)]
      protected internal virtual void doDestroy()
      {
      }
      
      /// <summary>
      /// Calls only doDestroy and then sets the flag. If doDestroy throws, the flag stays false and
      /// the next Dispose runs it again.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual void Dispose()
      {
          if (!Disposed_)
          {
              doDestroy();
              Disposed_ = true;
          }
      }
      
      [ComVisible(false)]
      [CLSCompliant(false)]
      public class MemoryStreamMeta : TMemoryStream.jc
      {
          public static MemoryStreamMeta Instance;
          [MethodImpl(MethodImplOptions.NoInlining)]
          static MemoryStreamMeta()
          {
              Instance = new MemoryStreamMeta();
              System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TGIS_MemoryStream).TypeHandle);
          }
          
          [MethodImpl(MethodImplOptions.NoInlining)]
          public MemoryStreamMeta()
          {
              FInstanceTypeHandle = typeof(TGIS_MemoryStream).TypeHandle;
              // FClassParent takes the value of TMemoryStream.jc.bwh.
              FClassParent = Borland.Vcl.TMemoryStream.jc.bwh;
          }
          
          [MethodImpl(MethodImplOptions.NoInlining)]
          public virtual object CreateInstance()
          {
              object result = default;
              result = new TGIS_MemoryStream();
              return result;
          }
      }
      
      /// <summary>
      /// Makes sure the GisStreams unit is initialised before this type.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      static TGIS_MemoryStream()
      {
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisStreams).TypeHandle);
      }
      
      [MethodImpl(MethodImplOptions.NoInlining)]
      public TGIS_MemoryStream()
      {
      }
  }
}
