namespace QuasaLia.WAModel.Projects
{
    /// <summary>
    /// A project's status; the name is the value stored in the database.
    /// </summary>
    public enum ProjectStatus
    {
        募资中,
        众筹成功
    }
}
