// Stand-in for the dbExpress connection of the Delphi-style .NET runtime (not served by any registry). dbExpress
// drives vendor native driver libraries, which don't exist here: the connection keeps its settings and parameters,
// and opening it fails as it fails when the driver library can't be loaded.
using System;
using Borland.Delphi;

namespace Borland.Vcl
{
	/// <summary>A database error.</summary>
	public class EDatabaseError : Exception
	{
		public EDatabaseError(string message) : base(message)
		{
		}
	}

	public partial class TSQLConnection : IDisposable
	{
		public string DriverName = string.Empty;
		public string GetDriverFunc = string.Empty;
		public string VendorLib = string.Empty;
		public string LibraryName = string.Empty;
		public bool LoginPrompt = true;
		public readonly TStrings Params = new TStringList();

		public TSQLConnection(object owner)
		{
		}

		public void Open()
		{
			throw new EDatabaseError(string.Format("Unable to load {0} (dbExpress driver {1}, vendor library {2})", LibraryName, DriverName, VendorLib));
		}

		/// <summary>Nothing is open, so nothing to close.</summary>
		public void Close()
		{
		}

		public void Dispose()
		{
			Close();
		}
	}
}
