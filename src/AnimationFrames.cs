using System.Drawing;

/// <summary>
/// The twelve frames of the busy animation, in order.
/// </summary>
public class AnimationFrames
{
	private Image[] frames;

	public Image[] GetFrames()
	{
		if (this.frames == null)
		{
			this.frames = new Image[]
			{
				ImageResources.ScanGif1(),
				ImageResources.ScanGif2(),
				ImageResources.ScanGif3(),
				ImageResources.ScanGif4(),
				ImageResources.ScanGif5(),
				ImageResources.ScanGif6(),
				ImageResources.ScanGif7(),
				ImageResources.ScanGif8(),
				ImageResources.ScanGif9(),
				ImageResources.ScanGif10(),
				ImageResources.ScanGif11(),
				ImageResources.ScanGif12()
			};
		}
		return this.frames;
	}
}
