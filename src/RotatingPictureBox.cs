/*
 * PictureBox that spins its image. Start takes one snapshot of the current Image, and a WinForms
 * timer then redraws that snapshot rotated about its center by a growing angle, swapping each
 * result into Image. SetFramesPerSecond ties both the tick interval and the per-tick angle to the
 * frame rate, so one turn takes about a second at any rate.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class RotatingPictureBox : PictureBox
{
    private Timer timer;
    private float framesPerSecond;
    private float angle;
    private float angleStep;
    private Image originalImage;
    private Bitmap rotatedImage;

    public RotatingPictureBox()
    {
        framesPerSecond = 30f;
        timer = new Timer();
        timer.Tick += timer_Tick;
        SetFramesPerSecond(framesPerSecond);
    }

    public void Start()
    {
        if (originalImage == null)
        {
            // Image must be set before the first Start; later Starts reuse the first snapshot, so
            // rotation always starts from the unrotated picture.
            originalImage = (Image)Image.Clone();
        }

        timer.Start();
    }

    public void Stop()
    {
        timer.Stop();
    }

    private void timer_Tick(object sender, EventArgs e)
    {
        // angleStep follows the frame rate, which the constructor sets to 30 until
        // SetFramesPerSecond changes it.
        angle += angleStep;
        // At 30 fps the angle climbs by 12 each tick, reaches 360, and is reset to 0 on the next
        // tick once it exceeds 360.
        if (angle > 360f)
        {
            angle = 0f;
        }

        // Each tick sets a new Bitmap and disposes the earlier rotated one it replaces.
        var previous = rotatedImage;
        // The rotated bitmaps keep the source size, so the current Image gives the same center as
        // the snapshot.
        rotatedImage = RotateImage(originalImage, new PointF(Image.Width * 0.5f, Image.Height * 0.5f), angle);
        Image = rotatedImage;
        if (previous != null)
        {
            previous.Dispose();
        }
    }

    public static Bitmap RotateImage(Image image, PointF center, float rotation)
    {
        if (image == null)
        {
            throw new ArgumentNullException("image");
        }

        // The output keeps the source size, so rotated corners that fall outside are clipped and
        // uncovered areas stay transparent.
        var bitmap = new Bitmap(image.Width, image.Height);
        bitmap.SetResolution(image.HorizontalResolution, image.VerticalResolution);
        using (var graphics = Graphics.FromImage(bitmap))
        {
            // Moving to the center, rotating, and moving back turns the picture about the center
            // instead of the top-left corner.
            graphics.TranslateTransform(center.X, center.Y);
            graphics.RotateTransform(rotation);
            graphics.TranslateTransform(-center.X, -center.Y);
            graphics.DrawImage(image, new PointF(0f, 0f));
        }

        return bitmap;
    }

    public float GetFramesPerSecond()
    {
        return framesPerSecond;
    }

    public void SetFramesPerSecond(float value)
    {
        framesPerSecond = value;
        angleStep = 360f / framesPerSecond;
        // At 30 fps this gives 12 degree steps and a 33 ms interval, truncated from 33.3.
        timer.Interval = (int)(1000f / framesPerSecond);
    }
}
