/*
 * Drives the User Rights page end to end with PageClient, which posts the page's form back as a
 * browser would, and checks both the rendered HTML and the database. Each test inserts its own
 * users and pages through TestRows and steps through the lists, radio buttons and toolbar in the
 * order a user would. It then reads the alerts, grid rows, list options and enabled states from
 * the answer, or the stored rows through DataAccess. A new PageClient starts from a plain GET, so
 * each test begins with an unposted form.
 */
using System;
using Xunit;

namespace UserRights.Tests
{
    /// <summary>The User Rights page and its jobs, driven through nginx as a browser does, on rows that each test puts into the database.</summary>
    public class PageTests
    {
        /// <summary>
        /// The naming container of the grid's first data row: ASP.NET names the header row ctl01,
        /// so data rows start at ctl02. Its boxes CB1, CB2 and CB3 hold View, Add and Edit, as the
        /// Grant and Rights values in these tests show.
        /// </summary>
        private const string FirstRow = "grdUseright$ctl02$";

        /// <summary>
        /// Reads IsActive straight from UserMst, so a save is checked in the database and not on
        /// the page.
        /// </summary>
        private static int IsActive(TestRows rows, int user)
        {
            return Convert.ToInt32(rows.Db.GetDataTable("SELECT IsActive FROM UserMst WHERE UserID = @p0", user).Rows[0][0]);
        }

        /// <summary>
        /// The number of UserRights rows for the user; 0 shows that a save wrote nothing.
        /// </summary>
        private static int RightsRows(TestRows rows, int user)
        {
            return Convert.ToInt32(rows.Db.GetDataTable("SELECT count(*) FROM UserRights WHERE UserID = @p0", user).Rows[0][0]);
        }

        [Fact]
        public void PageShowsTheHeadingAndTheListsFromTheDatabase()
        {
            using (TestRows rows = new TestRows())
            {
                rows.User("shown");
                rows.Page("shown menu");
                PageClient page = new PageClient();
                Assert.Contains(">User Rights</span>", page.Html);
                // The lists show the tagged names from TestRows, so options are matched by prefix.
                Assert.Contains(page.Options("ddlusername"), o => o.StartsWith("shown"));
                Assert.Contains(page.Options("ddlcopyright"), o => o.StartsWith("shown"));
                Assert.Contains(page.Options("ddlMenuName"), o => o.StartsWith("shown menu"));
            }
        }

        [Fact]
        public void PickingAUserShowsIsActive()
        {
            using (TestRows rows = new TestRows())
            {
                int active = rows.User("active", 1);
                int inactive = rows.User("inactive", 0);
                PageClient page = new PageClient();

                // Change posts ddlusername as __EVENTTARGET, the postback that shows the user's
                // IsActive in chk.
                page.Set("ddlusername", active).Change("ddlusername");
                Assert.True(page.Checked("chk"));
                page.Set("ddlusername", inactive).Change("ddlusername");
                Assert.False(page.Checked("chk"));
            }
        }

        [Fact]
        public void PickingAMenuListsItsPages()
        {
            using (TestRows rows = new TestRows())
            {
                int menu = rows.Page("menu");
                rows.Page("first", menu);
                rows.Page("second", menu);
                PageClient page = new PageClient();

                page.Set("ddlMenuName", menu).Change("ddlMenuName");
                string[] options = page.Options("ddlsubmenu");
                // The placeholder and the two pages under menu, nothing more.
                Assert.Equal(3, options.Length);
                Assert.Equal("--Select--", options[0]);
                Assert.StartsWith("first", options[1]);
                Assert.StartsWith("second", options[2]);
            }
        }

        [Fact]
        public void FillDataListsTheRightsOfTheScopeAndNeedsAUser()
        {
            using (TestRows rows = new TestRows())
            {
                int user = rows.User("fill");
                int menu = rows.Page("menu");
                int sub = rows.Page("sub", menu);
                int other = rows.Page("other");
                rows.Grant(user, sub, false, true, false, false);
                PageClient page = new PageClient();

                page.Click("btnFillData");
                // Without a user, Fill Data only alerts and leaves the grid empty.
                Assert.Contains("alert('Please Select User..');", page.Html);
                Assert.Empty(page.GridNames());

                page.Set("ddlusername", user).Change("ddlusername").Click("btnFillData");
                // No menu is picked, so the scope is every page and includes both sub and the
                // top-level other.
                Assert.Contains(page.GridNames(), n => n.StartsWith("sub"));
                Assert.Contains(page.GridNames(), n => n.StartsWith("other"));

                page.Set("ddlMenuName", menu).Change("ddlMenuName").Click("btnFillData");
                // A menu's scope is the menu itself and its one sub-page.
                Assert.Equal(2, page.GridNames().Length);

                // ddlsubmenu gets no postback of its own; its value goes along with the Fill Data
                // post.
                page.Set("ddlsubmenu", sub).Click("btnFillData");
                Assert.StartsWith("sub", Assert.Single(page.GridNames()));
                // The user was granted Add but not View on sub, so CB1 is unticked and CB2 ticked.
                Assert.False(page.Checked(FirstRow + "CB1"));
                Assert.True(page.Checked(FirstRow + "CB2"));
            }
        }

