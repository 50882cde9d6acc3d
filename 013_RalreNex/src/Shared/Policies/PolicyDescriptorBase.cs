/*
 * Describes a policy and the event conditions that start and stop it, with a binary form written
 * and read in one fixed order: id, name, start condition, stop condition. Each PolicyCondition
 * writes its four flags and then its text inside that stream. Type-specific facts and run-time
 * state are left to subclasses, and PolicyInfoBase keeps only the policy id.
 */
using System.IO;
using RalreNex.Shared.Common;

namespace RalreNex.Shared.Policies
{
	/// <summary>
	/// A policy: its id, name and the conditions that start and stop it. The base data comes
	/// first in the binary form; each policy type writes its own after it.
	/// </summary>
	public abstract class PolicyDescriptorBase : ISerializableObject
	{
		private int m_id;
		private string m_policyName = string.Empty;
		/// <summary>
		/// Both conditions exist from construction, but Deserialize replaces them with new objects,
		/// so a reference taken earlier from StartCondition or StopCondition no longer belongs to
		/// the descriptor.
		/// </summary>
		private PolicyCondition m_startCondition = new PolicyCondition();
		private PolicyCondition m_stopCondition = new PolicyCondition();

		protected PolicyDescriptorBase()
		{
		}

		/// <summary>
		/// Deserialize is virtual, so a policy type's override runs here as well, before that
		/// type's own constructor body.
		/// </summary>
		protected PolicyDescriptorBase(BinaryReader reader)
		{
			Deserialize(reader);
		}

		/// <summary>
		/// Each concrete policy type supplies these, together with its own PolicyInfoBase subclass.
		/// </summary>
		public abstract PolicyTypes PolicyType { get; }
		public abstract bool IsSystem { get; }
		public abstract bool IsStatic { get; }
		public abstract bool AlwaysStarted { get; }

		public abstract PolicyInfoBase CreatePolicyInfo();

		public int ID
		{
			get { return m_id; }
			set { m_id = value; }
		}

		public string PolicyName
		{
			get { return m_policyName; }
			set { m_policyName = value; }
		}

		public PolicyCondition StartCondition
		{
			get { return m_startCondition; }
		}

		public PolicyCondition StopCondition
		{
			get { return m_stopCondition; }
		}

		/// <summary>
		/// An override that writes more must keep this base data first, and its Deserialize must
		/// read in the same order, or every later field is misread.
		/// </summary>
		public virtual void Serialize(BinaryWriter writer)
		{
			writer.Write(m_id);
			writer.Write(m_policyName);
			m_startCondition.Serialize(writer);
			m_stopCondition.Serialize(writer);
		}

		public virtual void Deserialize(BinaryReader reader)
		{
			m_id = reader.ReadInt32();
			m_policyName = reader.ReadString();
			m_startCondition = new PolicyCondition(reader);
			m_stopCondition = new PolicyCondition(reader);
		}
	}

	/// <summary>
	/// Run-time state of one started policy.
	/// </summary>
	public abstract class PolicyInfoBase
	{
		private int m_policyId;

		protected PolicyInfoBase(int policyId)
		{
			m_policyId = policyId;
		}

		public int PolicyId
		{
			get { return m_policyId; }
		}
	}

	/// <summary>
	/// Which events may trigger a policy action; a text message triggers it only when its text is
	/// TextMessageValue.
	/// </summary>
	public class PolicyCondition : ISerializableObject
	{
		private bool m_allowRegistration;
		private bool m_allowOperatorCommand;
		private bool m_allowTextMessage;
		private bool m_allowTelemetry;
		private string m_textMessageValue = string.Empty;

		public PolicyCondition()
		{
		}

		public PolicyCondition(BinaryReader reader)
		{
			Deserialize(reader);
		}

		public bool AllowRegistration
		{
			get { return m_allowRegistration; }
			set { m_allowRegistration = value; }
		}

		public bool AllowOperatorCommand
		{
			get { return m_allowOperatorCommand; }
			set { m_allowOperatorCommand = value; }
		}

		public bool AllowTextMessage
		{
			get { return m_allowTextMessage; }
			set { m_allowTextMessage = value; }
		}

		public bool AllowTelemetry
		{
			get { return m_allowTelemetry; }
			set { m_allowTelemetry = value; }
		}

		public string TextMessageValue
		{
			get { return m_textMessageValue; }
			set { m_textMessageValue = value; }
		}

		/// <summary>
		/// Four one-byte booleans come first, then the text as a length-prefixed string; a null
		/// TextMessageValue would make BinaryWriter throw here.
		/// </summary>
		public void Serialize(BinaryWriter writer)
		{
			writer.Write(m_allowRegistration);
			writer.Write(m_allowOperatorCommand);
			writer.Write(m_allowTextMessage);
			writer.Write(m_allowTelemetry);
			writer.Write(m_textMessageValue);
		}

		public void Deserialize(BinaryReader reader)
		{
			m_allowRegistration = reader.ReadBoolean();
			m_allowOperatorCommand = reader.ReadBoolean();
			m_allowTextMessage = reader.ReadBoolean();
			m_allowTelemetry = reader.ReadBoolean();
			m_textMessageValue = reader.ReadString();
		}
	}
}
