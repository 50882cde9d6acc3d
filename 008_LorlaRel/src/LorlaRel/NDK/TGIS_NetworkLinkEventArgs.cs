using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using Borland.Delphi;
using LorlaRel.NDK;

namespace LorlaRel.NDK
{
	#region TGIS_NetworkLinkEventArgs
	/// <summary>
	///   This class contains all values of link that can be passed for audit.
	/// </summary>  
	public class TGIS_NetworkLinkEventArgs : EventArgs 
	{
		/// <summary>
		/// Fields are internal and not readonly, so code in this assembly can still replace them
		/// after construction; outside callers only get the read-only properties.
		/// </summary>
		internal TGIS_ShapeArc ArcShape;
		internal TGIS_NetworkLink NetworkLinkRef;

		/// <summary>
		///   Construct an NetworkLinkEventArgs object.
		/// </summary>  
		/// <param name="_shape">
		///   TGIS_ShapeArc object
		/// </param>
		/// <param name="_link">
		///   TGIS_NetworkLink object
		/// </param>
		public TGIS_NetworkLinkEventArgs( 
					[In] TGIS_ShapeArc _shape,
					[In] TGIS_NetworkLink _link
				)
		{
			// Both arguments are stored as passed, with no null check, so Shape and Link return
			// null whenever null was given.
			ArcShape = _shape;
			NetworkLinkRef = _link;
		}


		/// <summary>
		///   Related shape.
		/// </summary>
		[BrowsableAttribute(false)]
		public TGIS_ShapeArc Shape
		{
			get
			{
				return ArcShape;
			}
		}

		/// <summary>
		/// Link data.
		/// </summary>
		[BrowsableAttribute(false)]
		public TGIS_NetworkLink Link
		{
			get
			{
				return NetworkLinkRef;
			}
		}
	}
	#endregion
}//namespace
