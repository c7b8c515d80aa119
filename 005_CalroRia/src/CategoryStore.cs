/*
 * Mirrors the appliance's category folders and categories in an in-memory tree under RootNode.
 * Refresh empties the tree and reloads it recursively, with one folder request and one category
 * request per folder. The query methods then walk only the category nodes through ForeachCategory
 * to collect selections, find a node by guid or sum up read access.
 */
using Solterix.Appliance.Api.Types;
using Solterix.Api.Model.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CalroRia
{
    public class CategoryStore
    {
        // All categories are stored in a tree.
        // Folders are contained as child nodes.
        public CategoryNode RootNode { get; }

        public CategoryStore()
        {
            this.RootNode = new CategoryNode(CategoryNodeType.ROOT);
        }

        /// <summary>
        /// The tree is emptied before the awaited load, so until the returned task completes,
        /// readers see a partial tree.
        /// </summary>
        public async Task Refresh()
        {
            this.RootNode.RemoveAll();
            await this.LoadCategoryFolders(this.RootNode);
        }

        /// <summary>
        /// Loads depth first: each folder's whole subtree is loaded before its next sibling, and a
        /// node's subfolders are added ahead of its categories. Example: a root with two folders
        /// that have no subfolders costs three folder-list calls and three category-list calls,
        /// awaited one after another.
        /// </summary>
        private async Task LoadCategoryFolders(CategoryNode node)
        {
            // Categories are leaves, so there is nothing below them to load.
            if (node.Type == CategoryNodeType.CATEGORY)
            {
                return;
            }

            // The root passes an empty parent guid; only folder nodes supply their own guid.
            string parentGuid = "";
            if (node.Type == CategoryNodeType.FOLDER)
            {
                parentGuid = node.Guid;
            }

            var appliance = App.Instance.Client;

            var folderList = await appliance.GetCategoryFolderListAsync(parentGuid);
            foreach (var folder in folderList)
            {
                var childNode = new CategoryNode(CategoryNodeType.FOLDER);
                childNode.Guid = folder.Guid;
                childNode.Name = folder.Name;

                node.AddNode(childNode);

                await this.LoadCategoryFolders(childNode);
            }

            var categoryList = await appliance.GetCategoryListAsync(parentGuid);
            foreach (var category in categoryList)
            {
                var childNode = new CategoryNode(CategoryNodeType.CATEGORY);
                childNode.Guid = category.Guid;
                childNode.Name = category.Name;
                childNode.RightsMask = category.RightsMask;
                childNode.ControllerAccessMask = category.ControllerAccessMask;

                node.AddNode(childNode);
            }
        }

        /// <summary>
        /// Depth-first walk that calls the callback only for category nodes and recurses into every
        /// other node; a null start node means the root.
        /// </summary>
        private void ForeachCategory(CategoryNode node, CategoryIterationHandler callback)
        {
            if (node == null)
            {
                node = this.RootNode;
            }

            foreach (var childNode in node.ChildNodes)
            {
                if (childNode.Type == CategoryNodeType.CATEGORY)
                {
                    if (callback != null)
                    {
                        callback(childNode);
                    }
                }
                else
                {
                    this.ForeachCategory(childNode, callback);
                }
            }
        }

        private List<string> GetSelectedCategories()
        {
            List<string> categories = new List<string>();

            this.ForeachCategory(this.RootNode, (CategoryNode categoryNode) => 
            {
                if (categoryNode.Type == CategoryNodeType.CATEGORY && categoryNode.Selected)
                {
                    categories.Add(categoryNode.Guid);
                }
            });

            return categories;
        }

        public List<string> SelectedCategories { get { return this.GetSelectedCategories(); } }

        /// <summary>
        /// Every category is visited, so if guids repeat, the last match wins; folders are never
        /// returned, and null comes back when nothing matches.
        /// </summary>
        public CategoryNode GetCategoryByGuid(string guid)
        {
            CategoryNode category = null;

            this.ForeachCategory(this.RootNode, (CategoryNode node) => 
            {
                if (node.Guid.Equals(guid))
                {
                    category = node;
                }
            });

            return category;
        }

        private const int READ_ACCESS_NONE = 0;
        private const int READ_ACCESS_DENIED = 1;
        private const int READ_ACCESS_GRANTED = 2;
        private const int READ_ACCESS_MIXED = 3;

        /// <summary>
        /// Folds the read right of each listed category into one code: NONE if no category matched,
        /// DENIED or GRANTED if all agree, MIXED once they differ. Example: rights read, read, none
        /// move the code from NONE to GRANTED, GRANTED, then MIXED, and MIXED has no case, so it
        /// stays.
        /// </summary>
        public int GetReadAccessForCategories(List<string> categories)
        {
            int readAccess = READ_ACCESS_NONE;

            this.ForeachCategory(this.RootNode, (CategoryNode categoryNode) => 
            {
                // Contains is a linear search, so the cost grows with the number of categories
                // times the length of the list.
                if (categories.Contains(categoryNode.Guid))
                {
                    switch (readAccess)
                    {
                        case READ_ACCESS_NONE:
                            readAccess = categoryNode.HasReadAccess ? READ_ACCESS_GRANTED : READ_ACCESS_DENIED;
                            break;
                        case READ_ACCESS_GRANTED:
                            if (!categoryNode.HasReadAccess)
                            {
                                readAccess = READ_ACCESS_MIXED;
                            }
                            break;
                        case READ_ACCESS_DENIED:
                            if (categoryNode.HasReadAccess)
                            {
                                readAccess = READ_ACCESS_MIXED;
                            }
                            break;
                    }
                }
            });

            return readAccess;
        }

    }

    /// <summary>
    /// Called for each category node ForeachCategory visits.
    /// </summary>
    public delegate void CategoryIterationHandler(CategoryNode node);
}
