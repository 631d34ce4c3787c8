/*
 * Handles the first GET of the category discovery page. It loads the category named by the
 * CategoryID query value, picks a target category and redirects to SCategory.aspx with the
 * Discover tab. A child category is passed on as is, and a top-level category is swapped for its
 * first child row when it has one. Further code stores the ID, sets the name and count labels and
 * fills three groups of project controls from the project data layer.
 */
using System;
using System.Data;
using System.Web;
using System.Collections.Generic;
using QuasaLia.WAModel.Common;
using QuasaLia.WADAL.Common;
using QuasaLia.WADAL.Projects;
using QuasaLia.WAModel.Projects;

public partial class Discover_FCategory : System.Web.UI.Page
{
    private QuasaLia.WADAL.Common.Category categoryDAL = new QuasaLia.WADAL.Common.Category();
    private QuasaLia.WADAL.Projects.Project projectDAL = new QuasaLia.WADAL.Projects.Project();

    /// <summary>
    /// Kept in ViewState so the value survives postbacks; reads as 0 when it was never set.
    /// </summary>
    public int CategoryID
    {
        get
        {
            if (ViewState["CategoryID"] == null)
            {
                return 0;
            }
            return int.Parse(ViewState["CategoryID"].ToString());
        }
        set
        {
            ViewState["CategoryID"] = value;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            Title = "发现英雄之旅 - 启航众筹";
            if (Request["CategoryID"] != null)
            {
                lblProjectCount.Text = projectDAL.GetCount("").ToString();

                QuasaLia.WAModel.Common.Category model = categoryDAL.GetModel(int.Parse(Request["CategoryID"]));
                int categoryID = 0;

                // A non-null ParentCategoryID marks a child category, which becomes the target
                // directly.
                if (model.ParentCategoryID != null)
                {
                    categoryID = model.CategoryID;
                }
                else
                {
                    // The filter is built by appending the numeric CategoryID, and the first row
                    // returned wins: a parent 5 whose children come back as 12 then 14 redirects
                    // to CategoryID=12, while a parent with no rows keeps 5.
                    DataTable dt = categoryDAL.GetList("ParentCategoryID=" + model.CategoryID).Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        categoryID = int.Parse(dt.Rows[0]["CategoryID"].ToString());
                    }
                    else
                    {
                        categoryID = model.CategoryID;
                    }
                }
                Response.Redirect("SCategory.aspx?CategoryID=" + categoryID + "&MainTab=Discover");

                // Set before the child check so the recommendation query below uses the requested
                // category's ID.
                CategoryID = model.CategoryID;

                if (model.ParentCategoryID != null)
                {
                    Response.Redirect("SCategory.aspx?CategoryID=" + model.CategoryID + "&MainTab=Discover");
                }

                lblCategoryName.Text = model.CategoryName;

                IList<ProjectShowModel> recProjects = projectDAL.GetProjectShowModelListByRecommendCategory(RecommendCategory.发现英雄之旅.ToString(), CategoryID);

                // Status is matched by the enum member's name; the 6 here and the 3 below equal
                // the number of controls each group fills.
                IList<ProjectShowModel> projects = projectDAL.GetProjectShowModelList("project.Status='" + ProjectStatus.募资中.ToString() + "'", 1, 6);

                IList<ProjectShowModel> succeedProjects = projectDAL.GetProjectShowModelList("project.Status='" + ProjectStatus.众筹成功.ToString() + "'", 1, 3);

                if (recProjects.Count <= 0 && projects.Count <= 0 && succeedProjects.Count < 0)
                {
                    Response.Redirect("ProjectNotFound.aspx?CategoryID=" + Request["CategoryID"] + "&MainTab=Discover&SearchType=Recommended&CityCode=" + Request["CityCode"]);
                }
                // Each group is filled only when it has at least as many items as controls, so two
                // recommendations leave all three recommendation controls unset.
                if (recProjects.Count >= 3)
                {
                    UCRecProject1.Project = recProjects[0];
                    UCRecProject2.Project = recProjects[1];
                    UCRecProject3.Project = recProjects[2];
                }
                if (projects.Count >= 6)
                {
                    UCProject1.Project = projects[0];
                    UCProject2.Project = projects[1];
                    UCProject3.Project = projects[2];
                    UCProject4.Project = projects[3];
                    UCProject5.Project = projects[4];
                    UCProject6.Project = projects[5];
                }
                if (succeedProjects.Count >= 3)
                {
                    UCSucceedProject1.Project = succeedProjects[0];
                    UCSucceedProject2.Project = succeedProjects[1];
                    UCSucceedProject3.Project = succeedProjects[2];
                }
            }
        }
    }
}
