using System.Data;

namespace AlravanMVP.General
{
    /// <summary>
    /// The queries of the admin pages: users, menus and the rights of a user on each menu page.
    /// </summary>
    public class AdminCommonFunctions
    {
        private const string RightsColumns = "ViewRights, AddRights, EditRights, DeleteRights, PrintRights, MailRights, Approval1, Approval2, AuditRights";

        private readonly DataAccess dataAccess;

        public AdminCommonFunctions(DataAccess dataAccess)
        {
            this.dataAccess = dataAccess;
        }

        /// <summary>Every user, after the placeholder row with UserID 0.</summary>
        public DataTable GetUserName()
        {
            return WithPlaceholder(dataAccess.GetDataTable(
                "SELECT UserID AS \"UserID\", UserName AS \"UserName\" FROM UserMst ORDER BY UserName"));
        }

        /// <summary>The top-level menus, after the placeholder row with PageID 0.</summary>
        public DataTable GetMenuName()
        {
            return WithPlaceholder(dataAccess.GetDataTable(
                "SELECT PageID AS \"PageID\", MenuName AS \"MenuName\" FROM MenuMst WHERE ParentID = 0 ORDER BY PageID"));
        }

        /// <summary>The pages under a menu, after the placeholder row with PageID 0. For 0, the placeholder alone.</summary>
        public DataTable getSubMenuddl(int menuPageID)
        {
            return WithPlaceholder(dataAccess.GetDataTable(
                "SELECT PageID AS \"PageID\", MenuName AS \"MenuName\" FROM MenuMst WHERE ParentID = @p0 AND ParentID <> 0 ORDER BY PageID",
                menuPageID));
        }

        public DataTable getUserMst(int userID)
        {
            return dataAccess.GetDataTable(
                "SELECT UserID AS \"UserID\", UserName AS \"UserName\", IsActive AS \"IsActive\" FROM UserMst WHERE UserID = @p0", userID);
        }

        public void Upd_IsActiveUser(int userID, int isActive)
        {
            dataAccess.ExecuteNonQuery("UPDATE UserMst SET IsActive = @p1 WHERE UserID = @p0", userID, isActive);
        }

        /// <summary>
        /// One row per page in scope with the user's rights, false where the user has none. Scope: 0 is
        /// every page, a menu is that menu and the pages under it, a sub-menu is that page.
        /// </summary>
        public DataSet getUserRights(int userID, int pageID)
        {
            return dataAccess.GetDataSet(
                "SELECT m.PageID AS \"PageID\", m.MenuName AS \"Menu Name\"," +
                " COALESCE(r.ViewRights, false) AS \"ViewRights\", COALESCE(r.AddRights, false) AS \"AddRights\"," +
                " COALESCE(r.EditRights, false) AS \"EditRights\", COALESCE(r.DeleteRights, false) AS \"DeleteRights\"," +
                " COALESCE(r.PrintRights, false) AS \"PrintRights\", COALESCE(r.MailRights, false) AS \"MailRights\"," +
                " COALESCE(r.Approval1, false) AS \"Approval1\", COALESCE(r.Approval2, false) AS \"Approval2\"," +
                " COALESCE(r.AuditRights, false) AS \"AuditRights\"" +
                " FROM MenuMst m LEFT JOIN UserRights r ON r.PageID = m.PageID AND r.UserID = @p0" +
                " WHERE @p1 = 0 OR m.PageID = @p1 OR m.ParentID = @p1 ORDER BY m.PageID",
                userID, pageID);
        }

        /// <summary>The rows of getUserRights, with the rights of the user copied from.</summary>
        public DataSet getUserCopyRights(int fromUserID, int pageID)
        {
            return getUserRights(fromUserID, pageID);
        }

        /// <summary>
        /// Stores every row of Tables[0] as the user's rights on the row's PageID, inserting where the
        /// user has none. A copy is stored the same way.
        /// </summary>
        public void UpdateUserRights(int userID, DataSet ds, bool isCopy)
        {
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                dataAccess.ExecuteNonQuery(
                    "INSERT INTO UserRights (UserID, PageID, " + RightsColumns + ")" +
                    " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)" +
                    " ON CONFLICT (UserID, PageID) DO UPDATE SET ViewRights = @p2, AddRights = @p3, EditRights = @p4," +
                    " DeleteRights = @p5, PrintRights = @p6, MailRights = @p7, Approval1 = @p8, Approval2 = @p9, AuditRights = @p10",
                    userID, dr["PageID"], dr["ViewRights"], dr["AddRights"], dr["EditRights"], dr["DeleteRights"],
                    dr["PrintRights"], dr["MailRights"], dr["Approval1"], dr["Approval2"], dr["AuditRights"]);
            }
        }

        /// <summary>Puts the "--Select--" row, with id 0, in front of the rows of a two-column list.</summary>
        private static DataTable WithPlaceholder(DataTable dt)
        {
            DataRow placeholder = dt.NewRow();
            placeholder[0] = 0;
            placeholder[1] = "--Select--";
            dt.Rows.InsertAt(placeholder, 0);
            return dt;
        }
    }
}
