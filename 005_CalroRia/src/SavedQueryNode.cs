/*
 * Tree node for saved queries: a folder node wraps a SavedQueryFolder and owns a child list, while
 * a query node wraps a SavedQuery and has no children. Add and Insert accept only unparented nodes
 * and only under folders, so moving a node means Remove, then Add or Insert elsewhere.
 */
using Solterix.Appliance.Api.Types;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CalroRia
{
    public class SavedQueryNode
    {
        private SavedQueryNode parentNode;
        private List<SavedQueryNode> childNodes;
        private SavedQueryFolder folder;
        private SavedQuery query;
        private string id;

        public SavedQueryNode(SavedQueryFolder folder)
        {
            this.folder = folder;
            // A fresh random id on each construction, so ids are unique but change whenever the
            // tree is rebuilt.
            this.id = "Alvario_sq_folder_" + Guid.NewGuid().ToString();

            this.childNodes = new List<SavedQueryNode>();
        }

        /// <summary>
        /// Query nodes never get a child list, so ChildNodes and IndexOf must only be used on
        /// folders.
        /// </summary>
        public SavedQueryNode(SavedQuery query)
        {
            this.query = query;
            this.id = "Alvario_sq_query_" + Guid.NewGuid().ToString();
        }

        public void Add(SavedQueryNode node)
        {
            if (this.IsFolder == false)
            {
                throw new Exception("Target is not a folder node.");
            }
            if (node.parentNode != null)
            {
                throw new Exception("Node is already assigned to another node.");
            }

            node.parentNode = this;
            this.childNodes.Add(node);
        }

        public void Insert(Int32 index, SavedQueryNode node)
        {
            if (this.IsFolder == false)
            {
                throw new Exception("Target is not a folder node.");
            }
            if (node.parentNode != null)
            {
                throw new Exception("Node is already assigned to another node.");
            }

            node.parentNode = this;
            this.childNodes.Insert(index, node);
        }

        public int IndexOf(SavedQueryNode node)
        {
            return this.childNodes.IndexOf(node);
        }

        /// <summary>
        /// The parent link is cleared only when the node really was a child here.
        /// </summary>
        private void RemoveNode(SavedQueryNode node)
        {
            if (this.childNodes.Remove(node) == true)
            {
                node.parentNode = null;
            }
        }

        /// <summary>
        /// Needs a parent, which the root does not have.
        /// </summary>
        public void Remove()
        {
            this.parentNode.RemoveNode(this);
        }

        /// <summary>
        /// Query nodes have nothing to clear; folder children are cleared recursively, deepest
        /// first.
        /// </summary>
        public void RemoveAll()
        {
            if (this.childNodes == null)
            {
                return;
            }

            foreach (var childNode in this.childNodes)
            {
                childNode.RemoveAll();
            }

            this.childNodes.Clear();
        }

        public SavedQueryNode ParentNode { get { return this.parentNode; } }
        /// <summary>
        /// A copy of the child list.
        /// </summary>
        public SavedQueryNode[] ChildNodes { get { return this.childNodes.ToArray(); } }
        public string ID { get { return this.id; } }
        public bool IsFolder { get { return this.folder != null; } }
        public bool IsQuery { get { return this.query != null; } }
        public SavedQueryFolder Folder { get { return this.folder; } }
        public SavedQuery Query { get { return this.query; } }
    }
}
