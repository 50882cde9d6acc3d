/*
 * Wraps a Delphi-style unit that registers the BIL layer format, together with a class-reference
 * object for the unit. Touching GisLayerBilClass runs its static constructor, which creates the
 * shared Instance. It then forces the unit's static constructor to run, and that in turn forces
 * the static constructor of Units.GisLayerBIL. SelfRegisterLayer hands a fixed description of the
 * BIL format to GisRegistredLayers.RegisterLayer. The remaining members forward to
 * Borland.Delphi.TObjectHelper, passing either the unit instance or the class reference given as
 * Self.
 */
namespace LorlaRel.NDK
{
    #region ./Lib/LorlaRel/NDK/LorlaRel.NDK.GisLayerBIL.pas
    /// <summary>
    ///   Unit registering the BIL layer.
    /// </summary>
    [global::Borland.Delphi.TUnitName("LorlaRel.NDK.GisLayerBIL")]
    public class Unit_GisLayerBIL
    {
        #region GisLayerBilClass

        // Delphi class reference
        /// <exclude/>
        [global::System.CLSCompliant(false)]
        [global::System.Runtime.InteropServices.ComVisible(false)]
        public class GisLayerBilClass : global::Borland.Delphi.fz
        {
            /// <exclude/>
            public static GisLayerBilClass Instance;

            /// <exclude/>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public GisLayerBilClass()
            {
                // Links this class reference to the unit type it describes by storing that type's
                // handle in a field inherited from the base class. Helper calls that receive the
                // class reference can then resolve Unit_GisLayerBIL.
                FInstanceTypeHandle = typeof(Unit_GisLayerBIL).TypeHandle;
            }

            /// <exclude/>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            static GisLayerBilClass()
            {
                // Instance is assigned before the unit's class constructor is forced to run. Code
                // reached from that constructor chain therefore finds the shared reference already
                // set and not null.
                Instance = new GisLayerBilClass();
                // Forces Unit_GisLayerBIL's static constructor, which chains to Units.GisLayerBIL.
                // The runtime runs each class constructor once at most, so this is a no-op if the
                // unit type was already initialized.
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit_GisLayerBIL).TypeHandle);
            }

