namespace Util
{
	public enum TaskbarPosition
	{
		Unknown,
		Left,
		Top,
		Right,
		Bottom
	}
}
