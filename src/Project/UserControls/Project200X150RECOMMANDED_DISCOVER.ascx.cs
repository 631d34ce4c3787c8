/*
 * A user control whose page assigns it one ProjectShowModel through Project.
 */
using QuasaLia.WAModel.Projects;

public partial class Project_UserControls_Project200X150RECOMMANDED_DISCOVER : System.Web.UI.UserControl
{
    public ProjectShowModel Project { get; set; }
}
