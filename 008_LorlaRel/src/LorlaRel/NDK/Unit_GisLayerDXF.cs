/*
 * Registers the DXF vector layer format with the layer registry and gives the unit class Delphi
 * TObject-style members that forward to TObjectHelper. SelfRegisterLayer takes the nested
 * metaclass, whose static constructor builds one shared instance and then forces this class's
 * static constructor to run. That constructor runs the startup initializer and then the static
 * constructor of the GisLayerDXF unit type, so touching either class sets up the unit first.
 * Instance members pass this to the helper, while the static ones take the metaclass as Self
 * instead.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using LorlaRel.NDK.Units;
namespace LorlaRel.NDK {
	/// <summary>
	///  layer vector DXF - implementation.
	/// </summary>
	[TUnitName("LorlaRel.NDK.GisLayerDXF")]
	public class Unit_GisLayerDXF {
		/// <summary>
		/// Layer factory for TGIS_Viewer control.
		/// </summary>
		/// <param name="Self">Class reference</param>
		[MethodImpl(MethodImplOptions.NoInlining)]	[TMethodAttribute(4)]
		public static void SelfRegisterLayer(GisLayerDxfClass Self) {
			// Registers the format as a local vector source that supports read, write, create and merge.
			// The three message strings give the registry its name, extension and description, and
			// the layer kind comes from the DXF descriptor value.
			GisRegistredLayers.RegisterLayer(Resources2.Messages.GetString(97026), Resources2.Messages.GetString(97042), (TGIS_LayerAbstract.LayerClassRef)TGIS_LayerDXF.DxfLayerDescriptor.dqg, Resources2.Messages.GetString(97060), TGIS_RegisteredLayerType.Vector, TGIS_RegisteredFormatType.Local, TGIS_RegisteredOperations.Read | TGIS_RegisteredOperations.Write | TGIS_RegisteredOperations.Create | TGIS_RegisteredOperations.Merge, true);
		}
		#region Borland.Delphi.TObject (Free)

		/// <summary>
		/// Hands the instance to TObjectHelper, which decides how it is released.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Free() {
			TObjectHelper.Free(this);
		}

		#endregion Borland.Delphi.TObject (Free)
		#region Borland.Delphi.TObject (ClassType)

		/// <summary>
		/// Returns the metaclass object for this instance as TObjectHelper resolves it, typed as
		/// the fz base rather than GisLayerDxfClass.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[return: TAliasType(typeof(fz))]
		public fz ClassType() {
			return TObjectHelper.ClassType(this);
		}
		#endregion Borland.Delphi.TObject (ClassType)
		#region Borland.Delphi.TObject (ClassName)

		/// <summary>
		/// Class-level members such as this one receive the metaclass as Self instead of an
		/// instance, so they can be called through GisLayerDxfClass.SharedInstance without creating
		/// a Unit_GisLayerDXF.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]	[TMethodAttribute(4)]
		public static string ClassName(GisLayerDxfClass Self) {
			return TObjectHelper.ClassName(Self);
		}
		#endregion Borland.Delphi.TObject (ClassName)
		#region Borland.Delphi.TObject (ClassNameIs)

		[MethodImpl(MethodImplOptions.NoInlining)]	[TMethodAttribute(4)]
		public static bool ClassNameIs(GisLayerDxfClass Self, [In] string Name) {
			return TObjectHelper.ClassNameIs(Self, Name);
		}
		#endregion Borland.Delphi.TObject (ClassNameIs)
		#region Borland.Delphi.TObject (ClassParent)

		[MethodImpl(MethodImplOptions.NoInlining)]	[TMethodAttribute(4)]
		[return: TAliasType(typeof(fz))]
		public static fz ClassParent(GisLayerDxfClass Self) {
			return TObjectHelper.ClassParent(Self);
		}
		#endregion Borland.Delphi.TObject (ClassParent)
		#region Borland.Delphi.TObject (ClassInfo)

		[MethodImpl(MethodImplOptions.NoInlining)]	[TMethodAttribute(4)]
		public static Type ClassInfo(GisLayerDxfClass Self) {
			return TObjectHelper.ClassInfo(Self);
		}
		#endregion Borland.Delphi.TObject (ClassInfo)
		#region Borland.Delphi.TObject (InheritsFrom)

		[MethodImpl(MethodImplOptions.NoInlining)]	[TMethodAttribute(4)]
		public static bool InheritsFrom(GisLayerDxfClass Self, fz AClass) {
			return TObjectHelper.InheritsFrom(Self, AClass);
		}
		#endregion Borland.Delphi.TObject (InheritsFrom)
		#region Borland.Delphi.TObject (MethodAddress)

		/// <summary>
		/// The lookup by name yields a reflection MemberInfo rather than a raw code address, and
		/// MethodName below takes such a value back to a name.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]	[TMethodAttribute(4)]
		public static MemberInfo MethodAddress(GisLayerDxfClass Self, [In] string AName) {
			return TObjectHelper.MethodAddress(Self, AName);
		}

		#endregion Borland.Delphi.TObject (MethodAddress)
		#region Borland.Delphi.TObject (MethodName)

		[MethodImpl(MethodImplOptions.NoInlining)]	[TMethodAttribute(4)]
		public static string MethodName(GisLayerDxfClass Self, MemberInfo ACode) {
			return TObjectHelper.MethodName(Self, ACode);
		}

		#endregion Borland.Delphi.TObject (MethodName)
		#region Borland.Delphi.TObject (FieldAddress)

		/// <summary>
		/// Field lookup is by name and returns whatever object TObjectHelper finds on this
		/// instance.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public object FieldAddress([In] string AName) {
			return TObjectHelper.FieldAddress(this, AName);
		}

		#endregion Borland.Delphi.TObject (FieldAddress)
		#region Borland.Delphi.TObject (Dispatch)

		/// <summary>
		/// Message is passed by reference so the handler reached through TObjectHelper can replace
		/// it for the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Dispatch(ref object Message) {
			TObjectHelper.Dispatch(this, ref Message);
		}
		#endregion Borland.Delphi.TObject (Dispatch)
		#region Borland.Delphi.TObject ()

		/// <summary>
		/// Runs the shared startup code first, then forces the static constructor of the
		/// GisLayerDXF unit type; RunClassConstructor does nothing if that constructor has already
		/// run.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static Unit_GisLayerDXF() {
			Bootstrap.StartupInitializer.Initialize();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisLayerDXF).TypeHandle);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Unit_GisLayerDXF() {
			// Instances also call the startup initializer, so creating one through CreateInstance
			// goes through it as well.
			Bootstrap.StartupInitializer.Initialize();
		}

		#endregion Borland.Delphi.TObject ()
		#region Class reference

		/// <summary>
		/// Class reference (metaclass) for Unit_GisLayerDXF.
		/// </summary>
		[CLSCompliant(false), ComVisible(false)]
		public class GisLayerDxfClass : fz {
			/// <summary>
			/// Set once by the static constructor below; holds the single metaclass object passed
			/// as Self to the static members.
			/// </summary>
			public static GisLayerDxfClass SharedInstance;
			[MethodImpl(MethodImplOptions.NoInlining)]
			public GisLayerDxfClass() {
				Bootstrap.StartupInitializer.Initialize();
				// Ties this metaclass to Unit_GisLayerDXF through the type handle field it
				// inherits.
				FInstanceTypeHandle = typeof(Unit_GisLayerDXF).TypeHandle;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			static GisLayerDxfClass() {
				Bootstrap.StartupInitializer.Initialize();
				// The shared instance is created before the outer class's static constructor is
				// forced, so it is already set when that constructor runs.
				SharedInstance = new GisLayerDxfClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit_GisLayerDXF).TypeHandle);
			}

			/// <summary>
			/// Virtual factory that builds a new Unit_GisLayerDXF; a derived metaclass can override
			/// it to build another type.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual object CreateInstance() {
				object Result = null;
				Result = new Unit_GisLayerDXF();
				return Result;
			}


		}
		#endregion Class reference
	} //==================================
} //===================================
