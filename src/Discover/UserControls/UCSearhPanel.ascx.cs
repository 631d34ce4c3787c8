public partial class Discover_UserControls_UCSearhPanel : System.Web.UI.UserControl
{
}