            /// <exclude/>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public virtual object CreateInstance(
                
            )
            {
                // Each call builds a fresh unit object with the parameterless constructor; nothing
                // is cached here, unlike the shared Instance.
                Unit_GisLayerBIL result = new Unit_GisLayerBIL(
                 );

                // The result is typed as object, so callers that need the unit's members must cast
                // it back to Unit_GisLayerBIL.
                return result;
            }
        };

        #endregion ~GisLayerBilClass

        #region Unit_GisLayerBIL::SelfRegisterLayer

        // Delphi class procedure 'SelfRegisterLayer'
        /// <exclude/>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::Borland.Delphi.TMethodAttribute(4U)]
        public static void SelfRegisterLayer(
            GisLayerBilClass Self
        )
        {
            // Registers the BIL format as a pixel layer from a local source that supports the Read
            // operation. The name, description and filter are passed as literal key strings. The
            // class object registered is TGIS_LayerBIL.LayerBilClass.Instance, not this unit's
            // class reference. The Self parameter is not used in the body.
            global::LorlaRel.NDK.Units.GisRegistredLayers.RegisterLayer(
                "GIS_BIL_NAME", "GIS_BIL_DESC", global::LorlaRel.NDK.TGIS_LayerBIL.LayerBilClass.Instance,
                "GIS_BIL_VECTOR_FILTER", global::LorlaRel.NDK.TGIS_RegisteredLayerType.Pixel,
                global::LorlaRel.NDK.TGIS_RegisteredFormatType.Local, global::LorlaRel.NDK.TGIS_RegisteredOperations.Read,
                true
            );
        }

        #endregion

        #region Unit_GisLayerBIL::Free

        // Delphi class method 'Free'
        /// <exclude/>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Free(
            
        )
        {
            // Frees through the helper, passing this unit object rather than a class reference.
            global::Borland.Delphi.TObjectHelper.Free(this);
        }

        #endregion

        #region Unit_GisLayerBIL::ClassType

        // Delphi class method 'ClassType'
        /// <exclude/>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [return: global::Borland.Delphi.TAliasType(typeof(global::Borland.Delphi.fz))]
        public global::Borland.Delphi.fz ClassType(
            
        )
        {
            // Returns the runtime class reference of this instance as the fz alias type, so the
            // result can be fed to the class methods below.
            return global::Borland.Delphi.TObjectHelper.ClassType(this);
        }

        #endregion

        #region Unit_GisLayerBIL::ClassName

        // Delphi class method 'ClassName'
        /// <exclude/>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::Borland.Delphi.TMethodAttribute(4U)]
        public static string ClassName(
            GisLayerBilClass Self
        )
        {
            // Class methods in this unit take the class reference as an explicit Self argument in
            // place of an instance. Each one passes Self straight to the matching helper.
            return global::Borland.Delphi.TObjectHelper.ClassName(Self);
        }

        #endregion

        #region Unit_GisLayerBIL::ClassNameIs

        // Delphi class method 'ClassNameIs'
        /// <exclude/>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::Borland.Delphi.TMethodAttribute(4U)]
        public static bool ClassNameIs(
            GisLayerBilClass Self, [global::System.Runtime.InteropServices.In] string Name
        )
        {
            // The comparison of Name against the class name is done entirely by the helper;
            // nothing here trims or normalizes the string.
            return global::Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
        }

        #endregion

        #region Unit_GisLayerBIL::ClassParent

        // Delphi class method 'ClassParent'
        /// <exclude/>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::Borland.Delphi.TMethodAttribute(4U)]
        [return: global::Borland.Delphi.TAliasType(typeof(global::Borland.Delphi.fz))]
        public static global::Borland.Delphi.fz ClassParent(
            GisLayerBilClass Self
        )
        {
            // Returns the parent class reference as fz, in the same form the helper produces for
            // ClassType.
            return global::Borland.Delphi.TObjectHelper.ClassParent(Self);
        }

        #endregion

        #region Unit_GisLayerBIL::ClassInfo

        // Delphi class method 'ClassInfo'
        /// <exclude/>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::Borland.Delphi.TMethodAttribute(4U)]
        public static global::System.Type ClassInfo(
            GisLayerBilClass Self
        )
        {
            // Unlike the other class queries, this returns a System.Type, so the caller gets .NET
            // reflection data rather than a Delphi class reference.
            return global::Borland.Delphi.TObjectHelper.ClassInfo(Self);
        }

        #endregion

        #region Unit_GisLayerBIL::InheritsFrom

        // Delphi class method 'InheritsFrom'
        /// <exclude/>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::Borland.Delphi.TMethodAttribute(4U)]
        public static bool InheritsFrom(
            GisLayerBilClass Self, global::Borland.Delphi.fz AClass
        )
        {
            // Tests Self against AClass, which is another class reference of the fz alias type.
            return global::Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
        }

        #endregion

        #region Unit_GisLayerBIL::MethodAddress

        // Delphi class method 'MethodAddress'
        /// <exclude/>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::Borland.Delphi.TMethodAttribute(4U)]
        public static global::System.Reflection.MemberInfo MethodAddress(
            GisLayerBilClass Self, [global::System.Runtime.InteropServices.In] string AName
        )
        {
            // Looks up a member by name through the helper, which returns reflection MemberInfo
            // rather than a raw code address.
            return global::Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
        }

        #endregion

        #region Unit_GisLayerBIL::MethodName

        // Delphi class method 'MethodName'
        /// <exclude/>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::Borland.Delphi.TMethodAttribute(4U)]
        public static string MethodName(
            GisLayerBilClass Self, global::System.Reflection.MemberInfo ACode
        )
        {
            // The reverse of MethodAddress: the helper maps a MemberInfo back to its name for the
            // class given as Self.
            return global::Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
        }

        #endregion

        #region Unit_GisLayerBIL::FieldAddress

        // Delphi class method 'FieldAddress'
        /// <exclude/>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public object FieldAddress(
            [global::System.Runtime.InteropServices.In] string AName
        )
        {
            // Works on the instance, not the class reference, because fields belong to objects.
            // Any lookup or failure handling for AName is left to the helper.
            return global::Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
        }

        #endregion

        #region Unit_GisLayerBIL::InstanceDispatch

        // Delphi class method 'Dispatch'
        /// <exclude/>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Dispatch(
            ref object Message
        )
        {
            // Message is passed by reference, so the helper may replace the object the caller
            // holds after dispatch.
            global::Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
        }

        #endregion

        #region Unit_GisLayerBIL::.cctor

        // Delphi static class constructor
        /// <exclude/>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static Unit_GisLayerBIL()
        {
            // Forces the static constructor of Units.GisLayerBIL the first time this unit type is
            // initialized. Reaching the unit through GisLayerBilClass therefore also initializes
            // that type.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::LorlaRel.NDK.Units.GisLayerBIL).TypeHandle);
        }

        #endregion

        #region Unit_GisLayerBIL::.ctor

        // Delphi constructor 'Create'
        /// <exclude/>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Unit_GisLayerBIL(
            
        )
        {
        }

        #endregion
    };

    #endregion

}
