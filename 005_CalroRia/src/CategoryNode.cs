/*
 * One node of the category tree, either a root, a folder or a category, holding a list of children
 * and, for categories, a rights bit mask that the HasReadAccess and similar properties decode;
 * CategoryStore builds and walks these nodes.
 */
using Solterix.Appliance.Api.Types;
using Solterix.Api.Model.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CalroRia
{
    public class CategoryNode
    {
        /// <summary>
        /// Bit flags tested against RightsMask and meant to be combined, e.g. a mask of 5 is
        /// READ_ACCESS plus ASSIGN_ACCESS, so HasReadAccess and HasAssignAccess are true and the
        /// other Has properties false.
        /// </summary>
        public const int READ_ACCESS = 1;
        public const int SUGGEST_ACCESS = 2;
        public const int ASSIGN_ACCESS = 4;
        public const int DELETE_ACCESS = 8;
        public const int ACCESS_CONTROL = 128;

        private CategoryNodeType type;

        private List<CategoryNode> childNodes;

        public string Guid { get; set; }
        public string Name { get; set; }

        public int RightsMask { get; set; }
        public int ControllerAccessMask { get; set; }
        public bool Selected { get; set; }

        public CategoryNode(CategoryNodeType type)
        {
            this.type = type;
            this.childNodes = new List<CategoryNode>();
        }

        public void AddNode(CategoryNode node)
        {
            this.childNodes.Add(node);
        }

        public void RemoveNode(CategoryNode node)
        {
            this.childNodes.Remove(node);
        }

        /// <summary>
        /// Clears depth first, so every descendant's list is emptied before this node drops its own
        /// children.
        /// </summary>
        public void RemoveAll()
        {
            foreach (var node in this.childNodes)
            {
                node.RemoveAll();
            }
            this.childNodes.Clear();
        }

        public CategoryNodeType Type { get { return this.type; } }
        /// <summary>
        /// Returns a copy, so callers can iterate it while nodes are added or removed without
        /// touching the live list.
        /// </summary>
        public CategoryNode[] ChildNodes { get { return this.childNodes.ToArray(); } }
        public bool HasReadAccess { get { return (this.RightsMask & READ_ACCESS) != 0; } }
        public bool HasSuggestAccess { get { return (this.RightsMask & SUGGEST_ACCESS) != 0; } }
        public bool HasAssignAccess { get { return (this.RightsMask & ASSIGN_ACCESS) != 0; } }
        public bool HasDeleteAccess { get { return (this.RightsMask & DELETE_ACCESS) != 0; } }
        public bool HasAccessControl { get { return (this.RightsMask & ACCESS_CONTROL) != 0; } }
    }
}
