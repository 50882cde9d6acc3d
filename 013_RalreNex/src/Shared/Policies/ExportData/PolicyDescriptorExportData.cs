/*
 * Describes the export-data policy: which data type is exported, by which method, under which mode
 * flags, with method-specific parameters and a schedule. UpdateExportParams keeps the parameter
 * object's concrete type in step with the export method. Serialize and Deserialize both call it
 * before the parameters are written or read, so the stored bytes match the object that parses
 * them. These fields follow the base data behind a one-byte version, and each enum is stored as an
 * Int32.
 */
using System.IO;
using RalreNex.Shared.Common;
using RalreNex.Shared.Properties;
using RalreNex.Shared.LicenseInformation;
using RalreNex.Shared.Properties;
using RalreNex.Shared.Smtp;
using RalreNex.Shared.ScheduledTasks;

namespace RalreNex.Shared.Policies.ExportData
{
	public class PolicyDescriptorExportData : PolicyDescriptorBase
	{
		public PolicyDescriptorExportData()
		{
			PolicyName = Resources.PolicyName_ExportData;
		}

		public PolicyDescriptorExportData(BinaryReader reader) : base(reader)
		{
		}

		public override PolicyInfoBase CreatePolicyInfo()
		{
			return new PolicyInfoExportData(ID);
		}

		public override PolicyTypes PolicyType
		{
			get { return PolicyTypes.ExportData; }
		}

		public override bool IsSystem
		{
			get { return true; }
		}

		public override bool IsStatic
		{
			get { return false; }
		}

		public override bool AlwaysStarted
		{
			get { return false; }
		}

		public ExportDataTypes DataType
		{
			get { return m_dataType; }
			set { m_dataType = value; }
		}

		public ExportDataMethods ExportMethod
		{
			get { return m_exportMethod; }
			set { m_exportMethod = value; }
		}

		public ExportDataParamsBase ExportParams
		{
			get { return m_exportParams; }
		}

		public bool AllowUpdate
		{
			get { return m_dataType == ExportDataTypes.Location; }
		}

		public ExportDataModes ExportMode
		{
			get { return m_exportMode; }
			set { m_exportMode = value; }
		}

		public ScheduleInfo Scheduler
		{
			get { return m_scheduler; }
		}

		/// <summary>
		/// ExportToDatabase needs an ExportDataParamsTable; every other method gets
		/// ExportDataParamsNone. An object that already has the right type is kept, so its settings
		/// survive repeated calls.
		/// </summary>
		public void UpdateExportParams()
		{
			switch (m_exportMethod)
			{
			case ExportDataMethods.ExportToDatabase:
				if (m_exportParams.GetType() != typeof(ExportDataParamsTable))
				{
					m_exportParams = new ExportDataParamsTable();
				}
				break;
			default:
				if (m_exportParams.GetType() != typeof(ExportDataParamsNone))
				{
					m_exportParams = new ExportDataParamsNone();
				}
				break;
			}
		}

		/// <summary>
		/// Flag test: true only if every bit of mode is also set in m_exportMode. A mode of zero
		/// always passes.
		/// </summary>
		public bool CheckExportMode(ExportDataModes mode)
		{
			return ((m_exportMode & mode) == mode);
		}

		/// <summary>
		/// Returns column indices usable as keys: Address and Id for Location, and an empty array
		/// for any other type. A new array is built on each call.
		/// </summary>
		public static int[] GetValidKeyColumns(ExportDataTypes exportType)
		{
			switch (exportType)
			{
			case ExportDataTypes.Location:
				return new int[] { (int)TransmissionColumns.Address, (int)TransmissionColumns.Id };
			}

			return new int[] { };
		}

		public override void Serialize(BinaryWriter writer)
		{
			using (LockManager.Lock(this))
			{
				base.Serialize(writer);
				writer.Write(C_VERSION);
				writer.Write((int)m_dataType);
				writer.Write((int)m_exportMethod);
				writer.Write((int)m_exportMode);
				UpdateExportParams();
				m_exportParams.Serialize(writer);
				m_scheduler.Serialize(writer);
			}
		}

		public override void Deserialize(BinaryReader reader)
		{
			using (LockManager.Lock(this))
			{
				base.Deserialize(reader);
				// The version byte is read and discarded, so the layout does not switch on it.
				reader.ReadByte();
				m_dataType = (ExportDataTypes)reader.ReadInt32();
				m_exportMethod = (ExportDataMethods)reader.ReadInt32();
				m_exportMode = (ExportDataModes)reader.ReadInt32();
				UpdateExportParams();
				m_exportParams.Deserialize(reader);
				m_scheduler.Deserialize(reader);
			}
		}
		
		private ExportDataTypes m_dataType = ExportDataTypes.Location;
		private ExportDataMethods m_exportMethod = ExportDataMethods.ExportToDatabase;
		private ExportDataParamsBase m_exportParams = new ExportDataParamsNone();
		private ExportDataModes m_exportMode = ExportDataModes.Default;
		private ScheduleInfo m_scheduler = new ScheduleInfo();
		private const byte C_VERSION = 1;
	}
}
