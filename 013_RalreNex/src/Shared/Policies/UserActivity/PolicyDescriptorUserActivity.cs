/*
 * Describes the built-in user activity policy. It holds a set of device lists, one marked default,
 * that devices are moved between by operator command or by a matching text message, with an
 * optional move back to the default list after an inactivity timeout. The policy reports itself as
 * system, static and always started, and its own start and stop triggers are all turned off.
 * Serialization appends a version byte and the policy's own fields after the base class data, and
 * Deserialize uses that byte to read the shorter layout.
 */
namespace RalreNex.Shared.Policies.UserActivity
{
	#region Usings

	using System;
	using System.Collections.Generic;
	using System.IO;

	using RalreNex.Shared.Common;
	using RalreNex.Shared.Misc;
	using RalreNex.Shared.Properties;
	using RalreNex.Utils;

	#endregion

	public class PolicyDescriptorUserActivity : PolicyDescriptorBase
	{
		/// <summary>
		/// Data with version 1 ends after the lists. Versions above 1 also carry the two inactivity
		/// fields.
		/// </summary>
		private const Byte C_VERSION = 2;

		private Boolean m_moveToDefaultListAfterInactivityTimeout;
		private List<PolicyDevicesListUserActivity> m_userActivityLists = new List<PolicyDevicesListUserActivity>();

		/// <summary>
		/// Kept as is when reading version-1 data, because Deserialize leaves it untouched then.
		/// Field initializers run before the base constructor, so this value and the list already
		/// exist when base(reader) runs.
		/// </summary>
		private Int32 m_inactivityTimeout = 10;

		public PolicyDescriptorUserActivity()
		{
			PolicyName = Resources.PolicyName_UserActivity;

			var list = new PolicyDevicesListUserActivity();
			// The off-duty list is the default. It and the on-duty list are selected by operator
			// command or by the text "OffDuty" or "OnDuty".
			list.Default = true;
			list.Caption = Resources.PolicyUserActivity_OffDuty;
			list.Conditions.AllowOperatorCommand = true;
			list.Conditions.AllowTextMessage = true;
			list.Conditions.TextMessageValue = "OffDuty";
			m_userActivityLists.Add(list);

			list = new PolicyDevicesListUserActivity();
			list.Caption = Resources.PolicyUserActivity_OnDuty;
			list.Conditions.AllowOperatorCommand = true;
			list.Conditions.AllowTextMessage = true;
			list.Conditions.TextMessageValue = "OnDuty";
			m_userActivityLists.Add(list);

			SetStartStopConditions();
		}

		public PolicyDescriptorUserActivity(BinaryReader reader)
			: base(reader)
		{ }

		public override void Serialize(BinaryWriter writer)
		{
			using (LockManager.Lock(this))
			{
				base.Serialize(writer);

				writer.Write(C_VERSION);

				writer.Write(m_userActivityLists.Count);
				foreach (var userActivityList in m_userActivityLists)
				{
					userActivityList.Serialize(writer);
				}

				writer.Write(m_moveToDefaultListAfterInactivityTimeout);
				writer.Write(m_inactivityTimeout);
			}
		}

		public override void Deserialize(BinaryReader reader)
		{
			using (LockManager.Lock(this))
			{
				base.Deserialize(reader);
				// Overwritten after loading, so the name comes from the current resources.
				PolicyName = Resources.PolicyName_UserActivity;

				var version = reader.ReadByte();

				// Cleared before reading, so the two lists built by the default constructor never
				// survive into loaded data.
				m_userActivityLists.Clear();
				var count = reader.ReadInt32();
				for (int i = 0; i < count; i++)
				{
					m_userActivityLists.Add(new PolicyDevicesListUserActivity(reader));
				}

				if (version > 1)
				{
					m_moveToDefaultListAfterInactivityTimeout = reader.ReadBoolean();
					m_inactivityTimeout = reader.ReadInt32();
				}
			}
		}

		public override PolicyInfoBase CreatePolicyInfo()
		{
			return new PolicyInfoUserActivity(ID);
		}

		#region Properties

		public override PolicyTypes PolicyType
		{
			get { return PolicyTypes.UserActivity; }
		}

		public override Boolean IsSystem
		{
			get { return true; }
		}

		public override bool IsStatic
		{
			get { return true; }
		}

		public override Boolean AlwaysStarted
		{
			get { return true; }
		}

		private void SetStartStopConditions()
		{
			// Every start and stop trigger is switched off, which matches AlwaysStarted returning
			// true.
			StartCondition.AllowOperatorCommand = false;
			StartCondition.AllowRegistration = false;
			StartCondition.AllowTelemetry = false;
			StartCondition.AllowTextMessage = false;

			StopCondition.AllowOperatorCommand = false;
			StopCondition.AllowRegistration = false;
			StopCondition.AllowTelemetry = false;
			StopCondition.AllowTextMessage = false;
		}

		public List<PolicyDevicesListUserActivity> UserActivityLists
		{
			get { return m_userActivityLists; }
		}

		public Boolean MoveToDefaultListAfterInactivityTimeout
		{
			get { return m_moveToDefaultListAfterInactivityTimeout; }
			set { m_moveToDefaultListAfterInactivityTimeout = value; }
		}

		public Int32 InactivityTimeout
		{
			get { return m_inactivityTimeout; }
			set { m_inactivityTimeout = value; }
		}

		#endregion

		#region Methods

		public Int32 NewID()
		{
			// Returns the smallest positive ID that no list uses. With IDs 1, 2 and 4 taken,
			// candidates 1 and 2 match a list, so 3 is returned. Each candidate scans every list.
			for (Int32 id = 1; id < Int32.MaxValue; id++)
			{
				Boolean exists = false;
				foreach (var list in m_userActivityLists)
				{
					if (list.ID == id)
					{
						exists = true;
						break;
					}
				}

				if (!exists)
					return id;
			}
			throw new IndexOutOfRangeException();
		}

		#endregion
	}
}
