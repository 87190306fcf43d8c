namespace Perpetuum
{
	/// <summary>
	/// Raised when a category (or the whole scan) is done, with the number of items found.
	/// </summary>
	public delegate void ScanCompletedDelegate(int count);
}
