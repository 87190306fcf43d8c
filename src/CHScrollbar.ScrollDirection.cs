public partial class CHScrollbar
{
	public enum ScrollDirection
	{
		Left,
		Right
	}
}
