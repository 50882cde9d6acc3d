/*
 * Bundles a node name and namespace URI with a TXMLNode.aux value as one record.
 */
using Borland.Vcl;
using Borland.Vcl.Units;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Borland.Vcl
{
	/// <summary>
	/// Auto layout lets the runtime reorder these fields in memory.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	public struct TNodeClassInfo
	{
		public string NodeName;

		public string NamespaceURI;

		public TXMLNode.aux NodeClass;
	}
}
