// Stand-in for the Delphi-style .NET runtime (not served by any registry): the dbExpress unit classes
// (Borland.Data.Units.*) that the library's data units start through their class constructors.
namespace Borland.Data.Units
{
	public sealed partial class DBXCommon { }
	public sealed class DBXPlatform { }
	public sealed class DBXPlatformUtil { }
	public sealed class DBXMetaDataCommandFactory { }
	public sealed class DBXMetaDataNames { }
	public sealed class DBXMetaDataReader { }
	public sealed class DBXMetaDataUtil { }
	public sealed class DBXSqlScanner { }
	public sealed class DBXTableStorage { }
	public sealed class DBXOracleReadOnlyMetaData { }
}
