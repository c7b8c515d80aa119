namespace Solterix.Api.Model.Entity
{
	/// <summary>
	/// Access a category must grant to be offered for a choice; the values are CategoryNode's
	/// rights bits, tested against RightsMask.
	/// </summary>
	public static class CategoryNodeState
	{
		public const int READ = CategoryNode.READ_ACCESS;
		public const int ASSIGN = CategoryNode.ASSIGN_ACCESS;
	}
}
