/*
 * Forwards each event callback to its matching delegate field, and does nothing when that field is
 * null, so an event with no handler is simply dropped. Arguments pass straight through, and ref
 * parameters stay ref, so values a handler writes reach the caller. The internal constructor
 * starts every delegate as null and the cookie at zero. ClassInterfaceType.None means COM
 * generates no class interface for this type, and FHidden hides it in type library browsers.
 */
namespace PrideRa
{
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed partial class IXGIS_ControlAttributesEvents_SinkHelper
	{
		
		/// <summary>
		/// The handler receives a by reference, so whatever it assigns is what the caller sees
		/// after the call; with no handler, a keeps the caller's value.
		/// </summary>
		public void OnClick(ref bool a)
		{
			if ((m_OnClickDelegate != null))
			{
				m_OnClickDelegate(ref a);
				return;
			}
		}
		
		public void OnDblClick(ref bool a)
		{
			if ((m_OnDblClickDelegate != null))
			{
				m_OnDblClickDelegate(ref a);
				return;
			}
		}
		
		public void OnEnter_(ref bool a)
		{
			if ((m_OnEnter_Delegate != null))
			{
				m_OnEnter_Delegate(ref a);
				return;
			}
		}
		
		public void OnExit_(ref bool a)
		{
			if ((m_OnExit_Delegate != null))
			{
				m_OnExit_Delegate(ref a);
				return;
			}
		}
		
		/// <summary>
		/// Both a and the short b are by reference, so a handler may rewrite either; the shift
		/// state c is passed by value.
		/// </summary>
		public void OnKeyDown(ref bool a, ref short b, PrideRa.XShiftState c)
		{
			if ((m_OnKeyDownDelegate != null))
			{
				m_OnKeyDownDelegate(ref a, ref b, c);
				return;
			}
		}
		
		public void OnKeyPress(ref bool a, ref short b)
		{
			if ((m_OnKeyPressDelegate != null))
			{
				m_OnKeyPressDelegate(ref a, ref b);
				return;
			}
		}
		
		public void OnKeyUp(ref bool a, ref short b, PrideRa.XShiftState c)
		{
			if ((m_OnKeyUpDelegate != null))
			{
				m_OnKeyUpDelegate(ref a, ref b, c);
				return;
			}
		}
		
		public void OnMouseDown(ref bool a, PrideRa.XMouseButton b, PrideRa.XShiftState c, int d, int e)
		{
			if ((m_OnMouseDownDelegate != null))
			{
				m_OnMouseDownDelegate(ref a, b, c, d, e);
				return;
			}
		}
		
		public void OnMouseMove(ref bool a, PrideRa.XShiftState b)
		{
			if ((m_OnMouseMoveDelegate != null))
			{
				m_OnMouseMoveDelegate(ref a, b);
				return;
			}
		}
		
		public void OnMouseUp(ref bool a, PrideRa.XMouseButton b, PrideRa.XShiftState c, int d, int e)
		{
			if ((m_OnMouseUpDelegate != null))
			{
				m_OnMouseUpDelegate(ref a, b, c, d, e);
				return;
			}
		}
		
		/// <summary>
		/// Here two flags, a and d, are by reference, while the int b and the point c are read-only
		/// copies for the handler.
		/// </summary>
		public void OnMouseWheel(ref bool a, int b, PrideRa.XPoint c, ref bool d)
		{
			if ((m_OnMouseWheelDelegate != null))
			{
				m_OnMouseWheelDelegate(ref a, b, c, ref d);
				return;
			}
		}
		
		public void OnMouseWheelUp(ref bool a, int b, PrideRa.XPoint c, ref bool d)
		{
			if ((m_OnMouseWheelUpDelegate != null))
			{
				m_OnMouseWheelUpDelegate(ref a, b, c, ref d);
				return;
			}
		}
		
		public void OnMouseWheelDown(ref bool a, int b, PrideRa.XPoint c, ref bool d)
		{
			if ((m_OnMouseWheelDownDelegate != null))
			{
				m_OnMouseWheelDownDelegate(ref a, b, c, ref d);
				return;
			}
		}
		
		public void OnResize(ref bool a)
		{
			if ((m_OnResizeDelegate != null))
			{
				m_OnResizeDelegate(ref a);
				return;
			}
		}
		
		public void OnHelp(ref bool a, string b)
		{
			if ((m_OnHelpDelegate != null))
			{
				m_OnHelpDelegate(ref a, b);
				return;
			}
		}
		
		/// <summary>
		/// Being internal, only code in this assembly can create the helper.
		/// </summary>
		internal IXGIS_ControlAttributesEvents_SinkHelper()
		{
			// A zero cookie is the starting value, set before any delegate is assigned.
			this.m_dwCookie = 0;
			m_OnClickDelegate = null;
			m_OnDblClickDelegate = null;
			m_OnEnter_Delegate = null;
			m_OnExit_Delegate = null;
			m_OnKeyDownDelegate = null;
			m_OnKeyPressDelegate = null;
			m_OnKeyUpDelegate = null;
			m_OnMouseDownDelegate = null;
			m_OnMouseMoveDelegate = null;
			m_OnMouseUpDelegate = null;
			m_OnMouseWheelDelegate = null;
			m_OnMouseWheelUpDelegate = null;
			m_OnMouseWheelDownDelegate = null;
			m_OnResizeDelegate = null;
			m_OnHelpDelegate = null;
		}
	}
}
