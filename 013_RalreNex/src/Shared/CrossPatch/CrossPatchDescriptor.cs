/*
 * Holds one cross-patch definition: id, active flag, name, mode, a main station and a set of
 * member stations keyed by station Id. The same data moves through four forms: a deep copy from
 * another instance, a binary stream, database command parameters and rows, and XML elements. The
 * binary form writes each station's own binary form. The database and XML forms store stations as
 * text, with members joined by ';' and rebuilt with CrossPatchStationDescriptor.Parse. Update and
 * every Serialize and Deserialize method hold LockManager.Lock on the instance for their whole
 * body.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Text;
using System.Xml;
using RalreNex.Shared.Common;
using RalreNex.Shared.Database;
using RalreNex.Shared.Properties;

namespace RalreNex.Shared.CrossPatch
{
    public class CrossPatchDescriptor : BindableObject<CrossPatchDescriptor>
    {
        private int m_id;
        private bool m_active;
        private CrossPatchMode m_mode;
        private string m_name = Resources.Default_CrossPatchName;
        private CrossPatchStationDescriptor m_station = new CrossPatchStationDescriptor();
        /// <summary>
        /// Members are keyed by each station's Id, so they stay ordered by Guid, and SortedList.Add
        /// throws when two loaded stations share an Id.
        /// </summary>
        private SortedList<Guid, CrossPatchStationDescriptor> m_members = new SortedList<Guid, CrossPatchStationDescriptor>();

        public CrossPatchDescriptor()
        {
        }

        public CrossPatchDescriptor(CrossPatchDescriptor source)
        {
            // Update replaces the default station created by the field initializer with a copy of
            // the source's station.
            Update(source);
        }

        public CrossPatchDescriptor(BinaryReader reader)
        {
            Deserialize(reader);
        }

        public CrossPatchDescriptor(DbDataReader reader)
        {
            Deserialize(reader);
        }

        public CrossPatchDescriptor(XmlElement node)
        {
            Deserialize(node);
        }

        public override ObjectType ObjectType
        {
            get { return ObjectType.CrossPatchDescriptor; }
        }

        public int Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        public bool Active
        {
            get { return m_active; }
            set { m_active = value; }
        }

        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        public CrossPatchMode Mode
        {
            get { return m_mode; }
            set { m_mode = value; }
        }

        public CrossPatchStationDescriptor Station
        {
            get { return m_station; }
            set { m_station = value; }
        }

        public SortedList<Guid, CrossPatchStationDescriptor> Members
        {
            get { return m_members; }
        }

        public override void Update(CrossPatchDescriptor source)
        {
            // Both objects are locked for the copy, this one first, so the source cannot change
            // halfway through.
            using (LockManager.Lock(this))
            using (LockManager.Lock(source))
            {
                m_id = source.m_id;
                m_active = source.m_active;
                m_name = source.m_name;
                m_mode = source.m_mode;
                // Stations are copied rather than shared, so later edits to either descriptor do
                // not reach the other.
                m_station = new CrossPatchStationDescriptor(source.m_station);
                m_members.Clear();
                foreach (CrossPatchStationDescriptor station in source.m_members.Values)
                    m_members.Add(station.Id, new CrossPatchStationDescriptor(station));
            }
        }

        public override void Serialize(BinaryWriter writer)
        {
            using (LockManager.Lock(this))
            {
                // The write order here is the stream format and must match Deserialize field for
                // field; the member count is stored as an Int16, followed by that many stations.
                writer.Write(m_id);
                writer.Write(m_active);
                writer.Write(m_name);
                writer.Write((byte)m_mode);
                m_station.Serialize(writer);
                writer.Write((Int16)m_members.Count);
                foreach (CrossPatchStationDescriptor station in m_members.Values)
                    station.Serialize(writer);
            }
        }

        public override void Deserialize(BinaryReader reader)
        {
            using (LockManager.Lock(this))
            {
                m_id = reader.ReadInt32();
                m_active = reader.ReadBoolean();
                m_name = reader.ReadString();
                m_mode = (CrossPatchMode)reader.ReadByte();
                m_station = new CrossPatchStationDescriptor(reader);
                m_members.Clear();
                // The count is read first and then exactly that many stations; a zero count leaves
                // the list empty.
                Int16 count = reader.ReadInt16();
                for (int k = 0; k < count; k++)
                {
                    CrossPatchStationDescriptor station = new CrossPatchStationDescriptor(reader);
                    m_members.Add(station.Id, station);
                }
            }
        }

        public void Serialize(TrboCommand command)
        {
            using (LockManager.Lock(this))
            {
                // Scalar fields go in as parameters, with mode widened through byte to int; the
                // station is stored as its text form.
                command.AddParameter("@id", m_id);
                command.AddParameter("@active", m_active);
                command.AddParameter("@name", m_name);
                command.AddParameter("@mode", (int)(byte)m_mode);
                command.AddParameter("@station", m_station.ToString());
                StringBuilder members = new StringBuilder();
                foreach (CrossPatchStationDescriptor station in m_members.Values)
                {
                    // The separator goes only between entries, so two members give "a;b" and no
                    // members give an empty string.
                    if (members.Length != 0)
                        members.Append(";");
                    members.Append(station.ToString());
                }
                command.AddParameter("@members", members.ToString());
            }
        }

        private void Deserialize(DbDataReader reader)
        {
            using (LockManager.Lock(this))
            {
                m_id = Convert.ToInt32(reader["id"]);
                m_name = reader["name"].ToString();
                m_active = Convert.ToBoolean(reader["active"]);
                m_mode = (CrossPatchMode)(byte)Convert.ToInt32(reader["mode"]);
                // Unlike the binary path, the existing station object is reused and overwritten by
                // Parse.
                m_station.Parse(reader["station"].ToString());
                m_members.Clear();
                string[] members = (reader["members"].ToString()).Split(';');
                foreach (string member in members)
                {
                    // Blank pieces are skipped, so an empty column yields no members and "a;;b"
                    // yields two.
                    if (member.Trim() != string.Empty)
                    {
                        CrossPatchStationDescriptor station = new CrossPatchStationDescriptor();
                        station.Parse(member);
                        m_members.Add(station.Id, station);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same text layout as the database form, written as child elements of node.
        /// </summary>
        public void Serialize(XmlElement node)
        {
            using (LockManager.Lock(this))
            {
                XmlHelper.AppendElement(node.OwnerDocument, node, "Id", m_id);
                XmlHelper.AppendElement(node.OwnerDocument, node, "Active", m_active);
                XmlHelper.AppendElement(node.OwnerDocument, node, "Name", m_name);
                XmlHelper.AppendElement(node.OwnerDocument, node, "Mode", (int)(byte)m_mode);
                XmlHelper.AppendElement(node.OwnerDocument, node, "Station", m_station.ToString());
                StringBuilder members = new StringBuilder();
                foreach (CrossPatchStationDescriptor station in m_members.Values)
                {
                    if (members.Length != 0)
                        members.Append(";");
                    members.Append(station.ToString());
                }
                XmlHelper.AppendElement(node.OwnerDocument, node, "Members", members.ToString());
            }
        }

        public void Deserialize(XmlElement node)
        {
            using (LockManager.Lock(this))
            {
                Int32 mode = 0;
                string station = string.Empty;
                string members = string.Empty;
                // Each TryGet call defaults to the current value, so a missing element leaves that
                // field unchanged. After the XmlElement constructor, that means the field
                // initializers, such as the default resource name.
                XmlHelper.TryGetInt(node, "Id", out m_id, m_id);
                XmlHelper.TryGetBoolean(node, "Active", out m_active, m_active);
                XmlHelper.TryGetString(node, "Name", out m_name, m_name);
                // Mode is read as an int and narrowed back through byte to the enum.
                XmlHelper.TryGetInt(node, "Mode", out mode, (byte)m_mode);
                m_mode = (CrossPatchMode)(byte)mode;
                // A missing Station or Members element is treated as an empty string.
                XmlHelper.TryGetString(node, "Station", out station, string.Empty);
                m_station.Parse(station);
                XmlHelper.TryGetString(node, "Members", out members, string.Empty);
                m_members.Clear();
                foreach (string member in members.Split(';'))
                {
                    if (member.Trim() != string.Empty)
                    {
                        CrossPatchStationDescriptor item = new CrossPatchStationDescriptor();
                        item.Parse(member);
                        m_members.Add(item.Id, item);
                    }
                }
            }
        }
    }
}
