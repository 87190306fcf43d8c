namespace Perpetuum.Manager
{
	/// <summary>A vault category; Id 1 is the default one and cannot be deleted.</summary>
	public class Category
	{
		public int Id { get; set; }

		public string Name { get; set; }

		public string ToolTip { get; set; }

		public Category(int id, string name, string toolTip)
		{
			Id = id;
			Name = name;
			ToolTip = toolTip;
		}
	}
}
