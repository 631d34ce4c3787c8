using System;
using System.Collections.Generic;
using System.Data;
using Mono.Data.Sqlite;
using QuasaLia.WAModel.Projects;

namespace QuasaLia.WADAL.Projects
{
    public class Project
    {
        /// <summary>
        /// Counts the projects that match strWhere; an empty strWhere counts every project.
        /// </summary>
        public int GetCount(string strWhere)
        {
            string sql = "select count(1) from project";
            if (strWhere != "")
            {
                sql += " where " + strWhere;
            }
            return Convert.ToInt32(DbHelperSQL.Query(sql).Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// Returns page pageIndex (from 1) of the projects that match strWhere, pageSize to a page.
        /// </summary>
        public IList<ProjectShowModel> GetProjectShowModelList(string strWhere, int pageIndex, int pageSize)
        {
            return ToList(DbHelperSQL.Query("select ProjectID,ProjectName from project where " + strWhere + " order by ProjectID limit @pageSize offset @offset",
                new SqliteParameter("@pageSize", pageSize), new SqliteParameter("@offset", (pageIndex - 1) * pageSize)));
        }

        /// <summary>
        /// Returns the projects of this category that are recommended under recommendCategory.
        /// </summary>
        public IList<ProjectShowModel> GetProjectShowModelListByRecommendCategory(string recommendCategory, int categoryID)
        {
            return ToList(DbHelperSQL.Query("select ProjectID,ProjectName from project where RecommendCategory=@recommendCategory and CategoryID=@categoryID",
                new SqliteParameter("@recommendCategory", recommendCategory), new SqliteParameter("@categoryID", categoryID)));
        }

        private static IList<ProjectShowModel> ToList(DataSet ds)
        {
            List<ProjectShowModel> list = new List<ProjectShowModel>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                ProjectShowModel model = new ProjectShowModel();
                model.ProjectID = Convert.ToInt32(row["ProjectID"]);
                model.ProjectName = row["ProjectName"].ToString();
                list.Add(model);
            }
            return list;
        }
    }
}
