/*
 * Registers the TGIS_LayerGIF class with the layer registry and provides class-reference helpers
 * for this unit class. Touching GifUnitMetaclass first builds its shared Instance and then forces
 * the class constructor of Unit_GisLayerGIF, which in turn forces that of
 * LorlaRel.NDK.Units.GisLayerGIF. The unit's static state therefore exists before any helper runs.
 * SelfRegisterLayer is static and takes the metaclass as Self. It passes three resource strings
 * and TGIS_LayerGIF.GifLayerMetaclass.fbz to RegisterLayer as a read-only local pixel format. The
 * other members forward this or Self to TObjectHelper and return its result.
 */
using System;
using System.Drawing.Imaging;
using Borland.Delphi;
using LorlaRel.NDK;

namespace LorlaRel.NDK
{
	[Borland.Delphi.TUnitName("LorlaRel.NDK.GisLayerGIF")]
	public class Unit_GisLayerGIF
	{
		#region ARCLASSES
		/// <summary>
		/// Metaclass for Unit_GisLayerGIF. Each instance records the unit's type handle, and the
		/// static constructor builds one shared Instance.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliant(false)]
		public class GifUnitMetaclass : Borland.Delphi.fz
		{
			/// <summary>
			/// Set once by the static constructor below. Any access to this field from outside the
			/// class runs that constructor first, so outside code does not see it unassigned.
			/// </summary>
			public static Unit_GisLayerGIF.GifUnitMetaclass Instance;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public GifUnitMetaclass()
			{
				// Only the instance type handle is set here; no class parent is assigned.
				FInstanceTypeHandle = typeof(Unit_GisLayerGIF).TypeHandle;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			static GifUnitMetaclass()
			{
				// Instance is assigned before the unit's class constructor is forced, so code
				// reached from that constructor can already read Instance.
				Instance = new Unit_GisLayerGIF.GifUnitMetaclass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit_GisLayerGIF).TypeHandle);
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual object NewInstance()
			{
				object retValue;
				// Returns a fresh Unit_GisLayerGIF on each call. The class has no instance fields,
				// so instances differ only by identity.
				retValue = new Unit_GisLayerGIF();
				return retValue;
			}
			
		}
		#endregion ARCLASSES

		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[TMethodAttribute(4u)]
		public static void SelfRegisterLayer(Unit_GisLayerGIF.GifUnitMetaclass Self)
		{
			// The three strings are looked up in Resources2.Messages by numeric id at call time
			// and are not checked here. The layer is registered as a local pixel format with Read
			// as its only operation and true as the final argument.
			LorlaRel.NDK.Units.GisRegistredLayers.RegisterLayer(Resources2.Messages.GetString(394544), Resources2.Messages.GetString(394560), (TGIS_LayerAbstract.LayerClassRef) LorlaRel.NDK.TGIS_LayerGIF.GifLayerMetaclass.fbz, Resources2.Messages.GetString(394616), TGIS_RegisteredLayerType.Pixel, TGIS_RegisteredFormatType.Local, TGIS_RegisteredOperations.Read, true);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Free()
		{
			// Instance helpers such as this one pass this to TObjectHelper rather than a
			// metaclass.
			TObjectHelper.Free(this);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[return: TAliasType(typeof(fz))]
		public fz ClassType()
		{
			fz retValue;
			retValue = TObjectHelper.ClassType(this);
			return retValue;
		}
		
		/// <summary>
		/// Class-level helpers are static and take the metaclass as an explicit Self, which they
		/// pass unchanged to the matching TObjectHelper method.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[TMethodAttribute(4u)]
		public static string ClassName(Unit_GisLayerGIF.GifUnitMetaclass Self)
		{
			string retValue;
			retValue = TObjectHelper.ClassName(Self);
			return retValue;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[TMethodAttribute(4u)]
		public static bool ClassNameIs(Unit_GisLayerGIF.GifUnitMetaclass Self, [System.Runtime.InteropServices.In] string Name)
		{
			bool retValue;
			retValue = TObjectHelper.ClassNameIs(Self, Name);
			return retValue;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[TMethodAttribute(4u)]
		[return: TAliasType(typeof(fz))]
		public static fz ClassParent(Unit_GisLayerGIF.GifUnitMetaclass Self)
		{
			fz retValue;
			retValue = TObjectHelper.ClassParent(Self);
			return retValue;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[TMethodAttribute(4u)]
		public static System.Type ClassInfo(Unit_GisLayerGIF.GifUnitMetaclass Self)
		{
			System.Type retValue;
			retValue = TObjectHelper.ClassInfo(Self);
			return retValue;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[TMethodAttribute(4u)]
		public static bool InheritsFrom(Unit_GisLayerGIF.GifUnitMetaclass Self, fz AClass)
		{
			bool retValue;
			retValue = TObjectHelper.InheritsFrom(Self, AClass);
			return retValue;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[TMethodAttribute(4u)]
		public static System.Reflection.MemberInfo MethodAddress(Unit_GisLayerGIF.GifUnitMetaclass Self, [System.Runtime.InteropServices.In] string AName)
		{
			System.Reflection.MemberInfo retValue;
			retValue = TObjectHelper.MethodAddress(Self, AName);
			return retValue;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[TMethodAttribute(4u)]
		public static string MethodName(Unit_GisLayerGIF.GifUnitMetaclass Self, System.Reflection.MemberInfo ACode)
		{
			string retValue;
			retValue = TObjectHelper.MethodName(Self, ACode);
			return retValue;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public object FieldAddress([System.Runtime.InteropServices.In] string AName)
		{
			object retValue;
			retValue = TObjectHelper.FieldAddress(this, AName);
			return retValue;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Dispatch(ref object Message)
		{
			// Message is passed by ref, so the helper may replace the caller's object.
			TObjectHelper.Dispatch(this, ref Message);
		}
		
		/// <summary>
		/// Runs the static setup of LorlaRel.NDK.Units.GisLayerGIF before this class is first used.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Unit_GisLayerGIF()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisLayerGIF).TypeHandle);
		}
		
		/// <summary>
		/// Empty constructor. All setup lives in the static constructors, so creating an instance
		/// does nothing beyond the first-use chain.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Unit_GisLayerGIF()
		{
		}
		
	}
}
