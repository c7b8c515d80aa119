/*
 * Represents one node of a category tree: a rights bit mask plus its own list of child nodes,
 * which callers build with AddNode and empty with RemoveAll.
 */
using System;
using System.Collections.Generic;

namespace Solterix.Api.Model.Entity
{
	public class CategoryNode
	{
		/// <summary>
		/// Each constant is a single bit, so several can be OR-ed into RightsMask and each Has
		/// property tests exactly one of them.
		/// </summary>
		public const int READ_ACCESS = 1;
		public const int SUGGEST_ACCESS = 2;
		public const int ASSIGN_ACCESS = 4;
		public const int DELETE_ACCESS = 8;
		public const int ACCESS_CONTROL = 128;
		
		public string Guid {get;set;}
		public string Name {get;set;}
		public int RightsMask {get;set;} // controls, which actions a user has with a category
		public int ControllerAccessMask {get;set;}
		public bool Selected {get;set;}
		private CategoryNodeType type;
		private List<CategoryNode> childNodes;
		
		public CategoryNodeType Type { get { return type; } }
		/// <summary>
		/// Returns a new array copy, so changing the array does not change the node's children.
		/// </summary>
		public CategoryNode[] ChildNodes { get { return childNodes.ToArray(); } }
		/// <summary>
		/// For example, a mask of 5 sets READ_ACCESS and ASSIGN_ACCESS, so HasReadAccess and
		/// HasAssignAccess are true and the other three are false.
		/// </summary>
		public bool HasReadAccess { get { return (RightsMask & READ_ACCESS) != 0; } }
		public bool HasSuggestAccess { get { return (RightsMask & SUGGEST_ACCESS) != 0; } }
		public bool HasAssignAccess { get { return (RightsMask & ASSIGN_ACCESS) != 0; } }
		public bool HasDeleteAccess { get { return (RightsMask & DELETE_ACCESS) != 0; } }
		public bool HasAccessControl { get { return (RightsMask & ACCESS_CONTROL) != 0; } }
		
		public CategoryNode(CategoryNodeType type)
		{
			this.type = type;
			childNodes = new List<CategoryNode>();
		}
		
		public void AddNode(CategoryNode node)
		{
			childNodes.Add(node);
		}

		public void RemoveNode(CategoryNode node)
		{
			childNodes.Remove(node);
		}

		public void RemoveAll()
		{
      // Each child's subtree is emptied first, so the whole tree below this node ends up empty.
      foreach (CategoryNode child in childNodes)
        child.RemoveAll();
			childNodes.Clear();
		}
	
	}	
}
