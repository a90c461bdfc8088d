/// <summary>
/// The master page's toolbar calls these on the content page when its buttons are clicked.
/// </summary>
public interface IButtonEvents
{
    bool AddButtonClicked();
    bool EditButtonClicked();
    bool DeleteButtonClicked();
    bool SaveButtonClicked();
    bool CancelButtonClicked();
}
