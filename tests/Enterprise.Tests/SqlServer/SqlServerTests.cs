/*
 * Runs the application's SQL through SqlClient against the database that SqlServerStandIn starts.
 * Open reads ConnectionString, which starts the database once per run, and returns an open
 * connection for the test to dispose. Rows inserted by one test stay in the shared database. For
 * that reason the assertions find their rows through Max(ID) or @@IDENTITY and never count a
 * table's rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using Xunit;

namespace Enterprise.Tests.SqlServer
{
    // The application's SQL through System.Data.SqlClient against the SQL Server stand-in and db/.
    public class SqlServerTests
    {
        /// <summary>
        /// The connection is returned open; each caller disposes it through its using block.
        /// </summary>
        static SqlConnection Open()
        {
            var cn = new SqlConnection(SqlServerStandIn.ConnectionString);
            cn.Open();
            return cn;
        }

        /// <summary>
        /// ExecuteScalar returns the first column of the first row, or null if there are no rows.
        /// </summary>
        static object Scalar(SqlConnection cn, string sql) => new SqlCommand(sql, cn).ExecuteScalar();

        [Fact]
        public void SplashLogsTheSessionWithTodaysFarsiDateAndFindsItsId()
        {
            using (var cn = Open())
            {
                // The table must be listed in sysobjects before the insert, as a lookup by name.
                using (var r = new SqlCommand("select * from sysobjects where name='tblAtashUserSession'", cn).ExecuteReader())
                    Assert.True(r.Read());
                // ExecuteNonQuery returns the affected row count, which is 1 for a single-row
                // insert.
                Assert.Equal(1, new SqlCommand("Insert into tblAtashUserSession(UserID, BeginDate, FarsiBeginDate) Values (1, getdate(), dbo.getFarsiDate(getdate()))", cn).ExecuteNonQuery());
                int id = (int)Scalar(cn, "Select Max(ID) as SessionID from tblAtashUserSession Where UserID=1");
                using (var r = new SqlCommand("select BeginDate, FarsiBeginDate from tblAtashUserSession Where ID=" + id, cn).ExecuteReader())
                {
                    Assert.True(r.Read());
                    var begin = r.GetDateTime(0);
                    var pc = new PersianCalendar();
                    // The database clock and the test's clock must agree within five minutes,
                    // which tolerates a slow run.
                    Assert.True(Math.Abs((DateTime.Now - begin).TotalMinutes) < 5);
                    // The stored date is the Persian calendar date as zero-padded year/month/day;
                    // 20 March 2024 gives "1403/01/01".
                    Assert.Equal(string.Format("{0:0000}/{1:00}/{2:00}", pc.GetYear(begin), pc.GetMonth(begin), pc.GetDayOfMonth(begin)), r.GetString(1));
                }
            }
        }

        [Fact]
        public void TopOneOrderedTakesTheNewestOpenDeclarationWithIsnullForItsSubject()
        {
            using (var cn = Open())
            {
                new SqlCommand("Insert into tblAtashDeclaration (Subject, IsExpired) Values (N'اطلاعیه', 0)", cn).ExecuteNonQuery();
                new SqlCommand("Insert into tblAtashDeclaration (Subject, IsExpired) Values (null, 0)", cn).ExecuteNonQuery();
                new SqlCommand("Insert into tblAtashDeclaration (Subject, IsExpired) Values (N'کهنه', 1)", cn).ExecuteNonQuery();
                // The third insert is expired, so the newest open row is the second one, whose
                // Subject is null.
                int newestOpen = (int)Scalar(cn, "Select Max(ID) from tblAtashDeclaration Where IsExpired=0");
                using (var r = new SqlCommand("Select Top 1 ID, isnull(Subject, N'(بدون عنوان)') as Subject from tblAtashDeclaration Where IsExpired=0 Order By ID Desc", cn).ExecuteReader())
                {
                    Assert.True(r.Read());
                    Assert.Equal(newestOpen, r.GetInt32(0));
                    // isnull replaces the null Subject with the fallback text, so the reader never
                    // sees DBNull.
                    Assert.Equal("(بدون عنوان)", r["Subject"]);
                    // Top 1 returns exactly one row, so a second Read is false.
                    Assert.False(r.Read());
                }
            }
        }

        [Fact]
        public void BarPanelFindsTheSystemsGroupWithATextParameter()
        {
            // getBarPannel (173 frmMain.Ribbon.cs): the system ID goes as a string parameter.
            using (var cn = Open())
            {
                var cmd = new SqlCommand("Select GroupID from tblAtashSystem Where ID=@ID", cn);
                // The string "1" is compared against the ID column; SQL Server converts it, so the
                // lookup still finds the row.
                cmd.Parameters.AddWithValue("@ID", "1");
                var ds = new DataSet();
                new SqlDataAdapter(cmd).Fill(ds, "tblAtashSystem");
                Assert.Equal(1, (int)ds.Tables["tblAtashSystem"].Rows[0]["GroupID"]);
            }
        }

        [Fact]
        public void GenerateDescriptionReturnsTheFormNameAndNumberInItsOutputParameter()
        {
            using (var cn = Open())
            {
                var cmd = new SqlCommand("spBelrovioGenerateDescription", cn) { CommandType = CommandType.StoredProcedure };
                cmd.Parameters.AddWithValue("@FormTypeID", 2);
                cmd.Parameters.AddWithValue("@FormID", 17);
                // An NVarChar output parameter needs an explicit size, here 200 characters, to
                // hold the returned text.
                var desc = cmd.Parameters.Add("@Description", SqlDbType.NVarChar, 200);
                desc.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // The returned description ends with the FormID that was passed in, 17.
                Assert.Equal("سازمان 17", desc.Value);
            }
        }

        static int HasPermission(SqlConnection cn, int userID, int id)
        {
            var cmd = new SqlCommand("spAtashHasPermission", cn) { CommandType = CommandType.StoredProcedure };
            cmd.Parameters.AddWithValue("@UserID", userID);
            cmd.Parameters.AddWithValue("@ID", id);
            // The procedure's RETURN value arrives only through a parameter whose Direction is
            // ReturnValue, and is read after execution.
            var ret = cmd.Parameters.Add("@RETURN_VALUE", SqlDbType.Int);
            ret.Direction = ParameterDirection.ReturnValue;
            cmd.ExecuteNonQuery();
            return (int)ret.Value;
        }

        [Fact]
        public void HasPermissionIsGivenByAnAdminRoleOrAFormPermissionOnly()
        {
            using (var cn = Open())
            {
                // @@IDENTITY is numeric, not int, so ExecuteScalar's result is converted with
                // Convert.ToInt32; a direct (int) cast would throw.
                int user = Convert.ToInt32(Scalar(cn, "Insert into tblUser (UserName, FullName) Values ('clerk', N'کارمند'); Select @@IDENTITY"));
                int role = Convert.ToInt32(Scalar(cn, "Insert into tblRole (Name, IsAdmin) Values (N'دفتر', 0); Select @@IDENTITY"));
                new SqlCommand("Insert into tblUserRole (UserID, RoleID) Values (" + user + ", " + role + "); Insert into tblRolePermissionOnForm (RoleID, FormTypeID) Values (" + role + ", 1409)", cn).ExecuteNonQuery();
                // User 1 passes the check without any form grant, which the test name attributes
                // to an admin role.
                Assert.True(HasPermission(cn, 1, 102196502) > 0);
                // The new user's only grant is form 1409 through the new non-admin role, so 1409
                // passes and 1410 returns 0.
                Assert.True(HasPermission(cn, user, 1409) > 0);
                Assert.Equal(0, HasPermission(cn, user, 1410));
            }
        }

        [Fact]
        public void AnSqlErrorReachesTheCallerAndTheConnectionGoesOn()
        {
            using (var cn = Open())
            {
                var e = Assert.Throws<SqlException>(() => new SqlCommand("select * from tblNoSuchTable", cn).ExecuteReader());
                // 208 is SQL Server's "invalid object name" error, raised here for the missing
                // table.
                Assert.Equal(208, e.Number);
                // After the failed command the same connection still answers a query.
                Assert.Equal("مدیر سیستم", Scalar(cn, "select FullName from tblUser Where ID=1"));
            }
        }
    }
}
