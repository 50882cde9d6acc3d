using System.IO;
using RalreNex.Shared.Common;

namespace RalreNex.Shared.Policies.ExportData
{
	/// <summary>
	/// Settings of an export method, written after the policy's export mode.
	/// </summary>
	public abstract class ExportDataParamsBase : ISerializableObject
	{
		public abstract void Serialize(BinaryWriter writer);
		public abstract void Deserialize(BinaryReader reader);
	}

	/// <summary>
	/// A method that needs no settings.
	/// </summary>
	public class ExportDataParamsNone : ExportDataParamsBase
	{
		public override void Serialize(BinaryWriter writer)
		{
		}

		public override void Deserialize(BinaryReader reader)
		{
		}
	}

	/// <summary>
	/// Export into a database table.
	/// </summary>
	public class ExportDataParamsTable : ExportDataParamsBase
	{
		public override void Serialize(BinaryWriter writer)
		{
		}

		public override void Deserialize(BinaryReader reader)
		{
		}
	}

	public class PolicyInfoExportData : PolicyInfoBase
	{
		public PolicyInfoExportData(int policyId)
			: base(policyId)
		{
		}
	}

	/// <summary>
	/// Columns of the transmission (location) data that an export can use as keys.
	/// </summary>
	public enum TransmissionColumns
	{
		Id,
		Address
	}
}
