namespace Velnera.Common.DTO
{
    /// <summary>
    /// A project's record (T_Projects) as the price update sees it: the project and its total price.
    /// </summary>
    public class ProjectInfoDTO
    {
        public string F_Project_ID = "";//项目ID
        public double F_Price;//总价
    }
}
