/*
 * Registers a read-only TIGER/Line vector layer format, and gives both this unit class and its
 * nested class object the basic object services of the Borland.Delphi runtime. SelfRegisterLayer
 * passes a factory and a file filter to the layer registry. The instance and static helper methods
 * forward to TObjectHelper. The static constructors force the GisLayerTiger unit type and this
 * type to initialize, and GisLayerTigerClass keeps one shared class object that can build new
 * instances.
 */
using System;
using System.IO.Compression;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using LorlaRel.NDK;

namespace LorlaRel.NDK
{
	[Borland.Delphi.TUnitName("LorlaRel.NDK.GisLayerTiger")]
	public class Unit_GisLayerTiger
	{
		/// <summary>
		/// Adds the format to the registry as a local, vector-only, read-only layer whose new
		/// layers come from the shared LayerTigerFactory.Instance. The filter string follows the
		/// Windows Forms file-dialog form: the text before "|" is shown to the user, and the text
		/// after it holds semicolon-separated patterns for .rt1 to .rt5. The Self argument is not
		/// used.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Borland.Delphi.TMethodAttribute(4U)]
		public static void SelfRegisterLayer(Unit_GisLayerTiger.GisLayerTigerClass Self)
		{
			LorlaRel.NDK.Units.GisRegistredLayers.RegisterLayer("TGIS_LayerTiger", "TGIS TIGER Layer", TGIS_LayerTiger.LayerTigerFactory.Instance, "LorlaRel TIGER/Line (*.rt1; *.rt2; *.rt3; *.rt4; *.rt5)|*.rt1;*.rt2;*.rt3;*.rt4;*.rt5", TGIS_RegisteredLayerType.Vector, TGIS_RegisteredFormatType.Local, TGIS_RegisteredOperations.Read, true);
		}

		/// <summary>
		/// Each member from here to the static constructor forwards to TObjectHelper, passing
		/// either this or the class object Self, and returns that helper's result unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Free()
		{
			Borland.Delphi.TObjectHelper.Free(this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[return:Borland.Delphi.TAliasType(typeof(Borland.Delphi.fz))]
		public Borland.Delphi.fz ClassType()
		{
			return Borland.Delphi.TObjectHelper.ClassType(this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Borland.Delphi.TMethodAttribute(4U)]
		public static string ClassName(Unit_GisLayerTiger.GisLayerTigerClass Self)
		{
			return Borland.Delphi.TObjectHelper.ClassName(Self);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Borland.Delphi.TMethodAttribute(4U)]
		public static bool ClassNameIs(Unit_GisLayerTiger.GisLayerTigerClass Self, [In] string Name)
		{
			return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Borland.Delphi.TMethodAttribute(4U)]
		[return:Borland.Delphi.TAliasType(typeof(Borland.Delphi.fz))]
		public static Borland.Delphi.fz ClassParent(Unit_GisLayerTiger.GisLayerTigerClass Self)
		{
			return Borland.Delphi.TObjectHelper.ClassParent(Self);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Borland.Delphi.TMethodAttribute(4U)]
		public static Type ClassInfo(Unit_GisLayerTiger.GisLayerTigerClass Self)
		{
			return Borland.Delphi.TObjectHelper.ClassInfo(Self);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Borland.Delphi.TMethodAttribute(4U)]
		public static bool InheritsFrom(Unit_GisLayerTiger.GisLayerTigerClass Self, Borland.Delphi.fz AClass)
		{
			return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Borland.Delphi.TMethodAttribute(4U)]
		public static System.Reflection.MemberInfo MethodAddress(Unit_GisLayerTiger.GisLayerTigerClass Self, [In] string AName)
		{
			return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Borland.Delphi.TMethodAttribute(4U)]
		public static string MethodName(Unit_GisLayerTiger.GisLayerTigerClass Self, System.Reflection.MemberInfo ACode)
		{
			return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public object FieldAddress([In] string AName)
		{
			return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Dispatch(ref object Message)
		{
			Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
		}

		/// <summary>
		/// Runs the Units.GisLayerTiger type initializer before any static member here is used. The
		/// runtime runs a class constructor at most once, so repeated calls do nothing.
		/// </summary>
		static Unit_GisLayerTiger()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisLayerTiger).TypeHandle);
		}

		/// <summary>
		/// Class object for Unit_GisLayerTiger, used as the Self argument of the static helpers
		/// above.
		/// </summary>
		[ComVisible(false), CLSCompliant(false)]
		public class GisLayerTigerClass : Borland.Delphi.fz
		{
			/// <summary>
			/// Set once by the static constructor below, so it is non-null after type
			/// initialization.
			/// </summary>
			public static Unit_GisLayerTiger.GisLayerTigerClass Instance;

			public GisLayerTigerClass()
			{
				// Links this class object to the outer type, so type-based helper lookups resolve
				// to Unit_GisLayerTiger.
				FInstanceTypeHandle = typeof(LorlaRel.NDK.Unit_GisLayerTiger).TypeHandle;
			}

			static GisLayerTigerClass()
			{
				// Instance is assigned before the outer type's initialization is triggered, so it
				// is already set while that chain of class constructors runs.
				LorlaRel.NDK.Unit_GisLayerTiger.GisLayerTigerClass.Instance = new LorlaRel.NDK.Unit_GisLayerTiger.GisLayerTigerClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Unit_GisLayerTiger).TypeHandle);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual object CreateInstance()
			{
				// Builds a new outer object on every call rather than reusing one, and returns it
				// typed as object.
				object instance = new LorlaRel.NDK.Unit_GisLayerTiger();
				return instance;
			}
		}
	}
}
