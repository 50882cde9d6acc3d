/*
 * Registers MrSID raster support with the layer registry and gives this unit Delphi-style class
 * helpers. SelfRegisterLayer first adds a "LayerMrSID" key-list entry. It then registers three
 * grid render entries that all point at the same TGIS_LayerMrSID class instance: two for files
 * matching "*.sid" and one for names starting with "InsideMrSID:dsn=". The nested metaclass builds
 * its singleton Instance in its static constructor and then forces this class's static constructor
 * to run, which in turn forces static initialization of the Units.GisLayerMrSID type. The
 * remaining methods forward to TObjectHelper, passing either this object or the metaclass.
 */
using System;
using Microsoft.Win32;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Text;
using LorlaRel.NDK;

namespace LorlaRel.NDK
{
    [Borland.Delphi.TUnitName("LorlaRel.NDK.GisLayerMrSID")]
    public class Unit_GisLayerMrSID
    {
        /// <summary>
        /// Takes the metaclass as Self instead of an instance; the other static helpers below also
        /// use this pattern.
        /// </summary>
        [Borland.Delphi.TMethodAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SelfRegisterLayer(GisLayerMrSidUnitClass Self)
        {
            // Adds the key-list entry before any registration, so it is in place by the time the
            // layer entries are added.
            LorlaRel.NDK.Units.GisDefs.GisKeyList().Add("LayerMrSID", "LorlaRel.NDK.TGIS_LayerMrSID", "MRSID");
            // File-based entry: the extra string carries the layer type's full name, and the final
            // flag is true, as it is for the OTF entry.
            LorlaRel.NDK.Units.GisRegistredLayers.RegisterLayer("MrSID [Raster]", "*.sid", TGIS_LayerMrSID.LayerMrSidClass.Instance, "GIS_LAYER_MRSID_EXTRA=LorlaRel.NDK.TGIS_LayerMrSID", TGIS_RegisteredLayerType.Grid, TGIS_RegisteredFormatType.Unknown, TGIS_RegisteredOperations.Render, true);
            // Differs from the previous call only in its display name, so both names lead to the
            // same class instance and the same "*.sid" pattern.
            LorlaRel.NDK.Units.GisRegistredLayers.RegisterLayer("MrSID OTF [Raster]", "*.sid", TGIS_LayerMrSID.LayerMrSidClass.Instance, "GIS_LAYER_MRSID_EXTRA=LorlaRel.NDK.TGIS_LayerMrSID", TGIS_RegisteredLayerType.Grid, TGIS_RegisteredFormatType.Unknown, TGIS_RegisteredOperations.Render, true);
            // Connection-style entry: it matches on the "InsideMrSID:dsn=" prefix instead of a
            // file mask, passes an empty extra string, and sets the final flag to false, unlike
            // the two file entries.
            LorlaRel.NDK.Units.GisRegistredLayers.RegisterLayer("MrSID [Database]", "InsideMrSID:dsn=", TGIS_LayerMrSID.LayerMrSidClass.Instance, "", TGIS_RegisteredLayerType.Grid, TGIS_RegisteredFormatType.Unknown, TGIS_RegisteredOperations.Render, false);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Free()
        {
            // Freeing is left entirely to TObjectHelper.Free; this class holds no state of its own
            // to release.
            Borland.Delphi.TObjectHelper.Free(this);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.fz))]
        public Borland.Delphi.fz ClassType()
        {
            // Returns the metaclass value that TObjectHelper reports for this object.
            return Borland.Delphi.TObjectHelper.ClassType(this);
        }
        
        [Borland.Delphi.TMethodAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ClassName(GisLayerMrSidUnitClass Self)
        {
            return Borland.Delphi.TObjectHelper.ClassName(Self);
        }
        
        [Borland.Delphi.TMethodAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool ClassNameIs(GisLayerMrSidUnitClass Self, [System.Runtime.InteropServices.In] string Name)
        {
            return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
        }
        
        [Borland.Delphi.TMethodAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.fz))]
        public static Borland.Delphi.fz ClassParent(GisLayerMrSidUnitClass Self)
        {
            return Borland.Delphi.TObjectHelper.ClassParent(Self);
        }
        
        [Borland.Delphi.TMethodAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Type ClassInfo(GisLayerMrSidUnitClass Self)
        {
            return Borland.Delphi.TObjectHelper.ClassInfo(Self);
        }
        
        [Borland.Delphi.TMethodAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool InheritsFrom(GisLayerMrSidUnitClass Self, Borland.Delphi.fz AClass)
        {
            return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
        }
        
        [Borland.Delphi.TMethodAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static MemberInfo MethodAddress(GisLayerMrSidUnitClass Self, [System.Runtime.InteropServices.In] string AName)
        {
            return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
        }
        
        [Borland.Delphi.TMethodAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string MethodName(GisLayerMrSidUnitClass Self, MemberInfo ACode)
        {
            return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public object FieldAddress([System.Runtime.InteropServices.In] string AName)
        {
            // Field lookup by name works on this instance, whereas the class-level helpers above
            // take the metaclass.
            return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Dispatch(ref object Message)
        {
            // Message is passed by reference, so the helper's dispatch can replace the caller's
            // object.
            Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
        }
        
        #region GisLayerMrSidUnitClass
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        [System.CLSCompliantAttribute(false)]
        public class GisLayerMrSidUnitClass
            : Borland.Delphi.fz
        {
            /// <summary>
            /// Builds a new Unit_GisLayerMrSID on every call; nothing is cached or shared between
            /// calls.
            /// </summary>
            public virtual object CreateInstance()
            {
                object result = new Unit_GisLayerMrSID();
                return result;
            }
            
            /// <summary>
            /// Assigned once by the static constructor below and never reassigned in this code.
            /// </summary>
            public static GisLayerMrSidUnitClass Instance;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            static GisLayerMrSidUnitClass()
            {
                // Instance is set before the outer class constructor is forced to run, so any code
                // that constructor reaches already sees a non-null Instance.
                Instance = new GisLayerMrSidUnitClass();
                // RunClassConstructor runs a type's static constructor at most once, so repeated
                // triggers cause no repeated side effects.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit_GisLayerMrSID).TypeHandle);
            }
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public GisLayerMrSidUnitClass()
            {
                // Sets the inherited FInstanceTypeHandle field so this metaclass is tied to the
                // Unit_GisLayerMrSID type.
                FInstanceTypeHandle = typeof(Unit_GisLayerMrSID).TypeHandle;
            }
        }
        #endregion
        
        #region Static Constructor
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static Unit_GisLayerMrSID()
        {
            // Forces static initialization of Units.GisLayerMrSID as soon as this class is first
            // initialized, instead of waiting for that type's first use.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisLayerMrSID).TypeHandle);
        }
        #endregion
    }
}
