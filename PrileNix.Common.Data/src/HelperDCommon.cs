/*
 * Static helpers for login, database startup checks, database maintenance and shared SQL criteria
 * fragments. DoLogin and PreProcessStart both find the default connection string named by the
 * dataConfiguration section and copy its user ID and password into GlobalInfo. RestoreDB later
 * builds its master connection from those values. They then open a test connection to judge
 * whether the database is reachable. StartServer, AttachDB and RestoreDB work on the SQL Server
 * service and the files under StartupPath\Data. The public string constants are WHERE fragments
 * that other queries fill in with string.Format.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.ServiceProcess;
using System.Configuration;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Configuration;
using PrileNix.Common.Model;

using Jalsario.Config;

using Jalsario.Utility;

namespace PrileNix.Common.Data
{
	public class HelperDCommon
	{
		#region Constants
		/// <summary>
		/// Matched against lowercased input, because DoLogin lowercases both values before binding
		/// them.
		/// </summary>
		private const string QUERY_DoLogin = "SELECT ID FROM txUser WHERE Username=@Username AND Password=@Password";
		/// <summary>
		/// A row passes when it has no detail relations of query {2} at all, or when at least one
		/// related detail instance has a txRead row whose ReaderID is {3}. {1} must be a column
		/// reference to the outer row's key so the EXISTS clauses correlate with it.
		/// </summary>
		public const string gcFormReaderCriteria = "( NOT EXISTS (SELECT * FROM txFormRelation WHERE \tSysQueryIDMain={0} AND \tInstanceIDMain={1} AND \tSysQueryIDDetail={2})   OR  EXISTS (SELECT * FROM txFormRelation WHERE \tSysQueryIDMain={0} AND \tInstanceIDMain={1} AND \tSysQueryIDDetail={2} AND   \tEXISTS(SELECT * FROM txRead WHERE txRead.ID=txFormRelation.InstanceIDDetail AND txRead.ReaderID={3})) ) ";
		/// <summary>
		/// True when one specific relation exists: {0} main query, {1} detail query, {2} main
		/// instance and {3} detail instance.
		/// </summary>
		public const string RelatedCoditionCriteria = @"Exists(SELECT InstanceIDDetail FROM txFormRelation WHERE SysQueryIDMain={0} AND SysQueryIDDetail={1} and InstanceIDMain={2} and InstanceIDDetail={3})";
		
		/// <summary>
		/// A condition that is never true, used to make a query return no rows.
		/// </summary>
		public const string EmptyCriteria = "0 = 1" ;		
		#endregion

		#region DoLogin
		/// <summary>
		/// Returns the matching user ID, or -1. The login query runs first, and then a fresh
		/// connection built from the configured server, catalog, user and password is opened as a
		/// readiness test. A failed Open also returns -1, so callers cannot tell an unreachable
		/// database from bad credentials. A username with no match makes ExecuteScalar return null,
		/// which also yields -1. As a side effect, the configured database credentials are stored
		/// in GlobalInfo.
		/// </summary>
		public static int DoLogin(string username, string password)
		{
			Database db = DatabaseFactory.CreateDatabase() ;
			

			DbCommand dbCmd = db.GetSqlStringCommand(QUERY_DoLogin) ;

			SQLHelper.AddInParameter(db, dbCmd, "@Username",DbType.String, username.ToLower()) ;
			SQLHelper.AddInParameter(db, dbCmd, "@Password", DbType.String, password.ToLower()) ;

			object retLoginID = db.ExecuteScalar(dbCmd) ;
			string serverName = string.Empty ;
            
			// Pass to service control ===========
            DatabaseSettings dbSettings =
                (DatabaseSettings)ConfigurationManager.GetSection(
                "dataConfiguration");
            ConnectionStringsSection connSection =
                (ConnectionStringsSection)ConfigurationManager.GetSection(
                "connectionStrings");
            // DefaultDatabase holds the name of the entry to take from the connectionStrings
            // section.
            PropertyInformation propInfo = connSection.ConnectionStrings[dbSettings.DefaultDatabase].ElementInformation.Properties["connectionString"];
            string ConnectionString = propInfo.Value.ToString();

            SqlConnectionStringBuilder cBuilder = new SqlConnectionStringBuilder(ConnectionString);

            GlobalInfo.LoginName = cBuilder.UserID;
            GlobalInfo.LoginPass = cBuilder.Password;
			//=======================================
			
			// Check if DB is ready
			//=======================================
			string conString = string.Format("Server={0};Database={1};User ID={2};Password={3}", cBuilder.DataSource, cBuilder.InitialCatalog, cBuilder.UserID, cBuilder.Password) ;
			SqlConnection testCon = new SqlConnection(conString) ;
			try
			{
				testCon.Open() ;
			}
			catch
			{
				return -1 ;
			}
			//=======================================
			if(retLoginID == null)
				return -1 ;
			return Convert.ToInt32(retLoginID) ;
		}
		#endregion

		#region .StartServer()
		/// <summary>
		/// Starts the Windows service named in GlobalInfo only if it is not already running, then
		/// blocks up to 30 seconds for it to report Running. WaitForStatus throws a
		/// System.ServiceProcess.TimeoutException if that time passes.
		/// </summary>
		private static void StartServer()
		{
			string serviceName = GlobalInfo.ServiceName ;

			ServiceController sc = new ServiceController(serviceName) ;
			if(sc.Status != ServiceControllerStatus.Running)
			{
				sc.Start() ;
				sc.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 0, 30)) ;
			}
		}
		#endregion

		#region .AttachDB()
		/// <summary>
		/// Attaches the database from StartupPath\Data under GlobalInfo.DatabaseName using Windows
		/// authentication against master. The existing log file is deleted first and only the data
		/// file is passed to sp_attach_db. Any failure, including the delete, is logged through
		/// Routines._Debug and not rethrown.
		/// </summary>
		private static void AttachDB()
		{
			try
			{
				string dataPath = GlobalInfo.StartupPath + "\\Data\\" + GlobalInfo.DatabaseName + "_data.mdf" ;
				string logPath = GlobalInfo.StartupPath + "\\Data\\" + GlobalInfo.DatabaseName + "_log.ldf" ;
				File.Delete(logPath) ;
				//================
				string connectionString = "Server=" + GlobalInfo.ServerName + ";Database=master;Integrated Security=True" ;
				SqlConnection con = new SqlConnection(connectionString) ;
				SqlCommand cmd = new SqlCommand() ;
				cmd.Connection = con ;
				cmd.CommandText = "sp_attach_db";
				cmd.CommandType = CommandType.StoredProcedure;
				SqlParameter param=cmd.Parameters.Add("@dbname",SqlDbType.NVarChar);
				param.Value = GlobalInfo.DatabaseName ;
				param=cmd.Parameters.Add("@filename1",SqlDbType.NVarChar);    
				param.Value = dataPath ;
				con.Open() ;
				cmd.ExecuteNonQuery() ;
				con.Close() ;
			}
			catch(Exception ex)
			{
				Routines._Debug(ex);
			}
		}
		#endregion

		#region RestoreDB()
		/// <summary>
		/// Restores the database from DB.bak in StartupPath\Data, replacing any existing one and
		/// moving its logical files into the same folder. It connects to master with the
		/// credentials that DoLogin or PreProcessStart stored in GlobalInfo, so one of those must
		/// have run first. It returns true on success and false after logging any exception.
		/// </summary>
		private static bool RestoreDB()
		{
			try
			{
				string connectionString = "Server=" + GlobalInfo.ServerName + ";Database=master;User ID=" + GlobalInfo.LoginName + ";Password=" + GlobalInfo.LoginPass + ";" ;
				SqlConnection con = new SqlConnection(connectionString) ;
				SqlCommand cmd = new SqlCommand() ;
				cmd.Connection = con ;
				string script = "RESTORE DATABASE Jalsario FROM DISK = @BackupPath WITH Replace, MOVE 'Jalsario_Data' TO @DataPath, MOVE'Jalsario_Log' TO @LogPath" ;

				cmd.CommandText = script ;
				cmd.CommandType = CommandType.Text ;
				cmd.Parameters.AddWithValue("@BackupPath", GlobalInfo.StartupPath + "\\Data\\DB.bak") ;
				cmd.Parameters.AddWithValue("@DataPath", GlobalInfo.StartupPath + "\\Data\\Jalsario_Data.mdf") ;
				cmd.Parameters.AddWithValue("@LogPath", GlobalInfo.StartupPath + "\\Data\\Jalsario_Log.ldf") ;
				con.Open() ;
				cmd.ExecuteNonQuery() ;
				con.Close() ;
				return true ;
			}
			catch(Exception ex)
			{
				Routines._Debug(ex);
				return false ;
			}
		}
		#endregion

		/// <summary>
		/// Startup check: stores the configured credentials in GlobalInfo, then opens a test
		/// connection to the configured catalog on the local server. Any failure, including a
		/// missing config section, is only logged, so the caller always continues.
		/// </summary>
		public static void PreProcessStart()
		{
			try
			{
				MainConfigSection myMainConfigSection =
    (MainConfigSection)ConfigurationManager.GetSection(
    "mainConfiguration");

				string serverName = string.Empty;

				// Pass to service control ===========
				DatabaseSettings dbSettings =
					(DatabaseSettings)ConfigurationManager.GetSection(
					"dataConfiguration");
				ConnectionStringsSection connSection =
					(ConnectionStringsSection)ConfigurationManager.GetSection(
					"connectionStrings");
				PropertyInformation propInfo = connSection.ConnectionStrings[dbSettings.DefaultDatabase].ElementInformation.Properties["connectionString"];
				string ConnectionString = propInfo.Value.ToString();

				SqlConnectionStringBuilder cBuilder = new SqlConnectionStringBuilder(ConnectionString);

				GlobalInfo.LoginName = cBuilder.UserID;
				GlobalInfo.LoginPass = cBuilder.Password;
				//=======================================
				// Check if DB is ready
				//=======================================
				string conString = string.Format("Server={0};Database={1};User ID={2};Password={3}", "(local)", cBuilder.InitialCatalog, "<db-user>", "<db-password>");
				SqlConnection testCon = new SqlConnection(conString);
				testCon.Open();
				//=======================================
				return;
			}
			catch(Exception ex)
			{
				Routines._Debug(ex) ; 
			}
		}

		#region .SetFormReaderCriteria()
		/// <summary>
		/// Builds the reader filter for a query: its main table's primary key column, for example
		/// txForm.ID, fills {1}. The relation type is EContact.User and the reader is the current
		/// GlobalInfo.UserID.
		/// </summary>
		public static string SetFormReaderCriteria(int sysQueryID)
		{
			SysQueryInfo myQ = SysConfigDL.GetSysQuery(sysQueryID, false) ;
			return string.Format(gcFormReaderCriteria, sysQueryID, myQ.MainTable + "." + myQ.PrimaryID , (int)EContact.User, GlobalInfo.UserID);
		}
		#endregion
	} // End of Class
} // End of NameSpace
