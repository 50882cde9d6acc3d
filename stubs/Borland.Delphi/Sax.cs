// Stand-in for the MSXML SAX interfaces the library's XML readers use (IVBSAXAttributes, IVBSAXLocator,
// IVBSAXErrorHandler), part of the Delphi-style .NET runtime's interop (not served by any registry).
using System.Runtime.InteropServices;

namespace LorlaRel.Sys.Xml
{
	/// <summary>The attributes of one element, read by 0-based index.</summary>
	public interface IVBSAXAttributes
	{
		int length { get; }

		string getLocalName(int nIndex);

		string getValue(int nIndex);
	}

	/// <summary>Where the reader is in the document.</summary>
	public interface IVBSAXLocator
	{
		int lineNumber { get; }

		int columnNumber { get; }
	}

	public interface IVBSAXErrorHandler
	{
		void error([In] IVBSAXLocator locator, ref string message, int errorCode);

		void fatalError([In] IVBSAXLocator locator, ref string message, int errorCode);

		void ignorableWarning([In] IVBSAXLocator locator, ref string message, int errorCode);
	}
}
