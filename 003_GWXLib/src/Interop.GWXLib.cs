/*
 * Turns COM calls from the map control into .NET delegate calls. Other code fills the public
 * delegate fields, and each interface method checks its own field before forwarding. m_dwCookie
 * starts at 0 and this class never reads or changes it again.
 */
using System.Runtime.InteropServices;

namespace GWXLib
{
	/// <summary>
	/// Receives the map control's COM events and forwards each to the handler stored in its field;
	/// an event whose handler field is null is dropped, leaving any ref arguments as the control
	/// passed them and any out argument at 0.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IGWControlEvents_SinkHelper : _IGWControlEvents
	{
		/// <summary>
		/// Each field starts null. Assigning one turns on forwarding for that event, and setting it
		/// back to null turns it off.
		/// </summary>
		public _IGWControlEvents_DrawCoordGridEventHandler m_DrawCoordGridDelegate;
		public _IGWControlEvents_RouteProgressEventHandler m_RouteProgressDelegate;
		public _IGWControlEvents_KeyboardActionEventHandler m_KeyboardActionDelegate;
		public _IGWControlEvents_SelectEventHandler m_SelectDelegate;
		public _IGWControlEvents_SelfDrawEventHandler m_SelfDrawDelegate;
		public _IGWControlEvents_MouseActionEventHandler m_MouseActionDelegate;
		public int m_dwCookie;
		public void DrawCoordGrid(ref int a, ref int b, ref int c, ref int d)
		{
			if (this.m_DrawCoordGridDelegate != null)
			{
				// Any value the handler writes to these ref arguments goes back to the control's
				// arguments.
				this.m_DrawCoordGridDelegate.Invoke(ref a, ref b, ref c, ref d);
			}
		}
		public void RouteProgress(int a, out int b)
		{
			// C# requires an out argument to be set before the method returns, so 0 is set first
			// and is what the control receives when no handler is set.
			b = 0;
			if (this.m_RouteProgressDelegate != null)
			{
				this.m_RouteProgressDelegate.Invoke(a, out b);
			}
		}
		public void KeyboardAction(GWX_KeyboardAction a, int b, int c, out int d)
		{
			d = 0;
			if (this.m_KeyboardActionDelegate != null)
			{
				this.m_KeyboardActionDelegate.Invoke(a, b, c, out d);
			}
		}
		public void Select(double a, double b, double c, double d)
		{
			if (this.m_SelectDelegate != null)
			{
				this.m_SelectDelegate.Invoke(a, b, c, d);
			}
		}
		public void SelfDraw(int a, int b, int c, int d, int e)
		{
			if (this.m_SelfDrawDelegate != null)
			{
				this.m_SelfDrawDelegate.Invoke(a, b, c, d, e);
			}
		}
		public void MouseAction(tagGWX_MouseAction a, int b, int c, int d, out int e)
		{
			e = 0;
			if (this.m_MouseActionDelegate != null)
			{
				this.m_MouseActionDelegate.Invoke(a, b, c, d, out e);
			}
		}
		/// <summary>
		/// Because the constructor is internal, only code in this assembly can create the sink.
		/// </summary>
		internal _IGWControlEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_DrawCoordGridDelegate = null;
			this.m_RouteProgressDelegate = null;
			this.m_KeyboardActionDelegate = null;
			this.m_SelectDelegate = null;
			this.m_SelfDrawDelegate = null;
			this.m_MouseActionDelegate = null;
		}
	}
}
