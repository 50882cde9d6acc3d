using System.Data.Common;
using System.Data.SqlClient;

namespace RalreNex.Shared.Database
{
    /// <summary>
    /// Creates commands on new connections to the database that the properties name; SQL Server
    /// through SqlClient unless another provider factory is given.
    /// </summary>
    public class DbManager
    {
        private IDbProperties m_properties;
        private DbProviderFactory m_factory;

        public DbManager(IDbProperties properties)
            : this(properties, SqlClientFactory.Instance)
        {
        }

        public DbManager(IDbProperties properties, DbProviderFactory factory)
        {
            m_properties = properties;
            m_factory = factory;
        }

        /// <summary>
        /// The connection is opened when the command runs and closed after it.
        /// </summary>
        public TrboCommand CreateCommand()
        {
            DbConnection connection = m_factory.CreateConnection();
            connection.ConnectionString = m_properties.ConnectionString;
            DbCommand command = connection.CreateCommand();
            return new TrboCommand(command, m_properties.ServerType);
        }
    }
}
