/*
 * Registers TGIS_LayerJPG with the layer registry under two entries and provides class-reference
 * helpers for this unit class. Touching JpgUnitMetaclass first builds its shared Instance. It then
 * forces the class constructors of Unit_GisLayerJPG and LorlaRel.NDK.Units.GisLayerJPG, in that
 * order. SelfRegisterLayer makes two RegisterLayer calls that share the same layer metaclass
 * Instance. The calls differ in their resource strings, allowed operations and final flag. The
 * other members forward this or the Self metaclass to TObjectHelper and return its result.
 */
using System;
using System.Drawing.Imaging;
using Borland.Delphi;
using LorlaRel.NDK;

namespace LorlaRel.NDK
{
	[Borland.Delphi.TUnitName("LorlaRel.NDK.GisLayerJPG")]
	public class Unit_GisLayerJPG
	{
		#region ARCLASSES
		/// <summary>
		/// Metaclass for Unit_GisLayerJPG. It records only the instance type handle and sets no
		/// class parent.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliant(false)]
		public class JpgUnitMetaclass : Borland.Delphi.fz
		{
			/// <summary>
			/// Assigned once in the static constructor. Access to this field from outside the class
			/// runs that constructor first.
			/// </summary>
			public static Unit_GisLayerJPG.JpgUnitMetaclass Instance;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public JpgUnitMetaclass()
			{
				FInstanceTypeHandle = typeof(Unit_GisLayerJPG).TypeHandle;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			static JpgUnitMetaclass()
			{
				// Instance is assigned before the unit's class constructor runs, so code reached
				// from that constructor can already read it.
				Instance = new Unit_GisLayerJPG.JpgUnitMetaclass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit_GisLayerJPG).TypeHandle);
			}
			
			/// <summary>
			/// Returns a new Unit_GisLayerJPG on each call. Because it is virtual, a derived
			/// metaclass may return another type.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual object NewInstance()
			{
				object retValue;
				retValue = new Unit_GisLayerJPG();
				return retValue;
			}
			
		}
		#endregion ARCLASSES

		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[TMethodAttribute(4u)]
		public static void SelfRegisterLayer(Unit_GisLayerJPG.JpgUnitMetaclass Self)
		{
			// The first entry allows read, write and create, and its final argument is true.
			// Reading JpgLayerMetaclass.Instance runs that metaclass's static constructor, which
			// also forces TGIS_LayerJPG's. The strings are looked up by numeric id at call time.
			LorlaRel.NDK.Units.GisRegistredLayers.RegisterLayer(Resources2.Messages.GetString(394204), Resources2.Messages.GetString(394222), (TGIS_LayerAbstract.LayerClassRef) LorlaRel.NDK.TGIS_LayerJPG.JpgLayerMetaclass.Instance, Resources2.Messages.GetString(394282), TGIS_RegisteredLayerType.Pixel, TGIS_RegisteredFormatType.Local, TGIS_RegisteredOperations.Read | TGIS_RegisteredOperations.Write | TGIS_RegisteredOperations.Create, true);
			// The second entry uses the same layer metaclass, layer type and format type. It
			// differs from the first only in its three strings, read-only access and false as the
			// final argument.
			LorlaRel.NDK.Units.GisRegistredLayers.RegisterLayer(Resources2.Messages.GetString(394306), Resources2.Messages.GetString(394322), (TGIS_LayerAbstract.LayerClassRef) LorlaRel.NDK.TGIS_LayerJPG.JpgLayerMetaclass.Instance, Resources2.Messages.GetString(394376), TGIS_RegisteredLayerType.Pixel, TGIS_RegisteredFormatType.Local, TGIS_RegisteredOperations.Read, false);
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
		/// Class-level helpers are static and take the metaclass as Self, which they pass unchanged
		/// to the matching TObjectHelper method.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[TMethodAttribute(4u)]
		public static string ClassName(Unit_GisLayerJPG.JpgUnitMetaclass Self)
		{
			string retValue;
			retValue = TObjectHelper.ClassName(Self);
			return retValue;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[TMethodAttribute(4u)]
		public static bool ClassNameIs(Unit_GisLayerJPG.JpgUnitMetaclass Self, [System.Runtime.InteropServices.In] string Name)
		{
			bool retValue;
			retValue = TObjectHelper.ClassNameIs(Self, Name);
			return retValue;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[TMethodAttribute(4u)]
		[return: TAliasType(typeof(fz))]
		public static fz ClassParent(Unit_GisLayerJPG.JpgUnitMetaclass Self)
		{
			fz retValue;
			retValue = TObjectHelper.ClassParent(Self);
			return retValue;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[TMethodAttribute(4u)]
		public static System.Type ClassInfo(Unit_GisLayerJPG.JpgUnitMetaclass Self)
		{
			System.Type retValue;
			retValue = TObjectHelper.ClassInfo(Self);
			return retValue;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[TMethodAttribute(4u)]
		public static bool InheritsFrom(Unit_GisLayerJPG.JpgUnitMetaclass Self, fz AClass)
		{
			bool retValue;
			retValue = TObjectHelper.InheritsFrom(Self, AClass);
			return retValue;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[TMethodAttribute(4u)]
		public static System.Reflection.MemberInfo MethodAddress(Unit_GisLayerJPG.JpgUnitMetaclass Self, [System.Runtime.InteropServices.In] string AName)
		{
			System.Reflection.MemberInfo retValue;
			retValue = TObjectHelper.MethodAddress(Self, AName);
			return retValue;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[TMethodAttribute(4u)]
		public static string MethodName(Unit_GisLayerJPG.JpgUnitMetaclass Self, System.Reflection.MemberInfo ACode)
		{
			string retValue;
			retValue = TObjectHelper.MethodName(Self, ACode);
			return retValue;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public object FieldAddress([System.Runtime.InteropServices.In] string AName)
		{
			object retValue;
			// Looks up the field by name through TObjectHelper on this instance and returns the
			// result as a plain object.
			retValue = TObjectHelper.FieldAddress(this, AName);
			return retValue;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Dispatch(ref object Message)
		{
			// Message is passed by ref, so the helper may replace the caller's value.
			TObjectHelper.Dispatch(this, ref Message);
		}
		
		/// <summary>
		/// Runs the static setup of LorlaRel.NDK.Units.GisLayerJPG before this class is first used.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Unit_GisLayerJPG()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisLayerJPG).TypeHandle);
		}
		
		/// <summary>
		/// Empty constructor; all setup is in the static constructors.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Unit_GisLayerJPG()
		{
		}
		
	}
}
