public partial class Discover_FCategory
{
    protected global::System.Web.UI.WebControls.Label lblProjectCount;
    protected global::System.Web.UI.WebControls.Label lblCategoryName;
    protected global::Project_UserControls_Project200X150RECOMMANDED_DISCOVER UCRecProject1;
    protected global::Project_UserControls_Project200X150RECOMMANDED_DISCOVER UCRecProject2;
    protected global::Project_UserControls_Project200X150RECOMMANDED_DISCOVER UCRecProject3;
    protected global::Project_UserControls_Project200X150RECOMMANDED_DISCOVER UCProject1;
    protected global::Project_UserControls_Project200X150RECOMMANDED_DISCOVER UCProject2;
    protected global::Project_UserControls_Project200X150RECOMMANDED_DISCOVER UCProject3;
    protected global::Project_UserControls_Project200X150RECOMMANDED_DISCOVER UCProject4;
    protected global::Project_UserControls_Project200X150RECOMMANDED_DISCOVER UCProject5;
    protected global::Project_UserControls_Project200X150RECOMMANDED_DISCOVER UCProject6;
    protected global::Project_UserControls_Project200X150SUCCEED_DISCOVER UCSucceedProject1;
    protected global::Project_UserControls_Project200X150SUCCEED_DISCOVER UCSucceedProject2;
    protected global::Project_UserControls_Project200X150SUCCEED_DISCOVER UCSucceedProject3;
    protected global::Discover_UserControls_UCSearhPanel ucsp1;
}
