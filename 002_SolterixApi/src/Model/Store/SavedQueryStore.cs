/*
 * Loads the saved-query folder tree from the mail depot service and mirrors it as SavedQueryNode
 * objects for lookup and editing. Save writes that node tree back. Refresh must have completed
 * before Save or GetNodeByID is used, because both start from the root node that Refresh builds.
 */
using System;
using System.Collections.Generic;
using Solterix.Api.Model.Entity;
using Solterix.Api.Legacy;
using Solterix.Api.Controller;

namespace Solterix.Api.Model.Store
{
	public class SavedQueryStore
	{
    public event EventHandler AfterRefresh;
    private SavedQueryNode rootNode;
		private TRoSavedQueries savedQueries;
	
		public SavedQueryStore()
		{
		}
    
    public virtual void OnAfterRefresh()
    {
      if (AfterRefresh != null)
        AfterRefresh(this, null);
    }

    public void Refresh(EventHandler callback)
		{
			ClientController.Instance.Client.MailDepotServiceAsync.LoadSavedQueries(
				delegate(TRoSavedQueries queries)
				{
					savedQueries = queries;
					// A missing root folder is replaced by one with an empty name, so the node
					// tree always has a root.
					if (savedQueries.RootFolder == null) 
					{
						savedQueries.RootFolder = new TRoSavedQueryFolder();
						savedQueries.RootFolder.Name = "";
					}
					rootNode = new SavedQueryNode(savedQueries.RootFolder);
					CreateChildNodes(rootNode);
					// AfterRefresh is raised with this store as the sender before the callback
					// runs; the callback gets null for both sender and arguments.
					OnAfterRefresh();
					if (callback != null) callback(null, null);
				}
			);
		}

    public void Save(EventHandler callback)
		{
			// The root folder is created new, so only its Folders and Queries arrays come from the
			// tree and its Name is left unset.
			TRoSavedQueries savedQueries = new TRoSavedQueries();
			savedQueries.RootFolder = new TRoSavedQueryFolder();
			UpdateSavedQueryFolder(savedQueries.RootFolder, RootNode);
			ClientController.Instance.Client.MailDepotServiceAsync.StoreSavedQueries(
				savedQueries, 
				delegate()
				{
					if (callback != null) callback(null, null);
				}
			);
		}

		public SavedQueryNode GetNodeByID(string id)
		{
			return FindNode(rootNode, id);
		}

		public SavedQueryNode RootNode { get { return rootNode; } }

		private void UpdateSavedQueryFolder(TRoSavedQueryFolder roFolder, SavedQueryNode queryNode)
		{
			List<TRoSavedQuery> queries = new List<TRoSavedQuery>();
			List<TRoSavedQueryFolder> folders = new List<TRoSavedQueryFolder>();
			// Child folders' own objects are overwritten in place, and children are split into
			// Folders and Queries arrays that keep their tree order within each kind.
			foreach (SavedQueryNode node in queryNode.ChildNodes)
			{
				if (node.IsFolder) 
				{
					folders.Add(node.Folder);
					UpdateSavedQueryFolder(node.Folder, node);
				}
				if (node.IsQuery) 
				{
					queries.Add(node.Query);
				}
			}
			roFolder.Folders = folders.ToArray();
			roFolder.Queries = queries.ToArray();
		}
		
		private SavedQueryNode FindNode(SavedQueryNode node, string id)
		{
			// Searches depth-first below the given node; the start node's own ID is never
			// compared, so asking for the root's ID returns null.
			if (node.IsFolder) 
			{
				foreach (SavedQueryNode child in node.ChildNodes)
				{
					if (child.ID.Equals(id)) return child;
					if (child.IsFolder) 
					{
						SavedQueryNode c = FindNode(child, id);
						if (c != null) return c;
					}
				}
			}
			return null;
		}

		private void CreateChildNodes(SavedQueryNode node)
		{
			// Subfolders are added before queries, so in each folder's child list all folders come
			// before all queries.
			if (!node.IsFolder) return;
			if (node.Folder.Folders != null) 
			{
				foreach (TRoSavedQueryFolder f in node.Folder.Folders)
				{
					SavedQueryNode n = new SavedQueryNode(f);
					node.Add(n);
					CreateChildNodes(n);
				}
			}
			if (node.Folder.Queries != null) 
			{
				foreach (TRoSavedQuery q in node.Folder.Queries)
				{
					SavedQueryNode n = new SavedQueryNode(q);
					node.Add(n);
				}
			}
		}
   }
}
