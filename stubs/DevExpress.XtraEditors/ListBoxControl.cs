// Stand-in for the DevExpress XtraEditors UI library (not served by any registry): the list box the audio
// player's form uses, an owner-drawn WinForms ListBox whose DrawItem event paints the items.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.Utils
{
	public class AppearanceOptions
	{
		public bool UseBackColor { get; set; }
	}

	public class AppearanceObject
	{
		private AppearanceOptions m_options = new AppearanceOptions();

		public Color BackColor { get; set; }
		public Color ForeColor { get; set; }
		public Font Font { get; set; }

		public AppearanceOptions Options
		{
			get { return m_options; }
		}
	}
}

namespace DevExpress.XtraEditors.Controls
{
	public enum BorderStyles
	{
		NoBorder,
		Office2003,
	}
}

namespace DevExpress.XtraEditors
{
	public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);

	public class ListBoxDrawItemEventArgs : EventArgs
	{
		private Graphics m_graphics;
		private Rectangle m_bounds;
		private int m_index;
		private DrawItemState m_state;
		private AppearanceObject m_appearance;

		public ListBoxDrawItemEventArgs(Graphics graphics, Rectangle bounds, int index, DrawItemState state, AppearanceObject appearance)
		{
			m_graphics = graphics;
			m_bounds = bounds;
			m_index = index;
			m_state = state;
			m_appearance = appearance;
		}

		public Graphics Graphics { get { return m_graphics; } }
		public Rectangle Bounds { get { return m_bounds; } }
		public int Index { get { return m_index; } }
		public DrawItemState State { get { return m_state; } }
		public AppearanceObject Appearance { get { return m_appearance; } }

		/// <summary>True when the handler painted the item itself.</summary>
		public bool Handled { get; set; }
	}

	/// <summary>
	/// Derives from the WinForms ListBox here, unlike DevExpress, whose ListBoxControl is built on
	/// its own base control and does its own skinned painting. Items left unhandled get only a
	/// filled background and plain text.
	/// </summary>
	public class ListBoxControl : ListBox, ISupportInitialize
	{
		private BorderStyles m_borderStyle = BorderStyles.Office2003;

		public new event ListBoxDrawItemEventHandler DrawItem;

		public ListBoxControl()
		{
			DrawMode = DrawMode.OwnerDrawFixed;
		}

		public new BorderStyles BorderStyle
		{
			get { return m_borderStyle; }
			set
			{
				m_borderStyle = value;
				base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
			}
		}

		/// <summary>Raises DrawItem with the item's colours (highlight colours when selected); items it leaves
		/// unhandled are drawn as text.</summary>
		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			if (e.Index < 0 || e.Index >= Items.Count)
				return;
			AppearanceObject appearance = new AppearanceObject();
			bool selected = (e.State & DrawItemState.Selected) != 0;
			appearance.ForeColor = selected ? SystemColors.HighlightText : e.ForeColor;
			appearance.BackColor = selected ? SystemColors.Highlight : e.BackColor;
			appearance.Font = e.Font;
			ListBoxDrawItemEventArgs args = new ListBoxDrawItemEventArgs(e.Graphics, e.Bounds, e.Index, e.State, appearance);
			if (DrawItem != null)
				DrawItem(this, args);
			if (!args.Handled)
			{
				using (Brush b = new SolidBrush(appearance.BackColor))
					e.Graphics.FillRectangle(b, e.Bounds);
				using (Brush b = new SolidBrush(appearance.ForeColor))
					e.Graphics.DrawString(GetItemText(Items[e.Index]), e.Font, b, e.Bounds);
			}
			e.DrawFocusRectangle();
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
