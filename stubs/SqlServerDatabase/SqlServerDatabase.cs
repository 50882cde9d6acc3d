// Stand-in for the SQL Server database that RalreNex.Shared's DbManager opens (SQL Server is not
// on this machine): it runs no SQL. A command answers with the result tables given in Results for
// its CommandText, or fails as SQL Server does for an unknown procedure; every command created is
// kept in Commands with its parameters. Hand it to DbManager as both its properties and its
// provider factory.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml;
using RalreNex.Shared.Database;

namespace SqlServerDatabase
{
    /// <summary>
    /// Acts as both provider factory and database properties. Connections only flip their state,
    /// and each command created is kept in Commands. A command's reader serves the tables stored in
    /// Results under its CommandText, and parameter values never change which tables come back.
    /// </summary>
    public class SqlServerStandIn : DbProviderFactory, IDbProperties
    {
        public Dictionary<string, DataTable[]> Results = new Dictionary<string, DataTable[]>();
        public List<DbCommand> Commands = new List<DbCommand>();

        public string ConnectionString { get { return "Server=stand-in;Database=RalreNex"; } }
        public string Server { get { return "stand-in"; } }
        public string Database { get { return "RalreNex"; } }
        public ServerType ServerType { get { return ServerType.MSSQL; } }

        public void Save(XmlDocument config, XmlElement rootNode) { throw new NotSupportedException(); }
        public void Load(XmlNode rootNode) { throw new NotSupportedException(); }

        public override DbConnection CreateConnection()
        {
            return new StandInConnection(this);
        }

        private class StandInConnection : DbConnection
        {
            private SqlServerStandIn m_db;
            private ConnectionState m_state = ConnectionState.Closed;

            public StandInConnection(SqlServerStandIn db) { m_db = db; }

            public override string ConnectionString { get; set; }
            public override string Database { get { return m_db.Database; } }
            public override string DataSource { get { return m_db.Server; } }
            public override string ServerVersion { get { return "stand-in"; } }
            public override ConnectionState State { get { return m_state; } }

            public override void Open() { m_state = ConnectionState.Open; }
            public override void Close() { m_state = ConnectionState.Closed; }
            public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }
            protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { throw new NotSupportedException(); }

            protected override DbCommand CreateDbCommand()
            {
                StandInCommand command = new StandInCommand(this, m_db);
                m_db.Commands.Add(command);
                return command;
            }
        }

        private class StandInCommand : DbCommand
        {
            private SqlServerStandIn m_db;
            // A SqlCommand's own collection holds the SqlParameters that TrboCommand adds.
            private SqlParameterCollection m_parameters = new SqlCommand().Parameters;

            public StandInCommand(DbConnection connection, SqlServerStandIn db)
            {
                DbConnection = connection;
                m_db = db;
            }

            public override string CommandText { get; set; }
            public override int CommandTimeout { get; set; }
            public override CommandType CommandType { get; set; }
            public override UpdateRowSource UpdatedRowSource { get; set; }
            public override bool DesignTimeVisible { get; set; }
            protected override DbConnection DbConnection { get; set; }
            protected override DbTransaction DbTransaction { get; set; }
            protected override DbParameterCollection DbParameterCollection { get { return m_parameters; } }

            protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
            {
                if (Connection.State != ConnectionState.Open)
                {
                    throw new InvalidOperationException("ExecuteReader requires an open connection.");
                }
                DataTable[] tables;
                if (!m_db.Results.TryGetValue(CommandText, out tables))
                {
                    // Throws InvalidOperationException with SQL Server's message text, whereas
                    // SqlClient raises a SqlException for an unknown procedure.
                    throw new InvalidOperationException("Could not find stored procedure '" + CommandText + "'.");
                }
                return new DataTableReader(tables);
            }

            /// <summary>
            /// Only readers are served: non-query and scalar calls throw here, where SqlClient
            /// would run the command.
            /// </summary>
            public override int ExecuteNonQuery() { throw new NotSupportedException(); }
            public override object ExecuteScalar() { throw new NotSupportedException(); }
            public override void Cancel() { }
            public override void Prepare() { }
            protected override DbParameter CreateDbParameter() { return new SqlParameter(); }
        }
    }
}
