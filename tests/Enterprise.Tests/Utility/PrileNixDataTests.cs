using Enterprise.Tests.SqlServer;
using PrileNix.Common.Data;
using PrileNix.Common.Model;
using Xunit;

namespace Enterprise.Tests.Utility
{
    // 060's data layer through the EnterpriseLibrary stand-in (stubs/EnterpriseLibrary), which reads the
    // dataConfiguration section and <connectionStrings> of the test assembly's App.config, against the
    // SQL Server stand-in and db/60-prilenix.sql.
    public class PrileNixDataTests
    {
        [Fact]
        public void UserLayoutIsSavedWithANewIdAndReadBack()
        {
            SqlServerStandIn.Ensure();
            var layout = new UserQueryInfo { SysQueryID = PersonInfo.SQID, UserID = 1, Description = "ستون‌های من" };
            SysConfigDL.InsertUserQuery(layout);
            Assert.True(layout.ID > 0);

            UserQueryInfo read = SysConfigDL.GetUserQuery(PersonInfo.SQID, 1, true);
            Assert.Equal(layout.ID, read.ID);
            Assert.Equal("ستون‌های من", read.Description);
            Assert.Equal(-1, read.ReportID);
            Assert.Empty(read.Fields);

            // Saving again replaces the layout: the old row is gone and the new one has the next ID.
            var again = new UserQueryInfo { SysQueryID = PersonInfo.SQID, UserID = 1, Description = "دوباره" };
            SysConfigDL.InsertUserQuery(again);
            Assert.Equal(layout.ID + 1, again.ID);
            Assert.Equal("دوباره", SysConfigDL.GetUserQuery(PersonInfo.SQID, 1, false).Description);
        }

        [Fact]
        public void LoginMatchesLowerCasedNameAndPasswordAndGivesTheUserId()
        {
            SqlServerStandIn.Ensure();
            Assert.Equal(1, HelperDCommon.DoLogin("Admin", "ADMIN"));
            Assert.Equal(-1, HelperDCommon.DoLogin("admin", "wrong"));
        }
    }
}
