/*
 * Summarises a category: total and assigned document counts, plus the integer RightsMask and
 * ControllerAccessMask.
 */
namespace Solterix.Appliance.Api.Types
{
    public class CategoryStatus
    {
        public string Guid { get; set; }
        public string Name { get; set; }
        public long DocumentCount { get; set; }
        public long AssignedDocumentCount { get; set; }
        public int RightsMask { get; set; }
        public int ControllerAccessMask { get; set; }
    }
}
