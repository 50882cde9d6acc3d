/*
 * Holds one cross-patch session: its own Guid, an active flag, a descriptor, one transmit master,
 * a list of receive masters and a list of active transmits. Serialize and Deserialize write and
 * read the same fields in the same fixed order under the object's lock, and Dump renders a
 * readable snapshot. The active transmits list is neither written nor read, so a session rebuilt
 * from a reader starts with it empty.
 */
namespace RalreNex.Shared.CrossPatch
{
	#region Usings

	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Text;

	using RalreNex.Shared.Common;

	#endregion

	public class CrossPatchSession : BindableObject<CrossPatchSession>
	{
		#region Variables

		private Guid m_id;
		private Boolean m_active;

		private CrossPatchDescriptor m_descriptor;

		private Guid m_transmitMaster = Guid.Empty;
		private List<Guid> m_receiveMasters = new List<Guid>();

		private List<Guid> m_activeTransmits = new List<Guid>();

		#endregion

		#region Constructors

		public CrossPatchSession(CrossPatchDescriptor descriptor)
		{
			// Each new session gets a fresh Guid, and the transmit master stays Guid.Empty until
			// it is set.
			m_id = Guid.NewGuid();

			m_descriptor = new CrossPatchDescriptor(descriptor);
		}

		/// <summary>
		/// Every field comes from Deserialize. The field initializers have already run, so
		/// m_receiveMasters exists by the time it is cleared and filled.
		/// </summary>
		public CrossPatchSession(BinaryReader reader)
		{
			Deserialize(reader);
		}

		#endregion

		#region Properties

		public override ObjectType ObjectType
		{
			get { return ObjectType.CrossPatchSession; }
		}

		public Guid Id
		{
			get { return m_id; }
		}

		public Boolean Active
		{
			get { return m_active; }
			set { m_active = value; }
		}

		public CrossPatchDescriptor Descriptor
		{
			get { return m_descriptor; }
		}

		public Guid TransmitMaster
		{
			get { return m_transmitMaster; }
			set { m_transmitMaster = value; }
		}

		public List<Guid> ReceiveMasters
		{
			get { return m_receiveMasters; }
		}

		public List<Guid> ActiveTransmits
		{
			get { return m_activeTransmits; }
		}

		#endregion

		#region Methods

		public override void Serialize(BinaryWriter writer)
		{
			using (LockManager.Lock(this))
			{
				// The layout is a 16-byte id, a bool, the descriptor, a 16-byte transmit master,
				// an Int16 count, then 16 bytes per receive master. Any change here must be
				// mirrored in Deserialize.
				writer.Write(m_id.ToByteArray());
				writer.Write(m_active);

				m_descriptor.Serialize(writer);

				writer.Write(m_transmitMaster.ToByteArray());

				writer.Write((Int16)m_receiveMasters.Count);
				foreach (var master in m_receiveMasters)
				{
					writer.Write(master.ToByteArray());
				}
			}
		}

		public override void Deserialize(BinaryReader reader)
		{
			using (LockManager.Lock(this))
			{
				m_id = new Guid(reader.ReadBytes(16));
				m_active = reader.ReadBoolean();

				m_descriptor = new CrossPatchDescriptor(reader);

				m_transmitMaster = new Guid(reader.ReadBytes(16));

				var count = reader.ReadInt16();
				// The list is cleared first, so reading into an existing session replaces it
				// instead of appending.
				m_receiveMasters.Clear();
				for (int i = 0; i < count; i++)
				{
					m_receiveMasters.Add(new Guid(reader.ReadBytes(16)));
				}
			}
		}

		public String Dump()
		{
			StringBuilder builder = new StringBuilder();

			builder.AppendLine(DateTime.Now.ToString());
			builder.AppendLine(m_id.ToString() + ": " + m_descriptor.Name);
			// Two lines start with "Active:". This one is the flag, and the later one lists the
			// active transmits. Each listed Guid is followed by ", ", including the last one.
			builder.AppendLine("Active: " + m_active);
			builder.AppendLine("Transmit: " + m_transmitMaster.ToString());

			builder.Append("Receive: ");
			foreach (var master in m_receiveMasters)
			{
				builder.Append(master.ToString() + ", ");
			}
			builder.AppendLine();

			builder.Append("Active: ");
			foreach (var transmit in m_activeTransmits)
			{
				builder.Append(transmit.ToString() + ", ");
			}
			builder.AppendLine();

			return builder.ToString();
		}

		#endregion
	}
}
