/*
 * Contract for database connection settings: connection string, server, database and server type,
 * saved to and loaded from XML nodes. LoginType lists SQL and Windows logins.
 */
using System.Xml;
using System.Data.SqlClient;

using RalreNex.Shared.Common;

namespace RalreNex.Shared.Database
{
    public enum LoginType
    {
        SQL     = 1,
        Windows = 2
    }

    public interface IDbProperties
    {
        string ConnectionString { get; }

        string Server { get; }
        string Database { get; }

        ServerType ServerType { get; }

        void Save(XmlDocument config, XmlElement rootNode);
        void Load(XmlNode rootNode);
    }
}
