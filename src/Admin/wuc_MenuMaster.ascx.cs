using System;

/// <summary>
/// The heading of an admin page and its toolbar, whose buttons call the content page through IButtonEvents.
/// </summary>
public partial class Admin_wuc_MenuMaster : System.Web.UI.UserControl
{
    private IButtonEvents ContentPage
    {
        get { return (IButtonEvents)Page; }
    }

    protected void btnAdd_Click(object sender, EventArgs e)
    {
        ContentPage.AddButtonClicked();
    }

    protected void btnEdit_Click(object sender, EventArgs e)
    {
        ContentPage.EditButtonClicked();
    }

    protected void btnDelete_Click(object sender, EventArgs e)
    {
        ContentPage.DeleteButtonClicked();
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        ContentPage.SaveButtonClicked();
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        ContentPage.CancelButtonClicked();
    }
}
