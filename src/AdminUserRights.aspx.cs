/*
 * Runs an admin page for viewing and editing one user's rights on a chosen menu or sub-menu page,
 * and for copying another user's rights. The user, menu and sub-menu lists pick the user and page,
 * and FillGrid loads the rights into the grid and into dsUserRights. Edit unlocks the grid, and
 * Save writes the checkbox values back into that DataSet before passing it to UpdateUserRights.
 * The toolbar handlers from IButtonEvents share the ViewState flags CancelCheck and IsCopyCheck,
 * so that an Edit or copy choice made on one request still applies on the next.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Admin_AdminUserRights : System.Web.UI.Page, IButtonEvents
{
    /// <summary>
    /// A new helper is built for each request, from fixed connection settings passed to DataAccess.
    /// </summary>
    AlravanMVP.General.AdminCommonFunctions objACF = new AlravanMVP.General.AdminCommonFunctions(new DataAccess("DBServer", "DBCredential"));

    /// <summary>
    /// Kept in ViewState so the loaded rights survive postbacks, like CancelCheck. The plain UserID
    /// field below is recreated on every request and starts at its default.
    /// </summary>
    public DataSet dsUserRights
    {
        get { return (DataSet)ViewState["dsUserRights"]; }
        set { this.ViewState["dsUserRights"] = value; }
    }

    private bool CancelCheck
    {
        // Returns false when the key is absent, as on the first request, so a missing entry counts
        // as "not set".
        get { return ViewState["CancelCheck"] != null && (bool)ViewState["CancelCheck"]; }
        set { this.ViewState["CancelCheck"] = value; }
    }

    private bool IsCopyCheck
    {
        get { return ViewState["IsCopyCheck"] != null && (bool)ViewState["IsCopyCheck"]; }
        set { this.ViewState["IsCopyCheck"] = value; }
    }

    private int UserID;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Lists are filled only on the first request, so that selections made by the user survive
        // postbacks.
        if (!IsPostBack)
        {
            Fillddl();
            // The heading label is looked up twice by the same id, first in the master page and
            // then inside the control found there.
            Label lblPheading = Master.FindControl("lblPageHEading").FindControl("lblPageHEading") as Label;
            lblPheading.Text = "User Rights";
        }
    }
    protected void rbUser_CheckedChanged(object sender, EventArgs e)
    {
        IsCopyCheck = false;
        lblvopyrights.Visible = false;
        ddlcopyright.Visible = false;
        ddlMenuName.Enabled = true;
        ddlsubmenu.Enabled = true;
        btnFillData.Enabled = true;
        // A non-empty grid implies FillGrid ran earlier and stored dsUserRights, so the DataSet is
        // not null when it is cleared here.
        if (grdUseright.Rows.Count > 0)
        {
            dsUserRights.Tables[0].Rows.Clear();
            grdUseright.DataSource = dsUserRights.Tables[0];
            grdUseright.DataBind();
        }
    }
    protected void rbcopyright_CheckedChanged(object sender, EventArgs e)
    {
        // Copy mode needs a target user first, and index 0 of the user list counts as no
        // selection; the radio button is switched back to user mode.
        if (rbcopyright.Checked == true && ddlusername.SelectedIndex == 0)
        {
            string script = "alert('Please Select User..');";
            ScriptManager.RegisterClientScriptBlock(Page, this.GetType(), "MyScript", script, true);
            rbUser.Checked = true;
            ddlusername.Focus();
            return;
        }
        IsCopyCheck = true;
        ddlcopyright.SelectedIndex = 0;
        // In copy mode the rights come only from ddlcopyright, so the page selectors and the load
        // button are locked.
        ddlMenuName.Enabled = false;
        ddlsubmenu.Enabled = false;
        btnFillData.Enabled = false;
        ddlcopyright.Visible = true;
        lblvopyrights.Visible = true;
        ddlcopyright.Focus();
    }
    protected void ddlusername_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing the user drops any loaded rows, so rights shown in the grid always belong to
        // the selected user.
        if (grdUseright.Rows.Count > 0)
        {
            dsUserRights.Tables[0].Rows.Clear();
            grdUseright.DataSource = dsUserRights.Tables[0];
            grdUseright.DataBind();
        }
        // Any parse or lookup exception is swallowed, which leaves the active checkbox as it was.
        try
        {
                UserID = Convert.ToInt32(ddlusername.SelectedValue);
                IsActive(UserID);
        }
        catch (Exception)
        { }
    }
    protected void ddlMenuName_SelectedIndexChanged(object sender, EventArgs e)
    {
        DataTable dt = new DataTable();

        if (ddlMenuName.SelectedIndex == 0)
        {
            dt = objACF.getSubMenuddl(Convert.ToInt32(ddlMenuName.SelectedValue));
           
            ddlsubmenu.DataSource = dt;
            ddlsubmenu.DataTextField = "MenuName";
            ddlsubmenu.DataValueField = "PageID";
            ddlsubmenu.DataBind();
            ddlsubmenu.SelectedIndex = 0;
        }
        else
        {
            dt = objACF.getSubMenuddl(Convert.ToInt32(ddlMenuName.SelectedValue));
            ddlsubmenu.DataSource = dt;
            ddlsubmenu.DataTextField = "MenuName";
            ddlsubmenu.DataValueField = "PageID";
            ddlsubmenu.DataBind();
            // This branch selects the first item only when the sub-menu table has rows.
            if (dt.Rows.Count > 0)
                ddlsubmenu.SelectedIndex = 0;
        }
    }
    protected void ddlsubmenu_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (grdUseright.Rows.Count > 0)
        {
            dsUserRights.Tables[0].Rows.Clear();
            grdUseright.DataSource = dsUserRights.Tables[0];
            grdUseright.DataBind();
        }
    }
    protected void ddlcopyright_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (rbcopyright.Checked == true)
        {
            FillGrid(Convert.ToInt32(ddlcopyright.SelectedValue));
        }
    }
    protected void chk_CheckedChanged(object sender, EventArgs e)
    {
        int IsActive;
        // A value that does not parse leaves UserID at 0; the active flag is written to the
        // database at once, without waiting for Save.
        int.TryParse(ddlusername.SelectedValue, out UserID);
        if (chk.Checked == true)
        {
            IsActive = 1;
            objACF.Upd_IsActiveUser(UserID, IsActive); 
            string script = "alert('User has been Activated...');";
            ScriptManager.RegisterClientScriptBlock(Page, this.GetType(), "MyScript", script, true);
        }
        else
        {
            IsActive = 0;
            objACF.Upd_IsActiveUser(UserID,IsActive);
            string script = "alert('User has been Deactivated...');";
            ScriptManager.RegisterClientScriptBlock(Page, this.GetType(), "MyScript", script, true);
        }
    }
    private void Fillddl()
    {
        DataTable dt = new DataTable();
        dt = objACF.GetUserName();
        ddlusername.DataSource = dt;
        ddlusername.DataTextField = "UserName";
        ddlusername.DataValueField = "UserID";
        ddlusername.DataBind();
        // One user table feeds both the user list and the copy-source list, so both lists hold the
        // same items.
        ddlcopyright.DataSource = dt;
        ddlcopyright.DataTextField = "UserName";
        ddlcopyright.DataValueField = "UserID";
        ddlcopyright.DataBind();
        ddlcopyright.SelectedIndex = 0;
        
        DataTable ddlmenudt = new DataTable();
        ddlmenudt = objACF.GetMenuName();
        ddlMenuName.DataSource = ddlmenudt;
        ddlMenuName.DataTextField = "MenuName";
        ddlMenuName.DataValueField = "PageID";
        ddlMenuName.DataBind();
        ddlMenuName.SelectedIndex = 0;

        DataTable ddlsubmenudt = new DataTable();
        // The menu list must be bound and set to index 0 before this call, because the sub-menu
        // query reads its selected value.
        ddlsubmenudt = objACF.getSubMenuddl(Convert.ToInt32(ddlMenuName.SelectedValue));
        ddlsubmenu.DataSource = ddlsubmenudt;
        ddlsubmenu.DataTextField = "MenuName";
        ddlsubmenu.DataValueField = "PageID";
        ddlsubmenu.DataBind();

        ddlsubmenu.SelectedIndex = 0;
    }
    protected void btnFillData_Click(object sender, EventArgs e)
    {
        // The "0" value is rejected only in user mode; in copy mode the button is disabled anyway.
        if (rbUser.Checked == true && ddlusername.SelectedValue == "0")
        {
            string script = "alert('Please Select User..');";
            ScriptManager.RegisterClientScriptBlock(Page, this.GetType(), "MyScript", script, true);
            ddlusername.Focus();
            return;
        }
      
        UserID = Convert.ToInt32(ddlusername.SelectedValue);
        FillGrid(UserID);
        // The loaded grid stays read-only until EditButtonClicked enables it.
        grdUseright.Enabled = false;
    }

    /// <summary>
    /// Loads the rights of user UsrID on the page PageID. The sub-menu wins over the menu. For
    /// example, menu 5 with sub-menu 12 gives 12, and menu 5 with sub-menu "0" gives 5. With menu 0
    /// the page id stays 0.
    /// </summary>
    public void FillGrid(int UsrID)
    {
        int PageID = 0;
       
            if (Convert.ToInt32(ddlMenuName.SelectedValue) != 0)
            {
                if (ddlsubmenu.SelectedValue != "0")
                {
                    PageID = Convert.ToInt32(ddlsubmenu.SelectedValue);
                }
                else
                {
                    PageID = Convert.ToInt32(ddlMenuName.SelectedValue);
                }
            }


        dsUserRights = new DataSet();
        // The same UsrID argument is the copy source when copy mode is on (from ddlcopyright) and
        // the edited user otherwise.
        if (rbcopyright.Checked == true)
        {
            dsUserRights = objACF.getUserCopyRights(UsrID, PageID);
        }
        else
        {
            dsUserRights = objACF.getUserRights(UsrID, PageID);
        }
             // The grid is bound to the first table of the returned DataSet, and GridView later
             // relies on that table's row order.
             grdUseright.DataSource = dsUserRights.Tables[0];
             grdUseright.DataBind();
    }

    public void IsActive(int UsrID)
    {
        DataTable dtUser = new DataTable();
        dtUser = objACF.getUserMst(UsrID);
        // Each row overwrites the checkbox, so with several rows the last one decides; with no
        // rows the checkbox is unchanged. Any IsActive other than 1, such as 0 or 2, unchecks it.
        foreach (DataRow dr in dtUser.Rows)
        {
            if (Convert.ToInt32(dr["IsActive"]) != 1)
            {
                chk.Checked = false;
            }
            else
            {
                chk.Checked = true;
            }

        }
    }

    public void DisplayMessageBox(string strMessage)
    {
    }

    public bool RequireLogin { get; set; }

    public void ClearData()
    {
        // Rebinding the lists resets them to their first items before the explicit index resets
        // below.
        Fillddl();
        rbUser.Checked = true;
        IsCopyCheck = false;
        ddlusername.SelectedIndex = 0;
        ddlMenuName.SelectedIndex = 0;
        ddlsubmenu.SelectedIndex = 0;
        grdUseright.Enabled = true;
        ddlcopyright.Enabled = true;
        ddlusername.Enabled = true;
        ddlcopyright.Enabled = true;
        ddlMenuName.Enabled = true;
        ddlsubmenu.Enabled = true;
        btnFillData.Enabled = true;
        chk.Checked = false;
        // The active checkbox stays disabled until Edit, so activation can't be toggled on a
        // freshly cleared form.
        chk.Enabled = false;
    }
    public void GridView()
    {
        // Grid row i is written into table row i, which holds because the grid was bound directly
        // from Tables[0]; CB1 to CB4 map to view, add, edit and delete rights.
        for (int i = 0; i < grdUseright.Rows.Count; i++)
        {
            dsUserRights.Tables[0].Rows[i]["ViewRights"] = ((CheckBox)grdUseright.Rows[i].FindControl("CB1")).Checked;
            dsUserRights.Tables[0].Rows[i]["AddRights"] = ((CheckBox)grdUseright.Rows[i].FindControl("CB2")).Checked;
            dsUserRights.Tables[0].Rows[i]["EditRights"] = ((CheckBox)grdUseright.Rows[i].FindControl("CB3")).Checked;
            dsUserRights.Tables[0].Rows[i]["DeleteRights"] = ((CheckBox)grdUseright.Rows[i].FindControl("CB4")).Checked;
        }
        // After this every row has RowState Unchanged, so the saved values are in the current row
        // versions only.
        dsUserRights.AcceptChanges();
    }

    public bool AddButtonClicked()
    {
        // Add only arms the Cancel flag; it changes nothing else on the form.
        this.CancelCheck = true;
        return true;
    }

    public bool EditButtonClicked()
    {
        this.CancelCheck = true;
        Boolean flag = false;
        try
        {
            // The grid and active checkbox open for editing while the selectors lock, so the user
            // and page behind the loaded rows can't change during the edit.
            grdUseright.Enabled = true;
            chk.Enabled = true;
            flag = true;
            ddlusername.Enabled = false;
            ddlMenuName.Enabled = false;
            ddlsubmenu.Enabled = false;
            ddlcopyright.Enabled = false;
            btnFillData.Enabled = false;
            return flag;
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    public bool DeleteButtonClicked()
    {
        return true;
    }

    public bool SaveButtonClicked()
    {
        // With nothing loaded there is nothing to save, and false is returned with no message.
        if (grdUseright.Rows.Count == 0)
        {
            return false;
        }

        try
        {
            // The checkbox states must be copied into dsUserRights before UpdateUserRights
            // receives it.
            GridView();
            UserID =Convert.ToInt32( ddlusername.SelectedValue);
            // IsCopyCheck tells the update whether the rows were copied from another user.
            objACF.UpdateUserRights(UserID, dsUserRights, IsCopyCheck);
            dsUserRights.AcceptChanges();
            string script = "alert('Save Successfully..');";
            ScriptManager.RegisterClientScriptBlock(Page, this.GetType(), "MyScript", script, true);
            // ClearData enables the grid, so it is disabled again on the next line to leave it
            // read-only after saving.
            ClearData();
            grdUseright.Enabled = false;
            return true;

        }
        catch (Exception)
        {

            // Any failure in the copy, update or reset returns false without an alert.
            return false;
        }

    }

    /// <summary>
    /// Clears the form only when Add or Edit set CancelCheck on an earlier request, and resets the
    /// flag either way.
    /// </summary>
    public bool CancelButtonClicked()
    {
        Boolean flag = false;
        try
        {
            if (!this.CancelCheck)
            {
                flag = false;
            }
            else
            {
                this.ClearData();
                flag = true;
            }
            this.CancelCheck = false;
           return flag;
        }
        catch (Exception)
        {
           // An exception during the reset returns false, and in that case the flag is not
           // cleared.
           flag = false;
            return flag;
        }
    }

}
