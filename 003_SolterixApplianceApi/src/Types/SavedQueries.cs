/*
 * Holds a saved query tree, starting from one root folder.
 */
namespace Solterix.Appliance.Api.Types
{
    public class SavedQueries
    {
        public SavedQueryFolder RootFolder { get; set; }
    }
}
