// Stand-in for the DevExpress XtraEditors UI library (not served by any registry): the track bar the audio
// player's form uses, a WinForms TrackBar with the Properties the form sets.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.LookAndFeel
{
	/// <summary>Skins are not drawn here: the settings are kept.</summary>
	public class UserLookAndFeel
	{
		/// <summary>
		/// Imitates the DevExpress track bar on a plain WinForms TrackBar: Properties forwards
		/// AutoSize, Maximum and TickStyle to the control, keeps appearance and look-and-feel
		/// settings without drawing them, and EndInit applies only the appearance's back color.
		/// </summary>
		public string SkinName { get; set; }
		public bool UseDefaultLookAndFeel { get; set; }
	}
}

namespace DevExpress.XtraEditors.Repository
{
	public class RepositoryItemTrackBar : ISupportInitialize
	{
		private TrackBar m_owner;
		private AppearanceObject m_appearance = new AppearanceObject();
		private AppearanceObject m_appearanceDisabled = new AppearanceObject();
		private DevExpress.LookAndFeel.UserLookAndFeel m_lookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel();

		internal RepositoryItemTrackBar(TrackBar owner)
		{
			m_owner = owner;
		}

		public AppearanceObject Appearance { get { return m_appearance; } }
		public AppearanceObject AppearanceDisabled { get { return m_appearanceDisabled; } }
		public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get { return m_lookAndFeel; } }
		public BorderStyles BorderStyle { get; set; }

		public bool AutoSize
		{
			get { return m_owner.AutoSize; }
			set { m_owner.AutoSize = value; }
		}

		public int Maximum
		{
			get { return m_owner.Maximum; }
			set { m_owner.Maximum = value; }
		}

		public TickStyle TickStyle
		{
			get { return m_owner.TickStyle; }
			set { m_owner.TickStyle = value; }
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
			if (m_appearance.Options.UseBackColor)
				m_owner.BackColor = m_appearance.BackColor;
		}
	}
}

namespace DevExpress.XtraEditors
{
	public class TrackBarControl : TrackBar
	{
		private RepositoryItemTrackBar m_properties;

		public TrackBarControl()
		{
			m_properties = new RepositoryItemTrackBar(this);
		}

		public RepositoryItemTrackBar Properties
		{
			get { return m_properties; }
		}

		public object EditValue
		{
			get { return Value; }
			set { Value = value == null ? Minimum : Convert.ToInt32(value); }
		}
	}
}
