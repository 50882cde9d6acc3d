/*
 * Holds the AxXGIS_ControlPrintPreview instance that this COM event sink is constructed for.
 */
namespace AxPrideRa
{
	using System.Windows.Forms;
	using Microsoft.Win32;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// With ClassInterfaceType.None, COM gets no generated class interface, so COM callers reach
	/// this object only through its implemented events interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxXGIS_ControlPrintPreviewEventMulticaster : PrideRa.IXGIS_ControlPrintPreviewEvents
	{
		private AxPrideRa.AxXGIS_ControlPrintPreview parent;
		
		public AxXGIS_ControlPrintPreviewEventMulticaster(AxPrideRa.AxXGIS_ControlPrintPreview parent)
		{
			// The reference is stored as passed, with no null check.
			this.parent = parent;
		}
	}
}
