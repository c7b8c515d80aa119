/*
 * Wraps either a saved-query folder or one saved query as a tree node that has a parent link and a
 * generated ID. Only folder nodes own a child list, and Add, Insert and Remove keep the parent
 * link and that list in step, so Add and Insert refuse a node that already has a parent.
 */
using System;
using System.Collections.Generic;
using Solterix.Api.Legacy;

namespace Solterix.Api.Model.Entity
{
	public class SavedQueryNode
	{
		private SavedQueryNode parentNode;
		private List<SavedQueryNode> childNodes;
		private TRoSavedQueryFolder folder;
		private TRoSavedQuery query;
		private string id;

		public SavedQueryNode(TRoSavedQueryFolder folder)
		{
			this.folder = folder;
      // The prefix plus a new GUID makes each node object's ID unique, so the same folder gets a
      // different ID after every reload.
      id = "Alvario_sq_folder_" + Guid.NewGuid().ToString();
			childNodes = new List<SavedQueryNode>();
		}

		public SavedQueryNode(TRoSavedQuery query)
		{
			this.query = query;
      id = "Alvario_sq_query_" + Guid.NewGuid().ToString();
		}
		
		public void Add(SavedQueryNode node)
		{
			if (!IsFolder) throw new Exception("Target is not a folder node.");
			// To move a node, call Remove on it first; that clears parentNode so it can be added
			// again.
			if (node.parentNode != null) throw new Exception("Node is already assigned to another node.");
			node.parentNode = this;
			childNodes.Add(node);
		}
		
		public void Insert(int index, SavedQueryNode node)
		{
			if (!IsFolder) throw new Exception("Target is not a folder node.");
			if (node.parentNode != null) throw new Exception("Node is already assigned to another node.");
			node.parentNode = this;
			childNodes.Insert(index, node);
		}
		
		public int IndexOf(SavedQueryNode node)
		{
			return childNodes.IndexOf(node);
		}

		private void RemoveNode(SavedQueryNode node)
		{
			// The parent link is cleared only when the node was really in this list.
			if (childNodes.Remove(node)) node.parentNode = null;
		}

		public void Remove()
		{
			parentNode.RemoveNode(this);
		}

		public void RemoveAll()
		{
			// Query nodes never get a child list, so they stop here.
			if (childNodes == null) return;
      foreach (SavedQueryNode child in childNodes)
        child.RemoveAll();
			childNodes.Clear();
		}

		public SavedQueryNode ParentNode { get { return parentNode; } }
		public SavedQueryNode[] ChildNodes { get { return childNodes.ToArray(); } }
		public string ID { get { return id; } }
		public bool IsFolder { get { return folder != null; } }
		public bool IsQuery { get { return query != null; } }
		public TRoSavedQueryFolder Folder { get { return folder; } }
		public TRoSavedQuery Query { get { return query; } }
	}
}
