/*
 * Holds one mail item's archive state. The entry ID is fixed at construction and State starts as
 * Pending. Folder path, size, subject and result message are filled in by callers.
 */
namespace SelveNex
{
    public class ArchiveMailData
    {
        private string itemEntryID;

        public ArchiveMailData(string itemEntryID)
        {
            this.itemEntryID = itemEntryID;
            this.State = ArchiveState.Pending;
        }

        public string FolderPath { get; set; }

        public string ItemEntryID
        {
            get
            {
                return this.itemEntryID;
            }
        }

        public long Size { get; set; }

        public ArchiveState State { get; set; }

        public string Subject { get; set; }

        public string ResultMsg { get; set; }
    }
}
