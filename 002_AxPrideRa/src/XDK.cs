/*
 * Four plain data holders carry the arguments of key-down, mouse-down, mouse-move and mouse-wheel
 * events. Each constructor copies its parameters into same-named public fields, which callers can
 * then read or overwrite directly.
 */
namespace AxPrideRa
{
	using System.Windows.Forms;

	public class IXGIS_ControlAttributesEvents_OnKeyDownEvent
	{
		public bool translated;
		public short key;
		public PrideRa.XShiftState shift;
		/// <summary>
		/// Each assignment needs "this." because the parameters shadow the fields of the same name.
		/// </summary>
		public IXGIS_ControlAttributesEvents_OnKeyDownEvent(bool translated, short key, PrideRa.XShiftState shift)
		{
			this.translated = translated;
			this.key = key;
			this.shift = shift;
		}
	}

	public class IXGIS_ControlAttributesEvents_OnMouseDownEvent
	{
		public bool translated;
		public PrideRa.XMouseButton button;
		public PrideRa.XShiftState shift;
		public int x;
		public int y;
		public IXGIS_ControlAttributesEvents_OnMouseDownEvent(bool translated, PrideRa.XMouseButton button, PrideRa.XShiftState shift, int x, int y)
		{
			this.translated = translated;
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	public class IXGIS_ControlAttributesEvents_OnMouseMoveEvent
	{
		public bool translated;
		public PrideRa.XShiftState shift;
		/// <summary>
		/// Unlike the mouse-down holder, this one stores no button or x/y coordinates.
		/// </summary>
		public IXGIS_ControlAttributesEvents_OnMouseMoveEvent(bool translated, PrideRa.XShiftState shift)
		{
			this.translated = translated;
			this.shift = shift;
		}
	}

	public class IXGIS_ControlAttributesEvents_OnMouseWheelEvent
	{
		public bool translated;
		public int wheelDelta;
		public PrideRa.XPoint mousePos;
		/// <summary>
		/// Handled is set only from the constructor argument; nothing here changes it afterwards.
		/// </summary>
		public bool handled;
		public IXGIS_ControlAttributesEvents_OnMouseWheelEvent(bool translated, int wheelDelta, PrideRa.XPoint mousePos, bool handled)
		{
			this.translated = translated;
			this.wheelDelta = wheelDelta;
			this.mousePos = mousePos;
			this.handled = handled;
		}
	}
}
