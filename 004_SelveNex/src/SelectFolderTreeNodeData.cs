/*
 * Carries a folder's entry ID, store ID and display name, all fixed at construction. ToString
 * returns the name, so list or tree controls that render items through ToString show the folder
 * name. The IDs stay available for locating the folder again.
 */
namespace SelveNex
{
    public class SelectFolderTreeNodeData
    {
        private string entryID;
        private string storeID;
        private string name;

        public SelectFolderTreeNodeData(string entryID, string storeID, string name)
        {
            this.entryID = entryID;
            this.storeID = storeID;
            this.name = name;
        }

        public override string ToString()
        {
            return this.Name;
        }

        public string EntryID
        {
            get
            {
                return this.entryID;
            }
        }

        public string StoreID
        {
            get
            {
                return this.storeID;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }
    }
}
