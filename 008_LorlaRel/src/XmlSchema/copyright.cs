/*
 * Builds two static lookup tables, one of content-model values and one of strings, each filled by
 * its static constructor when the type is first used. Both constructors first run the startup
 * initializer and force the XmlSchema unit's class constructor, so that setup is done before
 * either array is built.
 */
namespace XmlSchema {
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, Size = 1)]
	internal struct ContentModelTable {
		internal static readonly Borland.Vcl.TContentModel[] ContentModels;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] static ContentModelTable(){
			global::Bootstrap.StartupInitializer.Initialize();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.XmlSchema).TypeHandle);
			// Position fixes the index: 0 is cmALL, 1 is cmChoice, 2 is cmSequence.
			ContentModels = new Borland.Vcl.TContentModel[3]{
				Borland.Vcl.TContentModel.cmALL,
				Borland.Vcl.TContentModel.cmChoice,
				Borland.Vcl.TContentModel.cmSequence
			};
		}
	}
}
namespace Text {
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, Size = 1)]
	internal struct StringTable {
		internal static readonly string[] Entries;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] static StringTable(){
			global::Bootstrap.StartupInitializer.Initialize();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.XmlSchema).TypeHandle);
			// Each string is looked up by its numeric id once, here, so later reads of Entries
			// reuse these values.
			Entries = new string[3]{
				global::StringTable.StringLookup.GetString(574244),
				global::StringTable.StringLookup.GetString(574254),
				global::StringTable.StringLookup.GetString(574270)
			};
		}
	}
}
