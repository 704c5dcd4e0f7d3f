/*
 * Runs the programs' database work on one SqlConnection: the eight ADORecordSet fields and Exec
 * all use curConnection, and each opens it when it is not already open. Exec reads a procedure's
 * parameter names once through ParametersOf and binds the caller's arguments to them by position.
 * It then folds the first output parameter, the first cell and the return value into one result.
 * The typed wrappers at the end pass their name and arguments through ExecInt, which turns that
 * result into an int.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace FormExecuter.Classes
{
    /// <summary>
    /// The programs' data environment: one connection, the named recordsets on it, and the stored
    /// procedures, each run by its own name with the caller's arguments in order.
    /// </summary>
    public class DataEnvironment
    {
        public SqlConnection curConnection;
        /// <summary>
        /// Nothing here opens the connection; ADORecordSet.Open and Exec each reopen it when
        /// needed, so the recordsets and procedures can be used in any order.
        /// </summary>
        public ADORecordSet rssqlCommon1, rssqlCommon2, rssqlCommand3, rssqlCommand4, rssqlDynamic, rssqlHelpQuery, rssqlResult, rssqlValue;

        public DataEnvironment(string connectionString)
        {
            curConnection = new SqlConnection(connectionString);
            rssqlCommon1 = new ADORecordSet(curConnection);
            rssqlCommon2 = new ADORecordSet(curConnection);
            rssqlCommand3 = new ADORecordSet(curConnection);
            rssqlCommand4 = new ADORecordSet(curConnection);
            rssqlDynamic = new ADORecordSet(curConnection);
            rssqlHelpQuery = new ADORecordSet(curConnection);
            rssqlResult = new ADORecordSet(curConnection);
            rssqlValue = new ADORecordSet(curConnection);
        }

        /// <summary>
        /// Keyed by procedure name without regard to case and shared by every DataEnvironment, so
        /// each procedure's parameters are read from the server once per run; an empty list is
        /// cached too.
        /// </summary>
        private static readonly Dictionary<string, List<KeyValuePair<string, bool>>> parameters = new Dictionary<string, List<KeyValuePair<string, bool>>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Runs a stored procedure with the arguments bound in order to its parameters (their names
        /// come from INFORMATION_SCHEMA). The result is its first output parameter, else the first
        /// value of the rows it returns, else its return value.
        /// </summary>
        private object Exec(string procedure, params object[] args)
        {
            // Closing first lets a connection in a state other than Open or Closed, such as
            // Broken, be opened again; ParametersOf below also needs it open.
            if (curConnection.State != ConnectionState.Open)
            {
                curConnection.Close();
                curConnection.Open();
            }
            List<KeyValuePair<string, bool>> names = ParametersOf(procedure);
            // Fewer arguments than parameters are allowed, and the rest are not sent; an unknown
            // procedure, or one without parameters, gives an empty list, so any argument at all
            // throws here.
            if (args.Length > names.Count)
                throw new ArgumentException("Could not find stored procedure '" + procedure + "' with " + args.Length + " parameters.");
            using (var command = new SqlCommand(procedure, curConnection) { CommandType = CommandType.StoredProcedure })
            {
                for (int i = 0; i < args.Length; i++)
                {
                    // Arguments bind by position, so the second argument goes to the second
                    // non-OUT parameter; a null argument is sent as DBNull, which reaches the
                    // procedure as SQL NULL.
                    SqlParameter parameter = command.Parameters.AddWithValue(names[i].Key, args[i] ?? DBNull.Value);
                    if (names[i].Value)
                    {
                        // An explicit size lets the procedure write back a longer value than the
                        // one passed in, up to 4000.
                        parameter.Direction = ParameterDirection.InputOutput;
                        parameter.Size = 4000;
                    }
                }
                SqlParameter returned = command.Parameters.Add("@RETURN_VALUE", SqlDbType.Int);
                returned.Direction = ParameterDirection.ReturnValue;
                object first = null;
                // Only the first column of the first row of the first result set is kept; the
                // reader is disposed before the parameters are read, because SqlClient fills
                // output and return values only once it is closed.
                using (SqlDataReader reader = command.ExecuteReader())
                    if (reader.FieldCount > 0 && reader.Read())
                        first = reader.GetValue(0);
                SqlParameter output = command.Parameters.Cast<SqlParameter>().FirstOrDefault(p => p.Direction == ParameterDirection.InputOutput);
                // An INOUT value wins even when it is DBNull; otherwise a NULL first cell comes
                // back as DBNull rather than the return value, since ?? skips only a C# null, so
                // the return value is used only when no row came back.
                return output != null ? output.Value : first ?? returned.Value ?? DBNull.Value;
            }
        }

        /// <summary>The names of a procedure's parameters in order, each with whether it is an output.</summary>
        private List<KeyValuePair<string, bool>> ParametersOf(string procedure)
        {
            List<KeyValuePair<string, bool>> names;
            if (parameters.TryGetValue(procedure, out names))
                return names;
            names = new List<KeyValuePair<string, bool>>();
            // Rows with mode OUT are left out and the rest are ordered by ORDINAL_POSITION, the
            // order in which Exec binds arguments; names are matched in lower case.
            using (var command = new SqlCommand("Select p.PARAMETER_NAME, p.PARAMETER_MODE From INFORMATION_SCHEMA.PARAMETERS p Inner Join INFORMATION_SCHEMA.ROUTINES r On r.SPECIFIC_NAME = p.SPECIFIC_NAME " +
                "Where lower(r.ROUTINE_NAME) = lower(@Name) and p.PARAMETER_MODE <> 'OUT' Order By p.ORDINAL_POSITION", curConnection))
            {
                command.Parameters.AddWithValue("@Name", procedure);
                using (SqlDataReader reader = command.ExecuteReader())
                    while (reader.Read())
                        names.Add(new KeyValuePair<string, bool>("@" + reader.GetString(0).TrimStart('@'), reader.GetString(1) == "INOUT"));
            }
            return parameters[procedure] = names;
        }

        private int ExecInt(string procedure, params object[] args)
        {
            // DBVal turns whatever Exec chose into an int: "12" or 12 gives 12, while DBNull or
            // non-numeric text gives 0.
            return Util.DBVal(Exec(procedure, args));
        }

        public int spAtashHasPermission(int userID, int formTypeID) => ExecInt("spAtashHasPermission", userID, formTypeID);

        /// <summary>Returns the description of a form and also leaves it in desc.</summary>
        public string spBelrovioGenerateDescription(int formTypeID, int formID, ref string desc)
        {
            // desc goes in as the third argument and comes back through the first INOUT parameter
            // when the procedure has one; otherwise desc takes the first cell or the return
            // value's text, and DBNull becomes an empty string.
            object result = Exec("spBelrovioGenerateDescription", formTypeID, formID, desc);
            desc = result is DBNull ? "" : result.ToString();
            return desc;
        }

        /// <summary>
        /// These pass their arguments straight through, so the number and order must follow the
        /// procedure's IN and INOUT parameters.
        /// </summary>
        public int spAtashCollectWork(params object[] args) => ExecInt("spAtashCollectWork", args);
        public int spAtashCompeletelyFlowWork(params object[] args) => ExecInt("spAtashCompeletelyFlowWork", args);
        public int spAtashCreateRelationship(params object[] args) => ExecInt("spAtashCreateRelationship", args);
        public int spAtashGetParallelWorkInfo(params object[] args) => ExecInt("spAtashGetParallelWorkInfo", args);
        public int spAtashInsertWFCommonNote(params object[] args) => ExecInt("spAtashInsertWFCommonNote", args);
        public int spAtashIsFormAvailable(params object[] args) => ExecInt("spAtashIsFormAvailable", args);
        public int spAtashIsWFCommonNoteAvailable(params object[] args) => ExecInt("spAtashIsWFCommonNoteAvailable", args);
        public int spAtashIsWorkHistoryAvailable(params object[] args) => ExecInt("spAtashIsWorkHistoryAvailable", args);
        public int spAtashMapForm(params object[] args) => ExecInt("spAtashMapForm", args);
        public int spAtashRelateForms(params object[] args) => ExecInt("spAtashRelateForms", args);
        public int spAtashUpdateWork(params object[] args) => ExecInt("spAtashUpdateWork", args);
        public int spBelrovioCanFormBeEdited(params object[] args) => ExecInt("spBelrovioCanFormBeEdited", args);
        public int spBelrovioCollectWork(params object[] args) => ExecInt("spBelrovioCollectWork", args);
        public int spBelrovioDeleteWFCommonNote(params object[] args) => ExecInt("spBelrovioDeleteWFCommonNote", args);
        public int spBelrovioFlowWork(params object[] args) => ExecInt("spBelrovioFlowWork", args);
        public int spBelrovioGetParallelWorkInfo(params object[] args) => ExecInt("spBelrovioGetParallelWorkInfo", args);
        public int spBelrovioInsertWFCommonNote(params object[] args) => ExecInt("spBelrovioInsertWFCommonNote", args);
        public int spBelrovioInsertWFProcessInstance(params object[] args) => ExecInt("spBelrovioInsertWFProcessInstance", args);
        public int spBelrovioInsertWorkHistory(params object[] args) => ExecInt("spBelrovioInsertWorkHistory", args);
        public int spBelrovioIsWFCommonNoteAvailable(params object[] args) => ExecInt("spBelrovioIsWFCommonNoteAvailable", args);
        public int spBelrovioIsWorkHistoryAvailable(params object[] args) => ExecInt("spBelrovioIsWorkHistoryAvailable", args);
        public int spBelrovioMapForm(params object[] args) => ExecInt("spBelrovioMapForm", args);
        public int spBelrovioRelateForms(params object[] args) => ExecInt("spBelrovioRelateForms", args);
        public int spBelrovioUpdateWFCommonNote(params object[] args) => ExecInt("spBelrovioUpdateWFCommonNote", args);
        public int spBelrovioUpdateWork(params object[] args) => ExecInt("spBelrovioUpdateWork", args);
    }
}
