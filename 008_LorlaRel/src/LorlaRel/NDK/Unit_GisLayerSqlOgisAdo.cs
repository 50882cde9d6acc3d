/*
 * Wraps a layer unit as a Delphi-style class for .NET, with a static routine that registers the
 * layer type and a set of class-reference helpers. Static constructors chain so that touching
 * either this class or its nested LayerSqlOgisAdoClass first runs the class constructors that
 * follow it. Every helper forwards directly to Borland.Delphi.TObjectHelper. Instance helpers pass
 * this, while static helpers take Self, the LayerSqlOgisAdoClass object, in place of an instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Reflection;

using LorlaRel.NDK;

namespace LorlaRel.NDK
{
	[Borland.Delphi.TUnitName("LorlaRel.NDK.GisLayerSqlOgisAdo")]
	public class Unit_GisLayerSqlOgisAdo
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Borland.Delphi.TMethodAttribute(4)]
		public static void SelfRegisterLayer(Unit_GisLayerSqlOgisAdo.LayerSqlOgisAdoClass Self)
		{
			// Three arguments are resource strings looked up by numeric key in
			// Resources2.Messages. The layer kind comes from TGIS_LayerSqlOgisAdo.ate.fgh, and the
			// literal 0, 1 and 278 are cast unchanged into the registration enums.
			LorlaRel.NDK.Units.GisRegistredLayers.RegisterLayer(Resources2.Messages.GetString(419388), Resources2.Messages.GetString(419408), (TGIS_LayerAbstract.LayerKind) TGIS_LayerSqlOgisAdo.ate.fgh, Resources2.Messages.GetString(419450), (TGIS_RegisteredLayerType) (byte) 0, (TGIS_RegisteredFormatType) (byte) 1, (TGIS_RegisteredOperations) (ushort)278, true);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Free()
		{
			// Destruction goes through TObjectHelper rather than any logic in this class.
			Borland.Delphi.TObjectHelper.Free(this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.fz))]
		public Borland.Delphi.fz ClassType()
		{
			// The result is the class-reference type, not a System.Type; ClassInfo below returns
			// the System.Type.
			return Borland.Delphi.TObjectHelper.ClassType(this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Borland.Delphi.TMethodAttribute(4)]
		public static string ClassName(Unit_GisLayerSqlOgisAdo.LayerSqlOgisAdoClass Self)
		{
			// This and the following static helpers work on a class-reference object, so they can
			// be called without an instance of the unit class.
			return Borland.Delphi.TObjectHelper.ClassName(Self);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Borland.Delphi.TMethodAttribute(4)]
		public static bool ClassNameIs(Unit_GisLayerSqlOgisAdo.LayerSqlOgisAdoClass Self, [System.Runtime.InteropServices.In] string Name)
		{
			return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Borland.Delphi.TMethodAttribute(4)]
		[return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.fz))]
		public static Borland.Delphi.fz ClassParent(Unit_GisLayerSqlOgisAdo.LayerSqlOgisAdoClass Self)
		{
			return Borland.Delphi.TObjectHelper.ClassParent(Self);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Borland.Delphi.TMethodAttribute(4)]
		public static System.Type ClassInfo(Unit_GisLayerSqlOgisAdo.LayerSqlOgisAdoClass Self)
		{
			return Borland.Delphi.TObjectHelper.ClassInfo(Self);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Borland.Delphi.TMethodAttribute(4)]
		public static bool InheritsFrom(Unit_GisLayerSqlOgisAdo.LayerSqlOgisAdoClass Self, Borland.Delphi.fz AClass)
		{
			return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Borland.Delphi.TMethodAttribute(4)]
		public static MemberInfo MethodAddress(Unit_GisLayerSqlOgisAdo.LayerSqlOgisAdoClass Self, [System.Runtime.InteropServices.In] string AName)
		{
			// MethodAddress and MethodName are inverses, mapping a method name to its MemberInfo
			// and a MemberInfo back to its name.
			return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Borland.Delphi.TMethodAttribute(4)]
		public static string MethodName(Unit_GisLayerSqlOgisAdo.LayerSqlOgisAdoClass Self, MemberInfo ACode)
		{
			return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public object FieldAddress([System.Runtime.InteropServices.In] string AName)
		{
			// The lookup is by name on this particular instance, and the result is returned
			// untyped as object.
			return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Dispatch(ref object Message)
		{
			// Message is passed by ref, so the helper can replace the caller's value.
			Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Unit_GisLayerSqlOgisAdo()
		{
			// Forces the class constructor of GisLayerSqlOgisAdo to run before this type is first
			// used; the runtime runs a class constructor at most once, so repeated calls are
			// harmless.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisLayerSqlOgisAdo).TypeHandle);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Unit_GisLayerSqlOgisAdo()
		{
		}

		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class LayerSqlOgisAdoClass : Borland.Delphi.fz
		{
			public static Unit_GisLayerSqlOgisAdo.LayerSqlOgisAdoClass SharedInstance;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public LayerSqlOgisAdoClass()
			{
				// Points the inherited FInstanceTypeHandle at the outer class, so this object
				// stands for Unit_GisLayerSqlOgisAdo rather than for itself.
				this.FInstanceTypeHandle = typeof(Unit_GisLayerSqlOgisAdo).TypeHandle;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			static LayerSqlOgisAdoClass()
			{
				// SharedInstance is assigned first, so it already exists when the outer class
				// constructor is then forced to run.
				Unit_GisLayerSqlOgisAdo.LayerSqlOgisAdoClass.SharedInstance = new Unit_GisLayerSqlOgisAdo.LayerSqlOgisAdoClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit_GisLayerSqlOgisAdo).TypeHandle);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual object NewUnitInstance()
			{
				// Each call returns a new, separate instance typed only as object, and overrides
				// can supply a different one.
				object instance = new Unit_GisLayerSqlOgisAdo();
				return instance;
			}
		}
	}
}
