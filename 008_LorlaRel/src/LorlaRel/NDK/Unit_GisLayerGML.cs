/*
 * Registers the GML layer class with the shared layer registry and supplies Delphi-style
 * class-level plumbing for this unit. SelfRegisterLayer passes the registry three message strings
 * looked up by numeric id, the GML layer class, one more message string, and flags marking it as a
 * local vector format that can read, write and create. Most other members forward straight to
 * Borland.Delphi.TObjectHelper, with class-level queries taking the nested metaclass as Self. The
 * static constructors chain so that touching this type or its metaclass first runs the GisLayerGML
 * type initializer.
 */
namespace LorlaRel.NDK {
    [Borland.Delphi.TUnitName("LorlaRel.NDK.GisLayerGML")]
    public class Unit_GisLayerGML {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Borland.Delphi.TMethodAttribute(4u)]
        public static void SelfRegisterLayer(LorlaRel.NDK.Unit_GisLayerGML.GisLayerGmlMetaclass Self) {
            // Self is not read, so the same arguments are registered whichever metaclass is
            // passed. The operations flags are OR-ed into one value, so all three capabilities
            // travel in a single argument.
            LorlaRel.NDK.Units.GisRegistredLayers.RegisterLayer(Resources2.Messages.GetString(65824), Resources2.Messages.GetString(65840), LorlaRel.NDK.TGIS_LayerGML.GmlLayerClass.Instance, Resources2.Messages.GetString(65896), LorlaRel.NDK.TGIS_RegisteredLayerType.Vector, LorlaRel.NDK.TGIS_RegisteredFormatType.Local, LorlaRel.NDK.TGIS_RegisteredOperations.Read | LorlaRel.NDK.TGIS_RegisteredOperations.Write | LorlaRel.NDK.TGIS_RegisteredOperations.Create, true);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Free() {
            // Release is delegated to TObjectHelper.Free with this instance, so the same helper
            // handles object release for this unit as for other classes that use it.
            Borland.Delphi.TObjectHelper.Free(this);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.fz))]
        public Borland.Delphi.fz ClassType() {
            // Returns the runtime class reference as an fz metaclass value rather than a
            // System.Type, so callers can pass it back into InheritsFrom or other fz-based calls.
            return Borland.Delphi.TObjectHelper.ClassType(this);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Borland.Delphi.TMethodAttribute(4u)]
        public static string ClassName(LorlaRel.NDK.Unit_GisLayerGML.GisLayerGmlMetaclass Self) {
            // Static members of this kind take the metaclass as Self instead of an instance, so
            // they can be called before any Unit_GisLayerGML object exists.
            return Borland.Delphi.TObjectHelper.ClassName(Self);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Borland.Delphi.TMethodAttribute(4u)]
        public static bool ClassNameIs(LorlaRel.NDK.Unit_GisLayerGML.GisLayerGmlMetaclass Self, [System.Runtime.InteropServices.In] string Name) {
            return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Borland.Delphi.TMethodAttribute(4u)]
        [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.fz))]
        public static Borland.Delphi.fz ClassParent(LorlaRel.NDK.Unit_GisLayerGML.GisLayerGmlMetaclass Self) {
            return Borland.Delphi.TObjectHelper.ClassParent(Self);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Borland.Delphi.TMethodAttribute(4u)]
        public static System.Type ClassInfo(LorlaRel.NDK.Unit_GisLayerGML.GisLayerGmlMetaclass Self) {
            return Borland.Delphi.TObjectHelper.ClassInfo(Self);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Borland.Delphi.TMethodAttribute(4u)]
        public static bool InheritsFrom(LorlaRel.NDK.Unit_GisLayerGML.GisLayerGmlMetaclass Self, Borland.Delphi.fz AClass) {
            // The check runs on metaclass values, with both Self and AClass of type fz, and gets
            // its result from TObjectHelper.InheritsFrom.
            return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Borland.Delphi.TMethodAttribute(4u)]
        public static System.Reflection.MemberInfo MethodAddress(LorlaRel.NDK.Unit_GisLayerGML.GisLayerGmlMetaclass Self, [System.Runtime.InteropServices.In] string AName) {
            return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Borland.Delphi.TMethodAttribute(4u)]
        public static string MethodName(LorlaRel.NDK.Unit_GisLayerGML.GisLayerGmlMetaclass Self, System.Reflection.MemberInfo ACode) {
            return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public object FieldAddress([System.Runtime.InteropServices.In] string AName) {
            return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Dispatch(ref object Message) {
            Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static Unit_GisLayerGML() {
            // RunClassConstructor runs the GisLayerGML type initializer at most once per
            // application domain, so later calls from either constructor here do nothing further.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisLayerGML).TypeHandle);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Unit_GisLayerGML() {
        }
        
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class GisLayerGmlMetaclass : Borland.Delphi.fz {
            /// <summary>
            /// Assigned in the metaclass static constructor, so it is non-null once any member of
            /// GisLayerGmlMetaclass has been touched.
            /// </summary>
            public static LorlaRel.NDK.Unit_GisLayerGML.GisLayerGmlMetaclass SharedInstance;
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public GisLayerGmlMetaclass() {
                // FInstanceTypeHandle is inherited from fz and links this metaclass to
                // Unit_GisLayerGML, the type its class-level queries describe.
                FInstanceTypeHandle = typeof(LorlaRel.NDK.Unit_GisLayerGML).TypeHandle;
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            static GisLayerGmlMetaclass() {
                // SharedInstance is created before the outer type's initializer is forced to run,
                // so that initializer can already reach the shared metaclass.
                SharedInstance = new LorlaRel.NDK.Unit_GisLayerGML.GisLayerGmlMetaclass();
                // Forcing the outer class constructor also pulls in GisLayerGML through it, so the
                // order is metaclass, then this unit, then GisLayerGML.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Unit_GisLayerGML).TypeHandle);
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public virtual object CreateInstance() {
                object instance;
                instance = new LorlaRel.NDK.Unit_GisLayerGML();
                return instance;
            }
        }
    }
}
