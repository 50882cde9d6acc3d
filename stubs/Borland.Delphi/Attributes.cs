// Stand-in for the Delphi-style .NET runtime (not served by any registry): the attributes the library's
// compiled Delphi units carry on their types, methods and parameters. They only mark; nothing reads them back
// but reflection.
using System;

namespace Borland.Delphi
{
	/// <summary>Base of the alias markers ([TAlias] classes that stand for another type).</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class TUniqueTypeModifier : Attribute
	{
	}

	/// <summary>Marks a method with its Delphi method kind (4 = class method taking its class as Self).</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class TMethodAttribute : Attribute
	{
		public readonly uint Kind;

		public TMethodAttribute(uint kind)
		{
			Kind = kind;
		}
	}

	/// <summary>Names the Delphi unit a type was compiled from.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class TUnitNameAttribute : Attribute
	{
		public readonly string UnitName;

		public TUnitNameAttribute(string unitName)
		{
			UnitName = unitName;
		}
	}

	/// <summary>Says which Delphi type a parameter, field or return value really has.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class TAliasTypeAttribute : Attribute
	{
		public readonly Type AliasType;

		public TAliasTypeAttribute(Type aliasType)
		{
			AliasType = aliasType;
		}
	}

	/// <summary>Says which type an alias class stands for.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class TAliasAttribute : Attribute
	{
		public readonly Type ImplType;

		public TAliasAttribute(Type implType)
		{
			ImplType = implType;
		}
	}

	/// <summary>Says which enumeration the flags of a Delphi set come from.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class TSetElementTypeAttribute : Attribute
	{
		public readonly Type ElementType;

		public TSetElementTypeAttribute(Type elementType)
		{
			ElementType = elementType;
		}
	}

	/// <summary>Marks a Delphi subrange type.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class TSubrangeAttribute : Attribute
	{
	}

	/// <summary>Marks a value as a Delphi subrange of an unsigned type, with its bounds.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class TUInt32SubrangeAttribute : Attribute
	{
		public readonly uint Low;
		public readonly uint High;
		public readonly Type BaseType;

		public TUInt32SubrangeAttribute(uint low, uint high, Type baseType)
		{
			Low = low;
			High = high;
			BaseType = baseType;
		}
	}

	/// <summary>Marks a value as a Delphi subrange of a signed type, with its bounds.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class TInt32SubrangeAttribute : Attribute
	{
		public readonly int Low;
		public readonly int High;
		public readonly Type BaseType;

		public TInt32SubrangeAttribute(int low, int high, Type baseType)
		{
			Low = low;
			High = high;
			BaseType = baseType;
		}
	}
}

namespace Borland.Vcl
{
	using Borland.Delphi;

	/// <summary>Marks an object that the Delphi code treats as an OleVariant.</summary>
	[TAlias(typeof(object))]
	public class OleVariant : TUniqueTypeModifier
	{
	}

	/// <summary>Marks an integer that carries a COM enumeration value.</summary>
	[TAlias(typeof(int))]
	public class TOleEnum : TUniqueTypeModifier
	{
	}

	/// <summary>Marks an integer that carries a COM result code.</summary>
	[TAlias(typeof(int))]
	public class HRESULT : TUniqueTypeModifier
	{
	}

	/// <summary>Marks the notification record of the open-file dialog's include-item event.</summary>
	public class TOFNotifyEx : TUniqueTypeModifier
	{
	}
}
