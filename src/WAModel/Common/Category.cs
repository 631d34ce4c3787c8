namespace QuasaLia.WAModel.Common
{
    /// <summary>
    /// A row of the Category table. A main category has no ParentCategoryID.
    /// </summary>
    public class Category
    {
        public int CategoryID { get; set; }
        public int? ParentCategoryID { get; set; }
        public string CategoryName { get; set; }
    }
}