        [Fact]
        public void EditAndSaveStoresTheTickedRightsAndSaveWithoutRightsWritesNothing()
        {
            using (TestRows rows = new TestRows())
            {
                int user = rows.User("save");
                int other = rows.User("other");
                int menu = rows.Page("menu");
                int sub = rows.Page("sub", menu);
                PageClient page = new PageClient();

                // With no Fill Data the grid is empty, so Edit then Save stores no rights rows.
                page.Set("ddlusername", user).Change("ddlusername").Click("btnEdit").Click("btnSave");
                Assert.Equal(0, RightsRows(rows, user));

                // A new client starts again from a GET, dropping the form state of the first
                // round.
                page = new PageClient();
                page.Set("ddlusername", user).Change("ddlusername");
                page.Set("ddlMenuName", menu).Change("ddlMenuName");
                page.Set("ddlsubmenu", sub).Click("btnFillData").Click("btnEdit");
                // Ticked boxes post "on"; CB1 and CB3 are View and Edit, so the stored rights read
                // V-E-.
                page.Set(FirstRow + "CB1", "on").Set(FirstRow + "CB3", "on").Click("btnSave");

                Assert.Equal("V-E-", rows.Rights(user, sub));
                // Only the single grid row of the sub-page scope is stored.
                Assert.Equal(1, RightsRows(rows, user));
                Assert.Contains("alert('Save Successfully..');", page.Html);
                // After a successful save the form is reset: the user list back at its placeholder
                // and enabled, and the User radio selected.
                Assert.Equal("--Select--", page.Options("ddlusername")[0]);
                Assert.False(page.Disabled("ddlusername"));
                Assert.True(page.Checked("name", "rbUser"));

                page.Set("ddlusername", user).Change("ddlusername").Click("btnFillData");
                // The grid was filled for user, then other is picked without a new Fill Data;
                // saving must write no rows for other.
                page.Set("ddlusername", other).Change("ddlusername").Click("btnEdit").Click("btnSave");
                Assert.Equal(0, RightsRows(rows, other));
            }
        }

        [Fact]
        public void IsActiveIsStoredOnSave()
        {
            using (TestRows rows = new TestRows())
            {
                int user = rows.User("active", 1);
                PageClient page = new PageClient();

                page.Set("ddlusername", user).Change("ddlusername").Click("btnEdit");
                // Setting null drops chk from the form, as a browser leaves out an unticked box,
                // so Save stores IsActive 0.
                page.Set("chk", null).Click("btnSave");
                Assert.Equal(0, IsActive(rows, user));
                Assert.Contains("alert('User has been Deactivated...');", page.Html);

                // A second Edit and Save with the box ticked turns the user back on.
                page.Click("btnEdit").Set("chk", "on").Click("btnSave");
                Assert.Equal(1, IsActive(rows, user));
                Assert.Contains("alert('User has been Activated...');", page.Html);
            }
        }

        [Fact]
        public void CancelAfterEditResetsTheForm()
        {
            using (TestRows rows = new TestRows())
            {
                int user = rows.User("cancel");
                PageClient page = new PageClient();

                page.Set("ddlusername", user).Change("ddlusername").Click("btnEdit");
                // Edit locks the user list and unlocks the IsActive box; Cancel reverses both and
                // leaves the menu list enabled.
                Assert.True(page.Disabled("ddlusername"));
                Assert.False(page.Disabled("chk"));

                page.Click("btnCancel");
                Assert.False(page.Disabled("ddlusername"));
                Assert.False(page.Disabled("ddlMenuName"));
                Assert.True(page.Disabled("chk"));
            }
        }

        [Fact]
        public void CopyRightsShowsTheOtherUsersRightsAndSavesThemAndNeedsAUser()
        {
            using (TestRows rows = new TestRows())
            {
                int from = rows.User("from");
                int to = rows.User("to");
                int menu = rows.Page("menu");
                int sub = rows.Page("sub", menu);
                rows.Grant(from, sub, true, true, false, false);
                PageClient page = new PageClient();

                // Choosing copy rights before any user is picked alerts and keeps the User radio
                // selected.
                page.Set("name", "rbcopyright").Change("rbcopyright");
                Assert.Contains("alert('Please Select User..');", page.Html);
                Assert.True(page.Checked("name", "rbUser"));

                page.Set("ddlusername", to).Change("ddlusername");
                page.Set("ddlMenuName", menu).Change("ddlMenuName");
                // The radio group posts its chosen value under the group name "name".
                page.Set("ddlsubmenu", sub).Set("name", "rbcopyright").Change("rbcopyright");
                // Picking the source user fills the grid with that user's rights on the scoped
                // sub-page, so CB2 shows its Add.
                page.Set("ddlcopyright", from).Change("ddlcopyright");
                Assert.StartsWith("sub", Assert.Single(page.GridNames()));
                Assert.True(page.Checked(FirstRow + "CB2"));

                page.Click("btnSave");
                // Save stores the copied View and Add for the target user.
                Assert.Equal("VA--", rows.Rights(to, sub));
                Assert.Contains("alert('Save Successfully..');", page.Html);
            }
        }
    }
}
