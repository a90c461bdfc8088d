using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// The controls of AdminUserRights.aspx, assigned by the compiled markup (ASP.admin_adminuserrights_aspx).
/// </summary>
public partial class Admin_AdminUserRights
{
    protected Label lblTitle;
    protected HtmlGenericControl Div1;
    protected RadioButton rbUser;
    protected RadioButton rbcopyright;
    protected Label Label2;
    protected DropDownList ddlusername;
    protected CheckBox chk;
    protected Label lblvopyrights;
    protected DropDownList ddlcopyright;
    protected Label Label1;
    protected DropDownList ddlMenuName;
    protected Label Label3;
    protected DropDownList ddlsubmenu;
    protected Button btnFillData;
    protected GridView grdUseright;
}
