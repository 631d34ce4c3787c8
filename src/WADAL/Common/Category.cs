using System;
using System.Data;
using Mono.Data.Sqlite;

namespace QuasaLia.WADAL.Common
{
    public class Category
    {
        /// <summary>
        /// Returns the category with this ID, or null when there is none.
        /// </summary>
        public QuasaLia.WAModel.Common.Category GetModel(int CategoryID)
        {
            DataTable dt = DbHelperSQL.Query("select CategoryID,ParentCategoryID,CategoryName from Category where CategoryID=@CategoryID", new SqliteParameter("@CategoryID", CategoryID)).Tables[0];
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            DataRow row = dt.Rows[0];
            QuasaLia.WAModel.Common.Category model = new QuasaLia.WAModel.Common.Category();
            model.CategoryID = Convert.ToInt32(row["CategoryID"]);
            if (row["ParentCategoryID"] != DBNull.Value)
            {
                model.ParentCategoryID = Convert.ToInt32(row["ParentCategoryID"]);
            }
            model.CategoryName = row["CategoryName"].ToString();
            return model;
        }

        /// <summary>
        /// Returns the categories that match strWhere, in the order that the database gives them.
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return DbHelperSQL.Query("select CategoryID,ParentCategoryID,CategoryName from Category where " + strWhere);
        }
    }
}
