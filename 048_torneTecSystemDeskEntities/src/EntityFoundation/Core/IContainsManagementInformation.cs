namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>
    /// Entities that carry management information such as an author.
    /// </summary>
    public interface IContainsManagementInformation
    {
        /// <summary>
        /// An author is the possible to see ManagementInformation
        /// </summary>
        string Author { get; set; }
    }
}
