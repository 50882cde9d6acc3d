/*
 * Wraps a DbCommand so that each execution opens the connection when needed and closes it
 * afterwards. ExecuteNonQuery and ExecuteScalar close it in a finally block. ExecuteReader leaves
 * the connection open for the returned reader, so CloseReader must be called to close both.
 * Parameters are built only for the MSSQL server type.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using RalreNex.Shared.Properties;

namespace RalreNex.Shared.Database
{
    public class TrboCommand
    {
        private DbCommand m_cmd = null;
        private DbDataReader m_lastReader = null;
        private ServerType m_dbType = ServerType.MSSQL;

        /// <summary>
        /// Commands default to stored procedures; set CommandType to run plain SQL text.
        /// </summary>
        internal TrboCommand(DbCommand cmd, ServerType dbType)
        {
            m_cmd = cmd;
            m_dbType = dbType;
            m_cmd.CommandType = CommandType.StoredProcedure;
        }

        public CommandType CommandType
        {
            get
            {
                return m_cmd.CommandType;
            }
            set
            {
                m_cmd.CommandType = value;
            }
        }
        public string CommandText
        {
            get
            {
                return m_cmd.CommandText;
            }
            set
            {
                m_cmd.CommandText = value;
            }
        }

        public int Timeout
        {
            get
            {
                return m_cmd.CommandTimeout;
            }
            set
            {
                m_cmd.CommandTimeout = value;
            }
        }

        public int ExecuteNonQuery()
        {
            try
            {
                beginExecute();
                return m_cmd.ExecuteNonQuery();
            }
            finally
            {
                endExecute();
            }
        }

        /// <summary>
        /// The reader is kept in m_lastReader so that CloseReader, or a later beginExecute that
        /// finds the connection not open, can close it.
        /// </summary>
        public DbDataReader ExecuteReader()
        {
            beginExecute();
            m_lastReader = m_cmd.ExecuteReader();
            return m_lastReader;
        }

        public void CloseReader()
        {
            endExecute();
        }

        public object ExecuteScalar()
        {
            try
            {
                beginExecute();
                return m_cmd.ExecuteScalar();
            }
            finally
            {
                endExecute();
            }
        }

        public void AddParameter(string name, SqlDbType type, object value)
        {
            DbParameter pm = null;
            switch (m_dbType)
            {
                case ServerType.MSSQL:
                    pm = new SqlParameter(name, type);
                    pm.Value = value;
                    break;
                // Any other ServerType throws InvalidOperationException before a parameter is
                // added.
                default: throw new InvalidOperationException(Resources.Exception_MethodNotImplemented);
            }
            m_cmd.Parameters.Add(pm);
        }

        public void AddParameter(string name, object value)
        {
            DbParameter pm = null;
            switch (m_dbType)
            {
                case ServerType.MSSQL:
                    pm = new SqlParameter(name, value);
                    break;
                default: throw new InvalidOperationException(Resources.Exception_MethodNotImplemented);
            }
            m_cmd.Parameters.Add(pm);
        }

        /// <summary>
        /// Updates an existing parameter by name; otherwise it adds one through the untyped
        /// AddParameter, which lets SqlParameter infer the type from the value.
        /// </summary>
        public void SetParameter(string name, object value)
        {
            if (m_cmd.Parameters.Contains(name))
            {
                m_cmd.Parameters[name].Value = value;
            }
            else
            {
                AddParameter(name, value);
            }
        }

        public void RemoveParameters()
        {
            m_cmd.Parameters.Clear();
        }

        /// <summary>
        /// When the connection is not open, including the Broken state, endExecute runs first to
        /// close any leftover reader and the connection, then the connection is reopened. An
        /// already open connection is reused as it is, so an earlier reader on it stays open.
        /// </summary>
        private void beginExecute()
        {
            if (m_cmd.Connection.State != ConnectionState.Open)
            {
                endExecute();
                m_cmd.Connection.Open();
            }
        }

        /// <summary>
        /// Closes only what is still open, so calling it twice in a row does no harm.
        /// </summary>
        private void endExecute()
        {
            if (m_lastReader != null && !m_lastReader.IsClosed)
            {
                m_lastReader.Close();
            }
            if (m_cmd.Connection.State != ConnectionState.Closed)
            {
                m_cmd.Connection.Close();
            }
        }
    }
}
