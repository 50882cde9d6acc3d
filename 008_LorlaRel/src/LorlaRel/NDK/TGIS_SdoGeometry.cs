/*
 * Declares two data classes for the Native.Oci layer. TGIS_SdoGeometry is a plain holder of public
 * fields: a type code, a spatial reference id, an optional 3D point flagged by HasPoint, and
 * element-info and coordinate arrays, each with its own length field. Its Delphi-style object
 * methods all forward to Borland.Delphi.TObjectHelper. ColumnBuffer is a disposable that holds
 * column metadata and three unmanaged blocks, which it releases in doDestroy. Each class has a
 * nested metaclass with a singleton Instance and a CreateInstance factory, and each static
 * constructor runs the GisDbOci unit's class constructor.
 */
using System;
using System.Windows;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using LorlaRel.NDK;
using Native.Oci;
using Borland.Delphi;
namespace LorlaRel.NDK{
  [Borland.Delphi.TUnitName("LorlaRel.NDK.GisDbOci")]
  public class TGIS_SdoGeometry
  {
    /// <summary>
    ///   SdoGType.
    /// </summary>
    public int GType;
    /// <summary>
    ///   SdoSRID.
    /// </summary>
    public int Srid;
    /// <summary>
    ///   Point.
    /// </summary>
    public TGIS_Point3D Point;
    /// <summary>
    ///   Has point.
    /// </summary>
    public bool HasPoint;
    /// <summary>
    ///   ElemInfo.
    /// </summary>
    public int[] ElemInfo;
    /// <summary>
    ///   ElemInfoLen.
    /// </summary>
    public int ElemInfoLen;
    /// <summary>
    ///   Coords.
    /// </summary>
    public double[] Coords;
    /// <summary>
    ///   CoordsLen.
    /// </summary>
    public int CoordsLen;
        /// <summary>
        /// Returns the runtime metaclass of this object as computed by TObjectHelper; this and
        /// every other helper here carries NoInlining and only delegates.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.fz))]
        public Borland.Delphi.fz ClassType(
        ) 
        {
            return Borland.Delphi.TObjectHelper.ClassType(this);
        }
        /// <summary>
        /// Delegates disposal-style cleanup of this instance to TObjectHelper.Free.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Free() {
            Borland.Delphi.TObjectHelper.Free(this);
        }
    
        
        /// <summary>
        /// Looks up a field of this instance by name through TObjectHelper and returns it as an
        /// object rather than a raw address.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object FieldAddress([System.Runtime.InteropServices.In] string AName
        ) {
            return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
        }
    
        
        /// <summary>
        /// The static members take the metaclass as an explicit Self parameter in place of an
        /// instance, so they can be called through SdoGeometryClass.Instance without any geometry
        /// existing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Borland.Delphi.TMethodAttribute(4u)]
        public static string ClassName(TGIS_SdoGeometry.SdoGeometryClass Self) {
            return Borland.Delphi.TObjectHelper.ClassName(Self);
        }
    
        
        /// <summary>
        /// Compares the metaclass's class name with Name through TObjectHelper.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Borland.Delphi.TMethodAttribute(4u)]
        public static bool ClassNameIs(TGIS_SdoGeometry.SdoGeometryClass Self, [System.Runtime.InteropServices.In] string Name) {
            return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
        }
    
        /// <summary>
        /// Returns the parent metaclass reported by TObjectHelper for Self.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Borland.Delphi.TMethodAttribute(4u)]
        [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.fz))]
        public static Borland.Delphi.fz ClassParent(TGIS_SdoGeometry.SdoGeometryClass Self
        ) {
            return Borland.Delphi.TObjectHelper.ClassParent(Self);
        }
    
        /// <summary>
        /// Returns the System.Type that TObjectHelper associates with Self.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Borland.Delphi.TMethodAttribute(4u)]
        public static System.Type ClassInfo(TGIS_SdoGeometry.SdoGeometryClass Self
        ) {
            return Borland.Delphi.TObjectHelper.ClassInfo(Self);
        }
    
        /// <summary>
        /// True when Self is AClass or descends from it, as decided by TObjectHelper.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Borland.Delphi.TMethodAttribute(4u)]
        public static bool InheritsFrom(TGIS_SdoGeometry.SdoGeometryClass Self, Borland.Delphi.fz AClass) {
            return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
        }
    
        /// <summary>
        /// Resolves a method by name to a reflection MemberInfo rather than a code pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Borland.Delphi.TMethodAttribute(4u)]
        public static System.Reflection.MemberInfo MethodAddress(TGIS_SdoGeometry.SdoGeometryClass Self, [System.Runtime.InteropServices.In] string AName) {
            return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
        }
    
        /// <summary>
        /// The reverse of MethodAddress, mapping a MemberInfo back to its name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Borland.Delphi.TMethodAttribute(4u)]
        public static string MethodName(TGIS_SdoGeometry.SdoGeometryClass Self, System.Reflection.MemberInfo ACode) {
            return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
        }
    
        /// <summary>
        /// Passes Message by reference so TObjectHelper's dispatch can replace it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispatch(ref object Message) {
            Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
        }
        
        /// <summary>
        /// Forces the GisDbOci unit's static initialization to run before the first use of this
        /// type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static TGIS_SdoGeometry()
        
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisDbOci).TypeHandle);
        }
        
          [CLSCompliant(false)]
          [ComVisible(false)]
          public class SdoGeometryClass : Borland.Delphi.fz
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
                        public SdoGeometryClass() {
                            // Records which concrete type this metaclass describes.
                            FInstanceTypeHandle = typeof(TGIS_SdoGeometry).TypeHandle;
                        }            
            public static TGIS_SdoGeometry.SdoGeometryClass Instance;
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            static SdoGeometryClass()
            {
                // Instance is assigned before the outer class constructor runs, so it is already
                // set while the TGIS_SdoGeometry and GisDbOci static constructors execute.
                Instance = new TGIS_SdoGeometry.SdoGeometryClass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TGIS_SdoGeometry).TypeHandle);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual object CreateInstance(
            ) 
            {
                // A new geometry has GType and Srid at 0, HasPoint false, and ElemInfo and Coords
                // null with both lengths 0.
                object obj = new TGIS_SdoGeometry();
                return obj;
            }
        } 
    }
}
namespace Native.Oci
{
using System;
using System.Windows;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using LorlaRel.NDK;
using Borland.Delphi;

