/*
 * Inserts the users, menu pages and rights a test needs through the same DataAccess the tests read
 * with, and records the user and page ids so Dispose can delete them when the using block ends.
 * Every name gets the instance's random tag appended, so a test finds its own rows by prefix.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace UserRights.Tests
{
    /// <summary>
    /// Users and menu pages that one test puts into the database, deleted again when it ends.
    /// </summary>
    public sealed class TestRows : IDisposable
    {
        /// <summary>
        /// Reads the DBServer and DBCredential appSettings, which the test run's configuration must
        /// supply.
        /// </summary>
        public readonly DataAccess Db = new DataAccess("DBServer", "DBCredential");
        private readonly List<int> users = new List<int>();
        private readonly List<int> pages = new List<int>();
        /// <summary>
        /// Eight hex digits of a new GUID, so each instance has its own tag.
        /// </summary>
        private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);

        public int User(string name, int isActive = 1)
        {
            // RETURNING gives back one row holding the new UserID, so the insert runs as a query.
            int id = Convert.ToInt32(Db.GetDataTable("INSERT INTO UserMst (UserName, IsActive) VALUES (@p0, @p1) RETURNING UserID", name + tag, isActive).Rows[0][0]);
            users.Add(id);
            return id;
        }

        public int Page(string name, int parentID = 0)
        {
            // parentID 0 makes a top-level menu, the rows GetMenuName selects.
            int id = Convert.ToInt32(Db.GetDataTable("INSERT INTO MenuMst (MenuName, ParentID) VALUES (@p0, @p1) RETURNING PageID", name + tag, parentID).Rows[0][0]);
            pages.Add(id);
            return id;
        }

        public void Grant(int userID, int pageID, bool view, bool add, bool edit, bool delete)
        {
            Db.ExecuteNonQuery("INSERT INTO UserRights (UserID, PageID, ViewRights, AddRights, EditRights, DeleteRights) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                userID, pageID, view, add, edit, delete);
        }

        /// <summary>View, Add, Edit and Delete of the user on the page as "VAED" letters, "-" where not granted; null with no row.</summary>
        public string Rights(int userID, int pageID)
        {
            DataTable dt = Db.GetDataTable("SELECT ViewRights, AddRights, EditRights, DeleteRights FROM UserRights WHERE UserID = @p0 AND PageID = @p1", userID, pageID);
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            string rights = "";
            for (int i = 0; i < 4; i++)
            {
                // Example: View and Delete granted gives "V--D".
                rights += (bool)dt.Rows[0][i] ? "VAED"[i] : '-';
            }
            return rights;
        }

        public void Dispose()
        {
            foreach (int id in users)
            {
                Db.ExecuteNonQuery("DELETE FROM UserMst WHERE UserID = @p0", id);
            }
            foreach (int id in pages)
            {
                Db.ExecuteNonQuery("DELETE FROM MenuMst WHERE PageID = @p0", id);
            }
        }
    }
}
