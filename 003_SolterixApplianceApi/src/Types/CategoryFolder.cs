namespace Solterix.Appliance.Api.Types
{
    /// <summary>Data holder for category folder.</summary>
    public class CategoryFolder
    {
        /// <summary>
        /// Identified by Guid; Name is for display.
        /// </summary>
        public string Guid { get; set; }
        public string Name { get; set; }
    }
}
