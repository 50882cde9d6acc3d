/*
 * Wraps TFileStream with a dispose path that runs a doDestroy hook once, before the base stream is
 * disposed. Disposed_, which this class reads but does not declare, guards against repeat calls.
 * The nested FileStreamMeta mirrors the three constructors with matching CreateInstance overloads.
 * The static constructors make sure the GisStreams unit is initialised first.
 */
namespace LorlaRel.NDK
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using Borland.Delphi;
  using Borland.Vcl;
  
  [Borland.Delphi.TUnitName("LorlaRel.NDK.GisStreams")]
  public class TGIS_FileStream : TFileStream
  {
      /// <summary>
      /// Empty hook for subclasses; Dispose calls it before base.Dispose.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      protected internal virtual void doDestroy()
      {
      }
      
      /// <summary>
      /// Disposed_ is set only after base.Dispose returns. If doDestroy or base.Dispose throws, the
      /// flag stays false and a later call runs doDestroy again.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public override void Dispose()
      {
          if (!Disposed_)
          {
              doDestroy();
              base.Dispose();
              Disposed_ = true;
          }
      }
      
      /// <summary>
      /// The static constructor builds Instance, then forces TGIS_FileStream's class constructor.
      /// The instance constructor stores this type's handle and puts the value of
      /// TFileStream.je.bwj in FClassParent.
      /// </summary>
      [ComVisible(false)]
      [CLSCompliant(false)]
      public class FileStreamMeta : TFileStream.je
      {
          public static FileStreamMeta Instance;
          [MethodImpl(MethodImplOptions.NoInlining)]
          static FileStreamMeta()
          {
              Instance = new FileStreamMeta();
              System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TGIS_FileStream).TypeHandle);
          }
          
          [MethodImpl(MethodImplOptions.NoInlining)]
          public FileStreamMeta()
          {
              FInstanceTypeHandle = typeof(TGIS_FileStream).TypeHandle;
              FClassParent = Borland.Vcl.TFileStream.je.bwj;
          }
          
          [MethodImpl(MethodImplOptions.NoInlining)]
          public virtual object CreateInstance([In] string AFileName, [In] ushort Mode)
          {
              object result = default;
              result = new TGIS_FileStream(AFileName, Mode);
              return result;
          }
          
          [MethodImpl(MethodImplOptions.NoInlining)]
          public virtual object CreateInstance([In] string AFileName, [In] ushort Mode, [In] uint Rights)
          {
              object result = default;
              result = new TGIS_FileStream(AFileName, Mode, Rights);
              return result;
          }
          
          [MethodImpl(MethodImplOptions.NoInlining)]
          public virtual object CreateInstance([In] System.IO.Stream AHandle)
          {
              object result = default;
              result = new TGIS_FileStream(AHandle);
              return result;
          }
      }
      
      /// <summary>
      /// Runs the GisStreams unit's class constructor before this type is set up.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      static TGIS_FileStream()
      {
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisStreams).TypeHandle);
      }
      
      [MethodImpl(MethodImplOptions.NoInlining)]
      public TGIS_FileStream([In] string AFileName, [In] ushort Mode) : 
              base(AFileName, Mode)
      {
      }
      
      [MethodImpl(MethodImplOptions.NoInlining)]
      public TGIS_FileStream([In] string AFileName, [In] ushort Mode, [In] uint Rights) : 
              base(AFileName, Mode, Rights)
      {
      }
      
      [MethodImpl(MethodImplOptions.NoInlining)]
      public TGIS_FileStream([In] System.IO.Stream AHandle) : 
              base(AHandle)
      {
      }
  }
}
