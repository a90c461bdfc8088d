/// <summary>
/// The admin pages' master: the form, the ScriptManager that the pages' alerts need, and the
/// heading and toolbar (wuc_MenuMaster, ID lblPageHEading).
/// </summary>
public partial class Admin_InnerAdminMaster : System.Web.UI.MasterPage
{
}
