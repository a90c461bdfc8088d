/*
 * Checks the admin queries of AdminCommonFunctions against the real database, on users and menu
 * pages that a TestRows inserts for each test and deletes when disposed. Each test builds its
 * rows, calls the queries through Functions and compares ids, names or rights with what it
 * inserted, so rows already in the same tables may be present and the assertions look only for
 * their own ids.
 */
using System.Data;
using System.Linq;
using AlravanMVP.General;
using Xunit;

namespace UserRights.Tests
{
    public class AdminCommonFunctionsTests
    {
        /// <summary>
        /// Binds the queries to the TestRows connection, so they read the rows the test has just
        /// inserted.
        /// </summary>
        private static AdminCommonFunctions Functions(TestRows rows)
        {
            return new AdminCommonFunctions(rows.Db);
        }

        /// <summary>
        /// The first column of each row as an int: the id in the two-column lists and PageID in
        /// getUserRights.
        /// </summary>
        private static int[] Ids(DataTable dt)
        {
            return dt.Rows.Cast<DataRow>().Select(r => (int)r[0]).ToArray();
        }

        [Fact]
        public void ListsStartWithThePlaceholderAndSubMenusAreTheMenusPages()
        {
            using (TestRows rows = new TestRows())
            {
                AdminCommonFunctions acf = Functions(rows);
                int user = rows.User("placeholder");
                int menu = rows.Page("menu");
                int first = rows.Page("first", menu);
                int second = rows.Page("second", menu);
                rows.Page("elsewhere", rows.Page("other menu"));

                DataTable users = acf.GetUserName();
                Assert.Equal("--Select--", users.Rows[0]["UserName"]);
                Assert.Equal(0, users.Rows[0]["UserID"]);
                Assert.Contains(user, Ids(users));

                DataTable menus = acf.GetMenuName();
                Assert.Equal(0, menus.Rows[0]["PageID"]);
                Assert.Contains(menu, Ids(menus));
                Assert.DoesNotContain(first, Ids(menus));

                // The expected order follows the query's ORDER BY PageID, assuming first got the
                // lower PageID; menu 0 returns only the placeholder because the query excludes
                // ParentID 0.
                Assert.Equal(new[] { 0, first, second }, Ids(acf.getSubMenuddl(menu)));
                Assert.Equal(new[] { 0 }, Ids(acf.getSubMenuddl(0)));
            }
        }

        [Fact]
        public void RightsCoverTheScopeWithFalseWhereTheUserHasNoRow()
        {
            using (TestRows rows = new TestRows())
            {
                AdminCommonFunctions acf = Functions(rows);
                int user = rows.User("scope");
                int menu = rows.Page("menu");
                int sub = rows.Page("sub", menu);
                int other = rows.Page("other");
                // View and Edit on the sub-page only; the other five rights are left out of the
                // insert.
                rows.Grant(user, sub, true, false, true, false);

                DataTable all = acf.getUserRights(user, 0).Tables[0];
                // Scope 0 is every page, so the three new ids must all be among the rows.
                Assert.Subset(Ids(all).ToHashSet(), new[] { menu, sub, other }.ToHashSet());
                Assert.Equal(new[] { menu, sub }, Ids(acf.getUserRights(user, menu).Tables[0]));

                DataRow row = acf.getUserRights(user, sub).Tables[0].Rows.Cast<DataRow>().Single();
                // Names carry the TestRows tag, so only the first three letters are compared.
                Assert.Equal("sub", ((string)row["Menu Name"]).Substring(0, 3));
                Assert.Equal(new object[] { true, false, true, false, false, false, false, false, false },
                    new[] { "ViewRights", "AddRights", "EditRights", "DeleteRights", "PrintRights", "MailRights", "Approval1", "Approval2", "AuditRights" }.Select(c => row[c]));
                // other has no UserRights row for this user, so COALESCE over the LEFT JOIN yields
                // false.
                Assert.False((bool)acf.getUserRights(user, other).Tables[0].Rows[0]["ViewRights"]);
            }
        }

        [Fact]
        public void CopiedRightsAreInsertedThenUpdated()
        {
            using (TestRows rows = new TestRows())
            {
                AdminCommonFunctions acf = Functions(rows);
                int from = rows.User("from");
                int to = rows.User("to");
                int page = rows.Page("page");
                rows.Grant(from, page, true, false, false, true);

                DataSet ds = acf.getUserCopyRights(from, page);
                // to has no row yet, so this takes the INSERT branch.
                acf.UpdateUserRights(to, ds, true);
                Assert.Equal("V--D", rows.Rights(to, page));

                ds.Tables[0].Rows[0]["AddRights"] = true;
                ds.Tables[0].Rows[0]["DeleteRights"] = false;
                // UpdateUserRights writes every row whatever its row state, so the edits are still
                // stored, this time through ON CONFLICT DO UPDATE.
                ds.AcceptChanges();
                acf.UpdateUserRights(to, ds, false);
                Assert.Equal("VA--", rows.Rights(to, page));
                Assert.Equal("V--D", rows.Rights(from, page));
            }
        }

        [Fact]
        public void IsActiveIsStored()
        {
            using (TestRows rows = new TestRows())
            {
                AdminCommonFunctions acf = Functions(rows);
                int user = rows.User("active", 1);

                acf.Upd_IsActiveUser(user, 0);
                Assert.Equal(0, acf.getUserMst(user).Rows[0]["IsActive"]);
                acf.Upd_IsActiveUser(user, 1);
                Assert.Equal(1, acf.getUserMst(user).Rows[0]["IsActive"]);
            }
        }
    }
}
