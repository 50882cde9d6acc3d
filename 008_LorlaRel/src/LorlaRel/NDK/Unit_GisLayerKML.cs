/*
 * Registers the KML vector layer and gives the unit object Delphi-style class methods.
 * SelfRegisterLayer passes looked-up message strings, TGIS_LayerKML.acp.dno cast to
 * TGIS_LayerAbstract.ns, and read, write and create capabilities to RegisterLayer. The other
 * members forward to TObjectHelper, and KmlLayerClass serves as the metaclass whose Self the
 * static ones take.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LorlaRel.NDK
{
	[Borland.Delphi.TUnitName("LorlaRel.NDK.GisLayerKML")]
	public class Unit_GisLayerKML
	{
		[Borland.Delphi.TMethodAttribute(4u)]
		public static void SelfRegisterLayer(Unit_GisLayerKML.KmlLayerClass Self)
		{
			// The three texts come from Resources2.Messages by number and are not checked here;
			// the entry is declared vector, local, and readable, writable and creatable.
			LorlaRel.NDK.Units.GisRegistredLayers.RegisterLayer(Resources2.Messages.GetString(72252), Resources2.Messages.GetString(72268), (LorlaRel.NDK.TGIS_LayerAbstract.ns)TGIS_LayerKML.acp.dno, Resources2.Messages.GetString(72344), TGIS_RegisteredLayerType.Vector, TGIS_RegisteredFormatType.Local, TGIS_RegisteredOperations.Read | TGIS_RegisteredOperations.Write | TGIS_RegisteredOperations.Create, true);
		}
		/// <summary>
		/// Free and each class method below add no logic of their own: they pass this or Self
		/// unchanged to the matching TObjectHelper routine.
		/// </summary>
		public void Free()
		{
			Borland.Delphi.TObjectHelper.Free(this);
		}
		[return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.fz))]
		public Borland.Delphi.fz ClassType()
		{
			return Borland.Delphi.TObjectHelper.ClassType(this);
		}
		[Borland.Delphi.TMethodAttribute(4u)]
		public static string ClassName(Unit_GisLayerKML.KmlLayerClass Self)
		{
			return Borland.Delphi.TObjectHelper.ClassName(Self);
		}
		[Borland.Delphi.TMethodAttribute(4u)]
		public static bool ClassNameIs(Unit_GisLayerKML.KmlLayerClass Self, [In] string Name)
		{
			return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
		}
		[Borland.Delphi.TMethodAttribute(4u)]
		[return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.fz))]
		public static Borland.Delphi.fz ClassParent(Unit_GisLayerKML.KmlLayerClass Self)
		{
			return Borland.Delphi.TObjectHelper.ClassParent(Self);
		}
		[Borland.Delphi.TMethodAttribute(4u)]
		public static Type ClassInfo(Unit_GisLayerKML.KmlLayerClass Self)
		{
			return Borland.Delphi.TObjectHelper.ClassInfo(Self);
		}
		[Borland.Delphi.TMethodAttribute(4u)]
		public static bool InheritsFrom(Unit_GisLayerKML.KmlLayerClass Self, Borland.Delphi.fz AClass)
		{
			return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
		}
		[Borland.Delphi.TMethodAttribute(4u)]
		public static MemberInfo MethodAddress(Unit_GisLayerKML.KmlLayerClass Self, [In] string AName)
		{
			return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
		}
		[Borland.Delphi.TMethodAttribute(4u)]
		public static string MethodName(Unit_GisLayerKML.KmlLayerClass Self, MemberInfo ACode)
		{
			return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
		}
		public object FieldAddress([In] string AName)
		{
			return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
		}
		public void Dispatch(ref object Message)
		{
			Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
		}
		/// <summary>
		/// Metaclass for Unit_GisLayerKML: FInstanceTypeHandle names the produced type,
		/// CreateInstance returns a new unit object on every call, and Instance holds the one
		/// shared metaclass object.
		/// </summary>
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class KmlLayerClass : Borland.Delphi.fz
		{
			public static Unit_GisLayerKML.KmlLayerClass Instance;
			public KmlLayerClass()
			{
				FInstanceTypeHandle = typeof(Unit_GisLayerKML).TypeHandle;
			}
			public virtual object CreateInstance()
			{
				object unit = new Unit_GisLayerKML();
				return unit;
			}
			static KmlLayerClass()
			{
				// Instance exists before the unit's static constructor, and through it the
				// GisLayerKML unit's, is forced to run.
				Instance = new Unit_GisLayerKML.KmlLayerClass();
				RuntimeHelpers.RunClassConstructor(typeof(Unit_GisLayerKML).TypeHandle);
			}
		}
		static Unit_GisLayerKML()
		{
			// Forces the GisLayerKML unit's class constructor before any member of this class is
			// used.
			RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisLayerKML).TypeHandle);
		}
	}
}
