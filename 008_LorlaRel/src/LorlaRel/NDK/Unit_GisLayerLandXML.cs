/*
 * Registers a layer format and supplies class-level object helpers for Unit_GisLayerLandXML, most
 * of which forward to Borland.Delphi.TObjectHelper. The static methods take a LandXmlLayerClass
 * Self where an instance method would use this. The nested LandXmlLayerClass holds one shared
 * Instance, points FInstanceTypeHandle at the outer type and builds new outer objects in
 * CreateInstance. Type initializers chain: LandXmlLayerClass runs the outer one, which in turn
 * runs LorlaRel.NDK.Units.GisLayerLandXML's.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace LorlaRel.NDK
{
	[Borland.Delphi.TUnitName("LorlaRel.NDK.GisLayerLandXML")]
	public class Unit_GisLayerLandXML
	{
		[TMethod(4)]
		public static void SelfRegisterLayer(LandXmlLayerClass Self)
		{
			// The three strings come from Resources2.Messages by number; the entry is registered
			// as a local vector format that allows only the Read operation.
			LorlaRel.NDK.Units.GisRegistredLayers.RegisterLayer(Resources2.Messages.GetString(515128), Resources2.Messages.GetString(515152), (LayerKind)TGIS_LayerLandXML.auu.fin, Resources2.Messages.GetString(515170), TGIS_RegisteredLayerType.Vector, TGIS_RegisteredFormatType.Local, TGIS_RegisteredOperations.Read, true);
		}

		public void Free()
		{
			Borland.Delphi.TObjectHelper.Free(this);
		}

		[return: TAliasType(typeof(fz))]
		public fz ClassType()
		{
			return Borland.Delphi.TObjectHelper.ClassType(this);
		}
		
		[TMethod(4)]
		public static string ClassName(LandXmlLayerClass Self)
		{
			return Borland.Delphi.TObjectHelper.ClassName(Self);
		}
		
		[TMethod(4)]
		public static bool ClassNameIs(LandXmlLayerClass Self, [In] string Name)
		{
			return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
		}
		
		[TMethod(4)]
		[return: TAliasType(typeof(fz))]
		public static fz ClassParent(LandXmlLayerClass Self)
		{
			return Borland.Delphi.TObjectHelper.ClassParent(Self);
		}
		
		[TMethod(4)]
		public static System.Type ClassInfo(LandXmlLayerClass Self)
		{
			return Borland.Delphi.TObjectHelper.ClassInfo(Self);
		}
		
		[TMethod(4)]
		public static bool InheritsFrom(LandXmlLayerClass Self, fz AClass)
		{
			return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
		}
		
		[TMethod(4)]
		public static System.Reflection.MemberInfo MethodAddress(LandXmlLayerClass Self, [In] string AName)
		{
			return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
		}
		
		[TMethod(4)]
		public static string MethodName(LandXmlLayerClass Self, System.Reflection.MemberInfo ACode)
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
		
		static Unit_GisLayerLandXML()
		{
			// Forces the type initializer of LorlaRel.NDK.Units.GisLayerLandXML to run before this
			// type is used, so anything it sets up is already in place.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisLayerLandXML).TypeHandle);
		}
		
		public Unit_GisLayerLandXML()
		{
		}
		
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class LandXmlLayerClass : fz
		{
			public static Unit_GisLayerLandXML.LandXmlLayerClass Instance;
			
			public LandXmlLayerClass()
			{
				// Ties this class object to the outer type through its runtime type handle.
				FInstanceTypeHandle = typeof(Unit_GisLayerLandXML).TypeHandle;
			}
			
			static LandXmlLayerClass()
			{
				// Instance is assigned before the outer type's initializer is run, so code reached
				// from that initializer can already read it.
				Instance = new Unit_GisLayerLandXML.LandXmlLayerClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit_GisLayerLandXML).TypeHandle);
			}
			
			public virtual object CreateInstance()
			{
				// Each call returns a new object, and the shared Instance plays no part here.
				object Result = new Unit_GisLayerLandXML();
				return Result;
			}
		}
	}
}
