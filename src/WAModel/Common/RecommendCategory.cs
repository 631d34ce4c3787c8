namespace QuasaLia.WAModel.Common
{
    /// <summary>
    /// The lists a project can be recommended under; the name is the value stored in the database.
    /// </summary>
    public enum RecommendCategory
    {
        发现英雄之旅
    }
}
