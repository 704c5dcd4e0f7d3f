/*
 * Adds an access row for a position through two parameterised NonformTable.Query calls on the
 * session's connection string, a lookup followed by an insert. Each call gives the SQL text, then
 * the parameter names and values in pairs.
 */
using System.Data;

namespace FormExecuter.Classes
{
    public static class DataLayout
    {
        /// <summary>
        /// Gives a position access to a form: adds its row to tblAtashAllowablePosition, the list
        /// the workflow screens filter related forms by, unless the position already has one.
        /// </summary>
        public static void SearchLegalPos(int formID, int formTypeID, int positionID, int userID, int accessTypeID, int senderUserID,
            string englishDate, string farsiDate, int referenceID, string dueDate, string farsiDueDate, int canEdit = 0)
        {
            // Only FormID, FormTypeID and PositionID decide whether a row exists, so a later call
            // for the same position with another user, access type or due date leaves the first
            // row as it was.
            DataTable existing = NonformTable.Query(UserSession.ConnectionString,
                "Select ID From tblAtashAllowablePosition Where FormID=@FormID and FormTypeID=@FormTypeID and PositionID=@PositionID",
                "@FormID", formID, "@FormTypeID", formTypeID, "@PositionID", positionID);
            if (existing.Rows.Count > 0)
                return;
            // Every argument, including canEdit with its default of 0, fills its own column of the
            // new row.
            NonformTable.Query(UserSession.ConnectionString,
                "Insert Into tblAtashAllowablePosition (FormID, FormTypeID, PositionID, UserID, AccessTypeID, SenderUserID, EnglishDate, FarsiDate, ReferenceID, DueDate, FarsiDueDate, CanEdit) " +
                "Values (@FormID, @FormTypeID, @PositionID, @UserID, @AccessTypeID, @SenderUserID, @EnglishDate, @FarsiDate, @ReferenceID, @DueDate, @FarsiDueDate, @CanEdit)",
                "@FormID", formID, "@FormTypeID", formTypeID, "@PositionID", positionID, "@UserID", userID, "@AccessTypeID", accessTypeID,
                "@SenderUserID", senderUserID, "@EnglishDate", englishDate, "@FarsiDate", farsiDate, "@ReferenceID", referenceID,
                "@DueDate", dueDate, "@FarsiDueDate", farsiDueDate, "@CanEdit", canEdit);
        }
    }
}
