using System;

using LorlaRel.NDK;
using LorlaRel.NDK.Units;

namespace LorlaRel.NDK
{
    /// <summary>
    ///   Global methods and utilities for LorlaRel.NDK.
    /// </summary>
    [global::Borland.Delphi.TUnitName("LorlaRel.NDK.GisLayerDGN")]
    public class Unit_GisLayerDGN
    {
        /// <summary>
        ///   Proxy self-register method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::Borland.Delphi.TMethod(4u)]
        public static void SelfRegisterLayer(global::LorlaRel.NDK.Unit_GisLayerDGN.GisLayerDgnClassRef Self)
        {
            // Adds the format to the registered-layer list as a native vector format that allows
            // Write, with the final flag set to true. The three name and extension strings come
            // from the message resource by their numeric ids, so changing an id changes what is
            // registered. The layer info is passed as TGIS_LayerDGN.DgnLayerInfo.dmb.
            global::LorlaRel.NDK.Units.GisRegistredLayers.RegisterLayer(
                global::LorlaRel.NDK.Resources2.Messages.GetString(64246),
                global::LorlaRel.NDK.Resources2.Messages.GetString(64262),
                TGIS_LayerDGN.DgnLayerInfo.dmb,
                global::LorlaRel.NDK.Resources2.Messages.GetString(64318),
                TGIS_RegisteredLayerType.Vector,
                TGIS_RegisteredFormatType.Native,
                TGIS_RegisteredOperations.Write,
                true
            );
        }

        /// <summary>
        ///   <para>
        ///     Destroys current instance of the component.
        ///   </para>
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Free()
        {
            // Frees the instance through the shared object helper instead of managed disposal, so
            // any destruction logic defined for this class runs there.
            global::Borland.Delphi.TObjectHelper.Free(this);
        }

        /// <summary>
        ///   <para>
        ///     Gets type of the component.
        ///   </para>
        ///   <returns>
        ///     The Class of this instance.
        ///   </returns>
        ///   <value>
        ///     The Class type
        ///   </value>
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [return: global::Borland.Delphi.TAliasType(typeof(global::Borland.Delphi.fz))]
        public global::Borland.Delphi.fz ClassType()
        {
            // Returns the class reference for the runtime class of this instance, not a
            // System.Type.
            return global::Borland.Delphi.TObjectHelper.ClassType(this);
        }

        /// <summary>
        ///   <para>
        ///     Gets a class name.
        ///   </para>
        ///   <returns>
        ///     Class name.
        ///   </returns>
        ///   <value>
        ///     The Class name.
        ///   </value>
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::Borland.Delphi.TMethod(4u)]
        public static string ClassName(
            global::LorlaRel.NDK.Unit_GisLayerDGN.GisLayerDgnClassRef Self
        )
        {
            return global::Borland.Delphi.TObjectHelper.ClassName(Self);
        }