    /// <summary>
    /// Holds the metadata of one column plus unmanaged memory blocks it allocates or receives, and
    /// frees those blocks in doDestroy.
    /// </summary>
    internal class ColumnBuffer : LorlaRel.NDK.TGIS_BaseObjectDisposable
    {
        /// <summary>
        /// Frees each of the three blocks only when AssignedPtr reports it set, then zeroes all
        /// three, so a repeated call finds nothing to free. ScratchPointer and Handle are left
        /// untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void doDestroy()
        {
            if (LorlaRel.NDK.Units.GisDefs.AssignedPtr(NamePointer))
                System.Runtime.InteropServices.Marshal.FreeHGlobal(NamePointer);

            if (LorlaRel.NDK.Units.GisDefs.AssignedPtr(ValuePointer))
                System.Runtime.InteropServices.Marshal.FreeHGlobal(ValuePointer);

            if (LorlaRel.NDK.Units.GisDefs.AssignedPtr(DataPointer))
                System.Runtime.InteropServices.Marshal.FreeHGlobal(DataPointer);

            NamePointer   = System.IntPtr.Zero;
            ValuePointer   = System.IntPtr.Zero;
            DataPointer      = System.IntPtr.Zero;

            // Base cleanup runs only after this object's own unmanaged blocks are released.
            base.doDestroy();
        }

        protected internal string Text;
        protected internal ushort ColumnTypeCode;
        protected internal ushort Precision;
        protected internal ushort Scale;
        protected internal sbyte Flags;
        protected internal string Description;
        protected internal IntPtr Handle;
        protected internal int Index;
        protected internal global::OciTypes.OciDataType ValueKind;
        protected internal global::OciTypes.OciDataType ParameterKind;
        protected internal ushort Width;
        protected internal ushort Offset;
        protected internal ushort Length;
        protected internal bool IsOwned;
        protected internal IntPtr ScratchPointer;
        protected internal IntPtr NamePointer;
        protected internal IntPtr ValuePointer;
        protected internal IntPtr DataPointer;

        /// <summary>
        /// Sets every field explicitly. The pointers start at IntPtr.Zero, the same value doDestroy
        /// resets them to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ColumnBuffer(  )
            : base(  )
        {
            Text = "";
            ColumnTypeCode = 0;
            Precision = 0;
            Scale = 0;
            Flags = 0;
            Description = "";
            Handle = System.IntPtr.Zero;
            // Index is the only field that starts at something other than its zero value.
            Index = -1;
            ValueKind = (global::OciTypes.OciDataType)0;
            ParameterKind = (global::OciTypes.OciDataType)0;
            Width = 0;
            Offset = 0;
            Length = 0;
            IsOwned = false;
            ScratchPointer = System.IntPtr.Zero;
            NamePointer = System.IntPtr.Zero;
            ValuePointer = System.IntPtr.Zero;
            DataPointer = System.IntPtr.Zero;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static ColumnBuffer( )
        {
            // Same initialization order as TGIS_SdoGeometry: the GisDbOci unit's class constructor
            // runs first.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisDbOci).TypeHandle);
        }

          [CLSCompliant(false)]
          [ComVisible(false)]
          public class OciResourceClass : LorlaRel.NDK.TGIS_BaseObjectDisposable.BaseClassInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
                        public OciResourceClass()
                        {
                            FInstanceTypeHandle = typeof(ColumnBuffer).TypeHandle;
                            // Links this metaclass to ClassInfo2 as its parent, so parent lookups
                            // continue to the base class's metaclass.
                            FClassParent = LorlaRel.NDK.TGIS_BaseObjectDisposable.BaseClassInfo.ClassInfo2;
                        }            
            public static ColumnBuffer.OciResourceClass Instance;
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            static OciResourceClass()
            {
                // As with SdoGeometryClass, the singleton exists before ColumnBuffer's own static
                // constructor is triggered.
                Instance = new ColumnBuffer.OciResourceClass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ColumnBuffer).TypeHandle);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual object CreateInstance(
            ) 
            {
                // Returns a ColumnBuffer in its constructor state: empty strings, Index -1,
                // IsOwned false and all pointers zero.
                object obj = new ColumnBuffer();
                return obj;
            }
        }
        }
}
