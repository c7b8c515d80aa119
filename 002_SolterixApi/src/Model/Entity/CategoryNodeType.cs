/*
 * Node kinds are ROOT 0, FOLDER 1 and CATEGORY 2; every other name aliases FOLDER or CATEGORY.
 */
namespace Solterix.Api.Model.Entity {
    public enum CategoryNodeType { ROOT, FOLDER, CATEGORY, Path = FOLDER, CategoryGroup = FOLDER, FolderType = FOLDER, Category = CATEGORY, CategoryType = CATEGORY }
}
