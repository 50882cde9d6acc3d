/*
 * Enumerates the items of a TGIS_CSAbstractList by index and implements both the generic and
 * non-generic enumerator contracts over object. The cursor starts at -1, so MoveNext must be
 * called before Current is read. Each MoveNext advances Position and compares it with the list's
 * Count(). Both Current properties go through get_Current and GetCurrentItem to the list indexer,
 * while GetCurrent returns the same element typed as TGIS_CSAbstract. The nested ClassRef keeps a
 * single metaclass instance that can build enumerators, and the remaining members forward to
 * TObjectHelper.
 */
using Borland.Delphi;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using LorlaRel.NDK.Units;

// Coordinate Systems common base.
namespace LorlaRel.NDK
{
	[Borland.Delphi.TUnitName("LorlaRel.NDK.GisCsBase")]
	public class TGIS_CSAbstractListEnumerator:IEnumerator<object>
	{
		[CLSCompliant(false), ComVisible(false)]
		public class ClassRef:Borland.Delphi.fz
		{
			/// <summary>
			/// Single shared instance, assigned by the static constructor below.
			/// </summary>
			public static TGIS_CSAbstractListEnumerator.ClassRef Instance;
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual Object CreateEnumerator([In] TGIS_CSAbstractList _list)
			{
				// Each call returns a new enumerator positioned before the first item, typed as
				// Object.
				Object Result = new TGIS_CSAbstractListEnumerator(_list);
				return Result;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public ClassRef()
			{
				FInstanceTypeHandle = typeof(TGIS_CSAbstractListEnumerator).TypeHandle;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			static ClassRef()
			{
				Instance = new TGIS_CSAbstractListEnumerator.ClassRef();
				// Runs the outer class's static constructor, which in turn triggers GisCsBase's
				// static initialization.
				RuntimeHelpers.RunClassConstructor(typeof(TGIS_CSAbstractListEnumerator).TypeHandle);
			}
		}
		/// <summary>
		/// List being walked; MoveNext and both Current paths read it on every call.
		/// </summary>
		internal TGIS_CSAbstractList SourceList;
		/// <summary>
		/// Zero-based index of the current item; -1 means the cursor is before the first item.
		/// </summary>
		internal int Position;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal object GetCurrentItem()
		{
			// There is no range check here, so the indexer receives Position exactly as it stands,
			// including -1 before the first MoveNext.
			object Result = SourceList[Position];
			return Result;
		}
		object IEnumerator.Current
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return get_Current();
			}
		}
		object IEnumerator<Object>.Current
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return get_Current();
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TGIS_CSAbstractListEnumerator([In] TGIS_CSAbstractList _list)
		{
			SourceList = _list;
			// Starting at -1 lets the first MoveNext land on index 0.
			Position = -1;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Dispose()
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Reset()
		{
			// Returns the cursor to before the first item, matching the constructor's starting
			// state.
			Position = -1;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool MoveNext()
		{
			Position++;
			// With Count() of 3, successive calls move Position to 0, 1 and 2 and return true,
			// then to 3 and return false; further calls keep incrementing it.
			bool Result = Position < SourceList.Count();
			return Result;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TGIS_CSAbstract GetCurrent()
		{
			// Same element that Current returns, but typed as TGIS_CSAbstract for callers that
			// need the concrete base.
			TGIS_CSAbstract Result = SourceList[Position];
			return Result;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public Object get_Current()
		{
			Object Result = GetCurrentItem();
			return Result;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Free()
		{
			TObjectHelper.Free(this);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[return: TAliasType(typeof(Borland.Delphi.fz))]
		public Borland.Delphi.fz ClassType()
		{
			return TObjectHelper.ClassType(this);
		}
		[TMethod(4u)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string ClassName(TGIS_CSAbstractListEnumerator.ClassRef Self)
		{
			string Result = TObjectHelper.ClassName(Self);
			return Result;
		}
		[TMethod(4u)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool ClassNameIs(TGIS_CSAbstractListEnumerator.ClassRef Self, [In] string Name)
		{
			bool Result = TObjectHelper.ClassNameIs(Self, Name);
			return Result;
		}
		[TMethod(4u)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[return: TAliasType(typeof(Borland.Delphi.fz))]
		public static Borland.Delphi.fz ClassParent(TGIS_CSAbstractListEnumerator.ClassRef Self)
		{
			return TObjectHelper.ClassParent(Self);
		}
		[TMethod(4u)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Type ClassInfo(TGIS_CSAbstractListEnumerator.ClassRef Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}
		[TMethod(4u)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool InheritsFrom(TGIS_CSAbstractListEnumerator.ClassRef Self, Borland.Delphi.fz AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}
		[TMethod(4u)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MemberInfo MethodAddress(TGIS_CSAbstractListEnumerator.ClassRef Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}
		[TMethod(4u)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string MethodName(TGIS_CSAbstractListEnumerator.ClassRef Self, MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Dispatch(ref Object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static TGIS_CSAbstractListEnumerator() { RuntimeHelpers.RunClassConstructor(typeof(GisCsBase).TypeHandle); }
	}
}