        /// <summary>
        ///   <para>
        ///     Checks if this class has the same name as the passed parameter.
        ///   </para>
        ///   <returns>
        ///     True if it is the same name.
        ///   </returns>
        ///   <value>
        ///     True if it is the same name.
        ///   </value>
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::Borland.Delphi.TMethod(4u)]
        public static bool ClassNameIs(
            global::LorlaRel.NDK.Unit_GisLayerDGN.GisLayerDgnClassRef Self, 
            [global::System.Runtime.InteropServices.In] string Name
        )
        {
            // The class name is compared with Name by the helper, so the same rules for case and
            // null apply as in ClassName checks elsewhere.
            return global::Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
        }

        /// <summary>
        ///   <para>
        ///     Gets a parent class.
        ///   </para>
        ///   <returns>
        ///     Parent class.
        ///   </returns>
        ///   <value>
        ///     Parent class.
        ///   </value>
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::Borland.Delphi.TMethod(4u)]
        [return: global::Borland.Delphi.TAliasType(typeof(global::Borland.Delphi.fz))]
        public static global::Borland.Delphi.fz ClassParent(
            global::LorlaRel.NDK.Unit_GisLayerDGN.GisLayerDgnClassRef Self
        )
        {
            // Gives the parent as a class reference of type fz, so the result can be passed
            // straight back into InheritsFrom.
            return global::Borland.Delphi.TObjectHelper.ClassParent(Self);
        }

        /// <summary>
        ///   <para>
        ///     Gets a class info.
        ///   </para>
        ///   <returns>
        ///     Class info.
        ///   </returns>
        ///   <value>
        ///     Class info.
        ///   </value>
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::Borland.Delphi.TMethod(4u)]
        public static global::System.Type ClassInfo(
            global::LorlaRel.NDK.Unit_GisLayerDGN.GisLayerDgnClassRef Self
        )
        {
            return global::Borland.Delphi.TObjectHelper.ClassInfo(Self);
        }

        /// <summary>
        ///   <para>
        ///     Determines whether an instance is descended from the specified class.
        ///   </para>
        ///   <returns>
        ///     True if it is inherited.
        ///   </returns>
        ///   <value>
        ///     True if it is inherited.
        ///   </value>
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::Borland.Delphi.TMethod(4u)]
        public static bool InheritsFrom(
            global::LorlaRel.NDK.Unit_GisLayerDGN.GisLayerDgnClassRef Self, 
            global::Borland.Delphi.fz AClass
        )
        {
            // A class counts as inheriting from itself under the helper's rule. AClass must be a
            // class reference, not a System.Type.
            return global::Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
        }

        /// <summary>
        ///   <para>
        ///     Gets information about this method.
        ///   </para>
        ///</summary>
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::Borland.Delphi.TMethod(4u)]
        public static global::System.Reflection.MemberInfo MethodAddress(
            global::LorlaRel.NDK.Unit_GisLayerDGN.GisLayerDgnClassRef Self, 
            [global::System.Runtime.InteropServices.In] string AName
        )
        {
            // Looks a method up by name on the class Self describes. The result is reflection
            // MemberInfo, not a code pointer.
            return global::Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
        }

        /// <summary>
        ///   <para>
        ///     Gets the name of a method.
        ///   </para>
        ///   <returns>
        ///     Method name.
        ///   </returns>
        ///   <value>
        ///     Method name.
        ///   </value>
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::Borland.Delphi.TMethod(4u)]
        public static string MethodName(
            global::LorlaRel.NDK.Unit_GisLayerDGN.GisLayerDgnClassRef Self, 
            global::System.Reflection.MemberInfo ACode
        )
        {
            // This is the reverse of MethodAddress. It maps a MemberInfo back to the name under
            // the class described by Self.
            return global::Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
        }

        /// <summary>
        ///   <para>
        ///     Gets information about the field value by name.
        ///   </para>
        ///</summary>
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public object FieldAddress([global::System.Runtime.InteropServices.In] string AName)
        {
            // Field lookup is done per instance, so the result reflects this object's value for
            // the field named AName.
            return global::Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
        }

        /// <summary>
        ///   <para>
        ///     Dispatches the instance.
        ///   </para>
        ///</summary>
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Dispatch(ref object Message)
        {
            // Message is passed by ref, so a handler reached through the helper can replace the
            // message object the caller sees.
            global::Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
        }

        /// <summary>
        ///   Static constructor for Unit_GisLayerDGN.
        ///</summary>
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static Unit_GisLayerDGN()
        {
            // Forces the static constructor of Units.GisLayerDGN before any member of this unit is
            // used, so its initialisation has already run when registration or the class-reference
            // helpers are called. A repeated call is a no-op once that type is initialised.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::LorlaRel.NDK.Units.GisLayerDGN).TypeHandle);
        }

        /// <summary>
        ///    Unit_GisLayerDGN instance constructor.
        ///</summary>
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Unit_GisLayerDGN()
        {
        }

        /// <summary>
        ///   Extended access to unit methods and properties.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(false)]
        [global::System.CLSCompliant(false)]
        public class GisLayerDgnClassRef : global::Borland.Delphi.fz
        {
            /// <summary>
            ///   Extended access to unit methods and properties.
            /// </summary>
            public static global::LorlaRel.NDK.Unit_GisLayerDGN.GisLayerDgnClassRef Instance;
            /// <summary>
            /// Type initializer that sets up the shared Instance. It runs once per application
            /// domain.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            static GisLayerDgnClassRef()
            {
                // Instance is assigned before the outer unit's class constructor is forced, so any
                // code that runs during that constructor and reads Instance already finds it set
                // rather than null.
                Instance = new global::LorlaRel.NDK.Unit_GisLayerDGN.GisLayerDgnClassRef();
                // Forcing the outer unit's class constructor here means that touching the class
                // reference alone still runs the unit's initialisation. The runtime runs each type
                // initializer at most once, so the two static constructors calling into each other
                // do not loop.
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::LorlaRel.NDK.Unit_GisLayerDGN).TypeHandle);
            }
            /// <summary>
            /// Instances made here describe the same unit as Instance does. The static Instance is
            /// the one the unit itself sets up.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public GisLayerDgnClassRef() : base()
            {
                // Every class reference records the type handle of Unit_GisLayerDGN, not its own
                // type. The helpers that take this reference as Self rely on that handle to find
                // the class they describe.
                FInstanceTypeHandle = typeof(global::LorlaRel.NDK.Unit_GisLayerDGN).TypeHandle;
            }
            /// <summary>
            ///   Manually mocked TObject.NewInstance method.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public virtual object CreateInstance()
            {
                // Stands in for NewInstance. It always builds a plain Unit_GisLayerDGN through its
                // empty constructor, whatever subclass of the reference makes the call.
                return new global::LorlaRel.NDK.Unit_GisLayerDGN();
            }
        }
    }
}
