/*
 * Loads the user's saved queries from the appliance into a SavedQueryNode tree and writes the tree
 * back. Refresh replaces RootNode with a new tree whose nodes wrap the loaded folder and query
 * objects, then raises AfterRefresh. Save rebuilds the folder lists from the node tree and stores
 * them. Save and GetNodeByID need a completed Refresh first, because RootNode is null until then.
 */
using Solterix.Appliance.Api.Types;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalroRia
{
    public class SavedQueryStore
    {
        private SavedQueries savedQueries;

        public SavedQueryStore()
        {
        }

        public SavedQueryNode RootNode { get; private set; }

        public event EventHandler AfterRefresh;
        public virtual void OnAfterRefresh()
        {
            if (this.AfterRefresh != null)
            {
                // Sent with null event args; nodes held from before the refresh are no longer part
                // of the tree, so handlers should read RootNode again.
                this.AfterRefresh(this, null);
            }
        }

        public async Task Refresh()
        {
            var appliance = CalroRia.App.Instance.Client;

            this.savedQueries = await appliance.LoadSavedQueriesAsync();
            // A missing root folder is replaced by an empty one, so the tree always has a root.
            if (this.savedQueries.RootFolder == null)
            {
                this.savedQueries.RootFolder = new SavedQueryFolder()
                {
                    Name = "",
                };
            }

            this.RootNode = new SavedQueryNode(this.savedQueries.RootFolder);
            this.CreateChildNodes(this.RootNode);

            this.OnAfterRefresh();
        }

        public async Task Save()
        {
            SavedQueries sq = new SavedQueries();
            sq.RootFolder = new SavedQueryFolder();

            // Only the Folders and Queries lists of the new root are filled in; the loaded root's
            // other properties are not copied.
            this.UpdateSavedQueryFolder(sq.RootFolder, this.RootNode);

            var appliance = CalroRia.App.Instance.Client;
            await appliance.StoreSavedQueriesAsync(sq);
        }

        public SavedQueryNode GetNodeByID(string id)
        {
            return this.FindNode(this.RootNode, id);
        }

        /// <summary>
        /// Rewrites the Folders and Queries lists of each wrapped folder object in place from the
        /// node tree, depth first. Folders and queries go into separate lists, so their relative
        /// order is lost: a folder holding query A, folder F and query B reloads as F, A, B,
        /// because CreateChildNodes adds folders first.
        /// </summary>
        private void UpdateSavedQueryFolder(SavedQueryFolder roFolder, SavedQueryNode queryNode)
        {
            List<SavedQuery> rolist = new List<SavedQuery>();
            List<SavedQueryFolder> rofolder = new List<SavedQueryFolder>();
            foreach (SavedQueryNode node in queryNode.ChildNodes)
            {
                if (node.IsFolder)
                {
                    rofolder.Add(node.Folder);
                    this.UpdateSavedQueryFolder(node.Folder, node);
                }
                if (node.IsQuery)
                {
                    rolist.Add(node.Query);
                }
            }

            roFolder.Folders = rofolder;
            roFolder.Queries = rolist;
        }

        /// <summary>
        /// Depth-first search over descendants only; the starting node's own id is never compared,
        /// so the root's id is not found.
        /// </summary>
        private SavedQueryNode FindNode(SavedQueryNode node, string id)
        {
            if (node.IsFolder)
            {
                SavedQueryNode resultNode;
                foreach (SavedQueryNode childNode in node.ChildNodes)
                {
                    if (childNode.ID.Equals(id))
                    {
                        return childNode;
                    }
                    else if (childNode.IsFolder)
                    {
                        resultNode = this.FindNode(childNode, id);
                        if (resultNode != null)
                        {
                            return resultNode;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Builds child nodes recursively from the wrapped folder, subfolders first and then
        /// queries; null lists are skipped.
        /// </summary>
        private void CreateChildNodes(SavedQueryNode node)
        {
            if (node.IsFolder == false)
            {
                return;
            }

            if (node.Folder.Folders != null)
            {
                foreach (SavedQueryFolder folder in node.Folder.Folders)
                {
                    var lqn = new SavedQueryNode(folder);
                    node.Add(lqn);
                    this.CreateChildNodes(lqn);
                }
            }

            if (node.Folder.Queries != null)
            {
                foreach (SavedQuery query in node.Folder.Queries)
                {
                    var lqn = new SavedQueryNode(query);
                    node.Add(lqn);
                }
            }
        }
    }
}
