/*
 * Builds and queries a tree of category folders and categories under a root node. Refresh empties
 * the tree and loads it recursively: each non-category node asks the service for its subfolders,
 * starts loading each of them, then asks for its own categories. runningAsyncCalls counts node
 * loads still waiting for their category list, and the callback passed to Refresh is forwarded
 * only when that count is zero. The other methods walk the finished tree to find categories by
 * guid, list selected guids or summarize read access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using Solterix.Api.Legacy;

using Solterix.Api.Model.Entity;

namespace Solterix.Api.Model.Store {
	public class CategoryStore {
		private CategoryNode rootNode;
		private int runningAsyncCalls;
		
		public CategoryNode RootNode {
			get { return rootNode; }
		}

		public string[] SelectedCategories {
			get { return GetSelectedCategories(); }
		}

		public CategoryStore() {
			rootNode = new CategoryNode(CategoryNodeType.ROOT);
		}
		
		public void Refresh(EventHandler callback) {
			rootNode.RemoveAll();
			
			LoadCategoryFolders(rootNode, delegate(object sender, EventArgs e) {
				if (callback != null && runningAsyncCalls == 0) {
					callback(this, new EventArgs());
				}
			});
		}
		
		private void LoadCategoryFolders(CategoryNode node, EventHandler callback) {
			if (node.Type == CategoryNodeType.CATEGORY) {
				return;
			}
			
			string parentGuid = "";
			if (node.Type == CategoryNodeType.FOLDER) {
				parentGuid = node.Guid;
			}
			
			// Each load increments before its request and decrements after its categories arrive.
			// Child loads increment inside the parent's folder reply, before the parent
			// decrements, so the count reaches zero only at the end. For a root with two
			// subfolders the count goes 1, then 3; the root's categories give 2, the folders give
			// 1 and 0, and only the last completion reaches the callback.
			Interlocked.Increment(ref runningAsyncCalls);
			ClientController.Instance.Client.MailDepotServiceAsync.GetCategoryFolderList(parentGuid, delegate(TRoCategoryFolder[] categoryFolders) {
				foreach (TRoCategoryFolder folder in categoryFolders) {
					CategoryNode categoryFolderNode = new CategoryNode(CategoryNodeType.FOLDER);
					categoryFolderNode.Guid = folder.GUID;
					categoryFolderNode.Name = folder.Name;
					node.AddNode(categoryFolderNode);
					
					LoadCategoryFolders(categoryFolderNode, callback);
				}
				
				ClientController.Instance.Client.MailDepotServiceAsync.GetCategoryList(parentGuid, delegate(TRoCategoryStatus[] categories) {
					foreach (TRoCategoryStatus category in categories) {
						CategoryNode categoryNode = new CategoryNode(CategoryNodeType.CATEGORY);
						categoryNode.Guid = category.GUID;
						categoryNode.Name = category.Name;
						categoryNode.RightsMask = category.RightsMask;
						categoryNode.ControllerAccessMask = category.ControllerAccessMask;
						node.AddNode(categoryNode);
					}
					
					Interlocked.Decrement(ref runningAsyncCalls);
					if (callback != null) {
						callback(null, null);
					}
				});
			});
		}
		
		/// <summary>
		/// Visits only category nodes, recursing into every other node; a null start node means the
		/// root.
		/// </summary>
		private void ForeachCategory(CategoryNode node, CategoryIterationHandler callback) {
			if (node == null) {
				node = RootNode;
			}
			
			foreach (CategoryNode childNode in node.ChildNodes) {
				if (childNode.Type == CategoryNodeType.CATEGORY) {
					if (callback != null) {
						callback(childNode);
					}
				} else {
					ForeachCategory(childNode, callback);
				}
			}
		}
		
		/// <summary>
		/// Checks every category and keeps the last match, returning null when no guid matches.
		/// </summary>
		public CategoryNode GetCategoryByGuid(string guid) {

			CategoryNode category = null;

			ForeachCategory(rootNode, delegate(CategoryNode node) {
				if (node.Guid.Equals(guid)) {
					category = node;
				}
			});

			return category;
		}
		
		private string[] GetSelectedCategories() {
			List<string> categories = new List<string>();
			ForeachCategory(RootNode, delegate(CategoryNode categoryNode) {
				if (categoryNode.Type == CategoryNodeType.CATEGORY && categoryNode.Selected) {
					categories.Add(categoryNode.Guid);
				}
			});
			return categories.ToArray();
		}
		
		/// <summary>
		/// Summarize read access of specified categories according rights mask
		/// </summary>
		/// <param name="categories">List of category guids</param>
		/// <returns>Possible return values: 0=unknown, 1=noReadAccess, 2=readAccess, 3=mixedReadAccess</returns>
		public int GetReadAccessForCategories(string[] categories) {
			// The value stays 0 when none of the given guids is found. The first match sets 1 or
			// 2, and a later match with the other access moves it to 3, which then never changes.
			// Example: one readable and one unreadable category give 0, 2, 3.
			int readAccess = 0;

			ForeachCategory(RootNode, delegate(CategoryNode categoryNode) {
				if (categories.Contains(categoryNode.Guid)) {
					switch (readAccess) {
						case 0:
							if (categoryNode.HasReadAccess) {
								readAccess = 2;
							} else {
								readAccess = 1;
							}
							break;
						case 1:
							if (categoryNode.HasReadAccess) {
								readAccess = 3;
							}
							break;
						case 2:
							if (!categoryNode.HasReadAccess) {
								readAccess = 3;
							}
							break;
					}
				}
			});

			return readAccess;
		}
	}
}
