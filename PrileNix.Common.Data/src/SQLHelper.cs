/*
 * Runs SQL text against the default Enterprise Library database and converts column values to and
 * from plain .NET values. Database nulls are read as sentinels: -1 for numbers, an empty string,
 * false, DateTime.MinValue, an empty byte array or an emptied PersianDate. The writers
 * AddInParameter and SetColumnValue turn -1 and DateTime.MinValue back into null or DBNull, so a
 * value read as null is written back as null. A real -1 passed through a writer is also stored as
 * null. Each query method asks the factory for its own Database, and no state is shared between
 * calls.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Reflection;
using Jalsario.Utility;

namespace PrileNix.Common.Data
{
    public class SQLHelper
    {
        #region GetQuery
        /// <summary>
        /// Runs the text as a plain SQL command and returns only the first table of the resulting
        /// DataSet; any later result sets are dropped.
        /// </summary>
        public static DataTable GetQuery(string query)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(query);
            return db.ExecuteDataSet(System.Data.CommandType.Text, query).Tables[0];
        }
        #endregion GetQuery

        #region GetScalar
        /// <summary>
        /// Returns the first column of the first row as an untyped object, so callers must cast or
        /// convert it themselves.
        /// </summary>
        public static object GetScalar(string query)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase();
            object result = db.ExecuteScalar(System.Data.CommandType.Text, query);
            return result;
        }
        #endregion GetScalar

        /// <summary>
        /// The query is placed inside EXISTS(...), so it must be a SELECT that is valid as a
        /// subquery. The outer SELECT reads from txDummy, so that table needs at least one row for
        /// any value to come back.
        /// </summary>
        public static bool CheckExistence(string query)
        {
            object res = GetScalar(string.Format("SELECT CASE WHEN Exists({0}) THEN 1 ELSE 0 END FROM txDummy", query));
            // This is an unboxing cast, so the provider must return the CASE result as an Int32; a
            // boxed long or decimal would make it throw.
            return (int)res == 1;
        }
        #region RunQuery
        /// <summary>
        /// Unlike GetQuery and GetScalar, this sets its own timeout on the command. It returns 1
        /// whatever the affected-row count is, and failures surface only as exceptions.
        /// </summary>
        public static int RunQuery(string query)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(query);
            // CommandTimeout is in seconds, so statements may run for up to two minutes.
            dbCommand.CommandTimeout = 120;
            db.ExecuteNonQuery(dbCommand);
            return 1;
        }
        #endregion RunQuery

        #region Other
        /// <summary>
        /// Maps the same sentinels the readers produce back to a null parameter value. For example,
        /// passing an int -1 or DateTime.MinValue sends null, while 0 is sent as 0.
        /// </summary>
        public static void AddInParameter(Microsoft.Practices.EnterpriseLibrary.Data.Database db, System.Data.Common.DbCommand dbCommand, string name, DbType dbType, object val)
        {
            object newVal = val;

            // Each check matches only that exact boxed type, so a short or byte holding -1 is
            // passed through unchanged.
            if (val is int) if ((int)val == -1) newVal = null;
            if (val is long) if ((long)val == -1) newVal = null;
            if (val is float) if ((float)val == -1) newVal = null;
            if (val is decimal) if ((decimal)val == -1) newVal = null;
            if (val is double) if ((double)val == -1) newVal = null;
            if (val is DateTime) if ((DateTime)val == DateTime.MinValue) newVal = null;
            // A parameter declared as DbType.Date is always added as DbType.DateTime.
            if (dbType == DbType.Date) dbType = DbType.DateTime;

            db.AddInParameter(dbCommand, name, dbType, newVal);
        }  
        #endregion Other

        #region GetColumnValue

        #region Type
        /// <summary>
        /// Fills one field of instanceObject through reflection, choosing the typed getter from
        /// dbType. The boxed value must match the field type exactly for SetValue to accept it. The
        /// typed getters such as GetInt32 also require the provider's column type to match, unlike
        /// the Convert-based overloads below. DbType values without a case leave the field
        /// untouched.
        /// </summary>
        public static void GetColumnValue(IDataReader dr, int columnIndex, System.Data.DbType dbType, FieldInfo fieldInfo, object instanceObject)
        {
            bool isDbNull = dr.IsDBNull(columnIndex);
            switch (dbType)
            {
                case DbType.Int32:
                    // A NULL column stores -1 in the field, not zero.
                    int intVal = isDbNull ? -1 : dr.GetInt32(columnIndex);
                    fieldInfo.SetValue(instanceObject, intVal);
                    break;

                case DbType.Int64:
                    long longVal = isDbNull ? -1 : dr.GetInt64(columnIndex);
                    fieldInfo.SetValue(instanceObject, longVal);
                    break;

                case DbType.Currency:
                case DbType.Decimal:
                    decimal decimalVal = isDbNull ? -1 : dr.GetDecimal(columnIndex);
                    fieldInfo.SetValue(instanceObject, decimalVal);
                    break;

                case DbType.Single:
                    float floatVal = isDbNull ? -1 : dr.GetFloat(columnIndex);
                    fieldInfo.SetValue(instanceObject, floatVal);
                    break;

                case DbType.Double:
                    double doubleVal = isDbNull ? -1 : dr.GetDouble(columnIndex);
                    fieldInfo.SetValue(instanceObject, doubleVal);
                    break;

                case DbType.String:
                    string strVal = isDbNull ? string.Empty : dr.GetString(columnIndex);
                    fieldInfo.SetValue(instanceObject, strVal);
                    break;

                case DbType.Boolean:
                    bool boolVal = isDbNull ? false : dr.GetBoolean(columnIndex);
                    fieldInfo.SetValue(instanceObject, boolVal);
                    break;

                case DbType.Date:
                    // DbType.Date produces a new PersianDate, so the target field must be of that
                    // type rather than DateTime.
                    PersianDate dateVal = new PersianDate();
                    if (isDbNull) dateVal.SetEmpty();
                    else
                    {
                        DateTime chrisDate = dr.GetDateTime(columnIndex);
                        dateVal.SetChrisDate(chrisDate);
                    }
                    fieldInfo.SetValue(instanceObject, dateVal);
                    break;
            }
        } 
        #endregion Type

        #region int
        /// <summary>
        /// Reads through Convert, so the column may hold any convertible type. For example, a
        /// decimal 3.5 becomes 4 and 2.5 becomes 2, because Convert rounds to even. A NULL column
        /// yields nullDefaultValue.
        /// </summary>
        public static void GetColumnValue(IDataReader dr, int columnIndex, out int val, int nullDefaultValue)
        {
            bool isDbNull = dr.IsDBNull(columnIndex);
            val = isDbNull ? nullDefaultValue : Convert.ToInt32(dr.GetValue(columnIndex));
        }
        /// <summary>
        /// Same conversion as above, with -1 used for NULL to match what AddInParameter and
        /// SetColumnValue treat as null.
        /// </summary>
        public static void GetColumnValue(IDataReader dr, int columnIndex, out int val)
        {
            bool isDbNull = dr.IsDBNull(columnIndex);
            val = isDbNull ? -1 : Convert.ToInt32(dr.GetValue(columnIndex));
        } 
        #endregion int

        #region long
        /// <summary>
        /// Same pattern as the int overloads, using Convert.ToInt64; NULL gives nullDefaultValue.
        /// </summary>
        public static void GetColumnValue(IDataReader dr, int columnIndex, out long val, long nullDefaultValue)
        {
            bool isDbNull = dr.IsDBNull(columnIndex);
            val = isDbNull ? nullDefaultValue : Convert.ToInt64(dr.GetValue(columnIndex));
        }
        public static void GetColumnValue(IDataReader dr, int columnIndex, out long val)
        {
            bool isDbNull = dr.IsDBNull(columnIndex);
            val = isDbNull ? -1 : Convert.ToInt64(dr.GetValue(columnIndex));
        } 
        #endregion long

        #region decimal
        /// <summary>
        /// Decimal version of the same pattern; NULL gives nullDefaultValue, or -1 in the overload
        /// without a default.
        /// </summary>
        public static void GetColumnValue(IDataReader dr, int columnIndex, out decimal val, decimal nullDefaultValue)
        {
            bool isDbNull = dr.IsDBNull(columnIndex);
            val = isDbNull ? nullDefaultValue : Convert.ToDecimal(dr.GetValue(columnIndex));
        }
        public static void GetColumnValue(IDataReader dr, int columnIndex, out decimal val)
        {
            bool isDbNull = dr.IsDBNull(columnIndex);
            val = isDbNull ? -1 : Convert.ToDecimal(dr.GetValue(columnIndex));
        } 
        #endregion decimal

        #region float
        /// <summary>
        /// Convert.ToSingle may lose precision when the column holds a double or decimal.
        /// </summary>
        public static void GetColumnValue(IDataReader dr, int columnIndex, out float val, float nullDefaultValue)
        {
            bool isDbNull = dr.IsDBNull(columnIndex);
            val = isDbNull ? nullDefaultValue : Convert.ToSingle(dr.GetValue(columnIndex));
        }
        public static void GetColumnValue(IDataReader dr, int columnIndex, out float val)
        {
            bool isDbNull = dr.IsDBNull(columnIndex);
            val = isDbNull ? -1 : Convert.ToSingle(dr.GetValue(columnIndex));
        } 
        #endregion float

        #region double
        public static void GetColumnValue(IDataReader dr, int columnIndex, out double val, double nullDefaultValue)
        {
            bool isDbNull = dr.IsDBNull(columnIndex);
            val = isDbNull ? nullDefaultValue : Convert.ToDouble(dr.GetValue(columnIndex));
        }
        public static void GetColumnValue(IDataReader dr, int columnIndex, out double val)
        {
            bool isDbNull = dr.IsDBNull(columnIndex);
            val = isDbNull ? -1 : Convert.ToDouble(dr.GetValue(columnIndex)); 
        } 
        #endregion double

        #region bool
        /// <summary>
        /// NULL reads as false, so a NULL column and a stored false look the same to the caller.
        /// Convert.ToBoolean turns any nonzero number into true.
        /// </summary>
        public static void GetColumnValue(IDataReader dr, int columnIndex, out bool val)
        {
            bool isDbNull = dr.IsDBNull(columnIndex);
            val = isDbNull ? false : Convert.ToBoolean(dr.GetValue(columnIndex));
        } 
        #endregion bool

        #region string
        /// <summary>
        /// NULL reads as an empty string, so NULL and '' cannot be told apart after reading.
        /// </summary>
        public static void GetColumnValue(IDataReader dr, int columnIndex, out string val)
        {
            bool isDbNull = dr.IsDBNull(columnIndex);
            val = isDbNull ? string.Empty : Convert.ToString(dr.GetValue(columnIndex));
        } 
        #endregion string

        #region DateTime
        /// <summary>
        /// DateTime.MinValue marks NULL, the same value the writers turn back into null.
        /// </summary>
        public static void GetColumnValue(IDataReader dr, int columnIndex, out DateTime val)
        {
            bool isDbNull = dr.IsDBNull(columnIndex);
            val = isDbNull ? DateTime.MinValue : Convert.ToDateTime(dr.GetValue(columnIndex));
        }
        /// <summary>
        /// Nothing is returned; the method calls SetEmpty or SetChrisDate on the val argument, so
        /// the caller must pass an instance.
        /// </summary>
        public static void GetColumnValue(IDataReader dr, int columnIndex, PersianDate val)
        {
            bool isDbNull = dr.IsDBNull(columnIndex);

            if (isDbNull) val.SetEmpty();
            else val.SetChrisDate(Convert.ToDateTime(dr.GetValue(columnIndex)));
        } 
        #endregion DateTime

        #region byte[]
        /// <summary>
        /// NULL becomes a zero-length array. Otherwise the value is cast directly, so the column
        /// must already hold a byte[]; no conversion is attempted.
        /// </summary>
        public static void GetColumnValue(IDataReader dr, int columnIndex, out byte[] val)
        {
            bool isDbNull = dr.IsDBNull(columnIndex);
            val = isDbNull ? new byte[0] : (byte[])dr[columnIndex];
        } 
        #endregion byte[]

        #endregion GetColumnValue

        #region SetColumnValue
        #region Type
        /// <summary>
        /// DataRow version of the writer sentinels: -1 numbers and DateTime.MinValue are stored as
        /// DBNull.Value. For example, a long -1 becomes DBNull, while other values, including
        /// strings and bools, are stored as given. The column is chosen by name, not by index.
        /// </summary>
        public static void SetColumnValue(DataRow dr, string name, object val)
        {
            object newVal = val;

            if (val is int) if ((int)val == -1) newVal = DBNull.Value;
            if (val is long) if ((long)val == -1) newVal = DBNull.Value;
            if (val is float) if ((float)val == -1) newVal = DBNull.Value;
            if (val is decimal) if ((decimal)val == -1) newVal = DBNull.Value;
            if (val is double) if ((double)val == -1) newVal = DBNull.Value;
            if (val is DateTime) if ((DateTime)val == DateTime.MinValue) newVal = DBNull.Value;

            dr[name] = newVal;
        }  
        #endregion Type

        #region int
        /// <summary>
        /// DataRow counterparts of the IDataReader readers, for example for rows of the table
        /// GetQuery returns. They use the same sentinels, checking DataRow.IsNull and reading
        /// through the indexer.
        /// </summary>
        public static void GetColumnValue(DataRow dr, int columnIndex, out int val, int nullDefaultValue)
        {
            bool isDbNull = dr.IsNull(columnIndex);
            val = isDbNull ? nullDefaultValue : Convert.ToInt32(dr[columnIndex]);
        }
        public static void GetColumnValue(DataRow dr, int columnIndex, out int val)
        {
            bool isDbNull = dr.IsNull(columnIndex);
            val = isDbNull ? -1 : Convert.ToInt32(dr[columnIndex]);
        } 
        #endregion int

        #region long
        /// <summary>
        /// NULL gives nullDefaultValue; the overload below uses -1 instead.
        /// </summary>
        public static void GetColumnValue(DataRow dr, int columnIndex, out long val, long nullDefaultValue)
        {
            bool isDbNull = dr.IsNull(columnIndex);
            val = isDbNull ? nullDefaultValue : Convert.ToInt64(dr[columnIndex]);
        }
        public static void GetColumnValue(DataRow dr, int columnIndex, out long val)
        {
            bool isDbNull = dr.IsNull(columnIndex);
            val = isDbNull ? -1 : Convert.ToInt64(dr[columnIndex]);
        } 
        #endregion long

        #region decimal
        /// <summary>
        /// Same decimal conversion and sentinel as the reader version above.
        /// </summary>
        public static void GetColumnValue(DataRow dr, int columnIndex, out decimal val, decimal nullDefaultValue)
        {
            bool isDbNull = dr.IsNull(columnIndex);
            val = isDbNull ? nullDefaultValue : Convert.ToDecimal(dr[columnIndex]);
        }
        public static void GetColumnValue(DataRow dr, int columnIndex, out decimal val)
        {
            bool isDbNull = dr.IsNull(columnIndex);
            val = isDbNull ? -1 : Convert.ToDecimal(dr[columnIndex]);
        } 
        #endregion decimal

        #region float
        /// <summary>
        /// Same float conversion as the reader version, with the same possible loss of precision.
        /// </summary>
        public static void GetColumnValue(DataRow dr, int columnIndex, out float val, float nullDefaultValue)
        {
            bool isDbNull = dr.IsNull(columnIndex);
            val = isDbNull ? nullDefaultValue : Convert.ToSingle(dr[columnIndex]);
        }
        public static void GetColumnValue(DataRow dr, int columnIndex, out float val)
        {
            bool isDbNull = dr.IsNull(columnIndex);
            val = isDbNull ? -1 : Convert.ToSingle(dr[columnIndex]);
        } 
        #endregion float

        #region double
        public static void GetColumnValue(DataRow dr, int columnIndex, out double val, double nullDefaultValue)
        {
            bool isDbNull = dr.IsNull(columnIndex);
            val = isDbNull ? nullDefaultValue : Convert.ToDouble(dr[columnIndex]);
        }
        public static void GetColumnValue(DataRow dr, int columnIndex, out double val)
        {
            bool isDbNull = dr.IsNull(columnIndex);
            val = isDbNull ? -1 : Convert.ToDouble(dr[columnIndex]);
        } 
        #endregion double

        #region bool
        /// <summary>
        /// NULL reads as false, the same as in the reader version.
        /// </summary>
        public static void GetColumnValue(DataRow dr, int columnIndex, out bool val)
        {
            bool isDbNull = dr.IsNull(columnIndex);
            val = isDbNull ? false : Convert.ToBoolean(dr[columnIndex]);
        } 
        #endregion bool

        #region string
        /// <summary>
        /// NULL becomes string.Empty, which SetColumnValue writes back as an empty string rather
        /// than DBNull.
        /// </summary>
        public static void GetColumnValue(DataRow dr, int columnIndex, out string val)
        {
            bool isDbNull = dr.IsNull(columnIndex);
            val = isDbNull ? string.Empty : Convert.ToString(dr[columnIndex]);
        } 
        #endregion string

        #region DateTime
        /// <summary>
        /// DateTime.MinValue stands for NULL, which SetColumnValue turns back into DBNull.
        /// </summary>
        public static void GetColumnValue(DataRow dr, int columnIndex, out DateTime val)
        {
            bool isDbNull = dr.IsNull(columnIndex);
            val = isDbNull ? DateTime.MinValue : Convert.ToDateTime(dr[columnIndex]);
        }
        /// <summary>
        /// Changes the val argument in place through SetEmpty or SetChrisDate, just like the reader
        /// overload.
        /// </summary>
        public static void GetColumnValue(DataRow dr, int columnIndex, PersianDate val)
        {
            bool isDbNull = dr.IsNull(columnIndex);

            if (isDbNull) val.SetEmpty();
            else val.SetChrisDate(Convert.ToDateTime(dr[columnIndex]));
        } 
        #endregion DateTime

        #region byte[]
        public static void GetColumnValue(DataRow dr, int columnIndex, out byte[] val)
        {
            bool isDbNull = dr.IsNull(columnIndex);
            // The cell must already hold a byte[]; NULL yields an empty array.
            val = isDbNull ? new byte[0] : (byte[])dr[columnIndex];
        } 
        #endregion byte[]
        #endregion SetColumnValue

    }
}
