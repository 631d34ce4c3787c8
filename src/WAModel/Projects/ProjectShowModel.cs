namespace QuasaLia.WAModel.Projects
{
    /// <summary>
    /// What a project card shows.
    /// </summary>
    public class ProjectShowModel
    {
        public int ProjectID { get; set; }
        public string ProjectName { get; set; }
    }
}
