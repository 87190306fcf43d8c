using System.Windows.Forms.Design;

/// <summary>
/// Designer of CHScrollbar: the bar can be moved and stretched along its length only, since its
/// height follows the arrow images.
/// </summary>
internal sealed class Control3 : ControlDesigner
{
	public override SelectionRules SelectionRules
	{
		get
		{
			return SelectionRules.Visible | SelectionRules.Moveable | SelectionRules.LeftSizeable | SelectionRules.RightSizeable;
		}
	}
}
