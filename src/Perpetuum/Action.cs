namespace Perpetuum
{
	/// <summary>
	/// Raised before a category is scanned.
	/// </summary>
	public delegate bool Action();
}
