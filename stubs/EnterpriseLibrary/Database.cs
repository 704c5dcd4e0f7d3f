// Stand-in for the EnterpriseLibrary data block's Database and DatabaseFactory: the members 060
// PrileNixCommonData calls, over ADO.NET (System.Data.SqlClient unless the connection string entry
// names another registered provider).
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public static class DatabaseFactory
    {
        /// <summary>
        /// The database named by defaultDatabase in the application's dataConfiguration section.
        /// </summary>
        public static Database CreateDatabase()
        {
            DatabaseSettings settings = (DatabaseSettings)ConfigurationManager.GetSection(DatabaseSettings.SectionName);
            if (settings == null || string.IsNullOrEmpty(settings.DefaultDatabase))
                throw new ConfigurationErrorsException("The " + DatabaseSettings.SectionName + " section names no defaultDatabase.");
            return CreateDatabase(settings.DefaultDatabase);
        }

        /// <summary>
        /// The database of the &lt;connectionStrings&gt; entry with this name; its providerName
        /// chooses the ADO.NET provider.
        /// </summary>
        public static Database CreateDatabase(string name)
        {
            ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings[name];
            if (cs == null)
                throw new ConfigurationErrorsException("No connection string named '" + name + "' is configured.");
            DbProviderFactory factory = (string.IsNullOrEmpty(cs.ProviderName) || cs.ProviderName == "System.Data.SqlClient")
                ? SqlClientFactory.Instance
                : DbProviderFactories.GetFactory(cs.ProviderName);
            return new Database(cs.ConnectionString, factory);
        }
    }

    /// <summary>
    /// Each Execute call opens its own connection for the command and closes it when done; a
    /// reader keeps it open until the reader is closed.
    /// </summary>
    public class Database
    {
        private readonly string connectionString;
        private readonly DbProviderFactory factory;

        public Database(string connectionString, DbProviderFactory factory)
        {
            this.connectionString = connectionString;
            this.factory = factory;
        }

        public DbConnection CreateConnection()
        {
            DbConnection connection = factory.CreateConnection();
            connection.ConnectionString = connectionString;
            return connection;
        }

        public DbCommand GetSqlStringCommand(string query)
        {
            // The query is not checked here; Enterprise Library's GetSqlStringCommand throws
            // ArgumentException for a null or empty query, while this stub builds the command with
            // it.
            return CreateCommand(CommandType.Text, query);
        }

        public void AddInParameter(DbCommand command, string name, DbType dbType, object value)
        {
            DbParameter p = command.CreateParameter();
            // The name is used exactly as given in this stub, whereas Enterprise Library's
            // SqlDatabase puts an @ in front of a parameter name that lacks one.
            p.ParameterName = name;
            p.DbType = dbType;
            p.Direction = ParameterDirection.Input;
            p.Value = value ?? DBNull.Value;
            command.Parameters.Add(p);
        }

        public int ExecuteNonQuery(DbCommand command)
        {
            using (DbConnection connection = Open(command))
                return command.ExecuteNonQuery();
        }

        public int ExecuteNonQuery(CommandType commandType, string commandText)
        {
            return ExecuteNonQuery(CreateCommand(commandType, commandText));
        }

        public object ExecuteScalar(DbCommand command)
        {
            using (DbConnection connection = Open(command))
                return command.ExecuteScalar();
        }

        public object ExecuteScalar(CommandType commandType, string commandText)
        {
            return ExecuteScalar(CreateCommand(commandType, commandText));
        }

        public IDataReader ExecuteReader(DbCommand command)
        {
            DbConnection connection = Open(command);
            try
            {
                return command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                connection.Close();
                throw;
            }
        }

        public IDataReader ExecuteReader(CommandType commandType, string commandText)
        {
            return ExecuteReader(CreateCommand(commandType, commandText));
        }

        public DataSet ExecuteDataSet(CommandType commandType, string commandText)
        {
            DbCommand command = CreateCommand(commandType, commandText);
            DataSet ds = new DataSet();
            using (DbConnection connection = Open(command))
            using (DbDataAdapter adapter = factory.CreateDataAdapter())
            {
                adapter.SelectCommand = command;
                adapter.Fill(ds);
            }
            return ds;
        }

        private DbCommand CreateCommand(CommandType commandType, string commandText)
        {
            DbCommand command = factory.CreateCommand();
            command.CommandType = commandType;
            command.CommandText = commandText;
            return command;
        }

        private DbConnection Open(DbCommand command)
        {
            DbConnection connection = CreateConnection();
            connection.Open();
            command.Connection = connection;
            return connection;
        }
    }
}
