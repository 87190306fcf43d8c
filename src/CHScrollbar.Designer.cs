using System;
using System.Drawing;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

[Designer(typeof(Control3))]
public partial class CHScrollbar : Control
{
	private Pen borderPen = new Pen(ThemeColors.DefaultColors.color_0);

	private Brush trackBrush;

	private Brush thumbBrush;

	protected Image leftImage;

	protected Image rightImage;

	protected int largeChange = 10;

	protected int smallChange = 1;

	protected int minimum;

	protected int maximum = 100;

	protected int scrollValue;

	private int dragOffset;

	protected int thumbOffset;

	protected Color trackColor = ThemeColors.DefaultColors.color_1;

	protected Color thumbColor = ThemeColors.DefaultColors.color_2;

	protected bool isActive;

	private bool thumbPressed;

	private bool isDragging;

	private ScrollEventHandler scrollHandler;

	private EventHandler valueChangedHandler;

    //
    // CHScrollbar
    //
    private void InitializeComponent()
    {
        this.SuspendLayout();
        //
        // CHScrollbar
        //
        this.Name = "CHScrollbar";
        this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CHScrollbar_MouseDown);
        this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CHScrollbar_MouseMove);
        this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CHScrollbar_MouseUp);
        this.ResumeLayout(false);
    }

	private void CHScrollbar_MouseDown(object sender, MouseEventArgs e)
	{
		Point point = base.PointToClient(Cursor.Position);
		int trackWidth = base.Width - (this.GetLeftImage().Width + this.GetRightImage().Width);
		float exactThumbWidth = (float)this.GetLargeChange() / (float)this.GetMaximum() * (float)trackWidth;
		int thumbWidth = (int)exactThumbWidth;
		if (thumbWidth > trackWidth)
		{
			thumbWidth = trackWidth;
		}
		if (thumbWidth < 20)
		{
			thumbWidth = 20;
		}
		int thumbLeft = this.thumbOffset + this.GetLeftImage().Width;
		Rectangle thumbRect = new Rectangle(thumbLeft, 1, thumbWidth, this.GetLeftImage().Height);
		if (thumbRect.Contains(point))
		{
			this.dragOffset = point.X - thumbLeft;
			this.thumbPressed = true;
		}
		Rectangle leftArrowRect = new Rectangle(0, 0, this.GetLeftImage().Width, this.GetLeftImage().Height);
		if (leftArrowRect.Contains(point))
		{
			this.ScrollBy(trackWidth, thumbWidth, CHScrollbar.ScrollDirection.Left, this.GetSmallChange());
		}
		Rectangle rightArrowRect = new Rectangle(new Point(this.GetLeftImage().Width + trackWidth, 0), new Size(this.GetLeftImage().Width, this.GetLeftImage().Height));
		if (rightArrowRect.Contains(point))
		{
			this.ScrollBy(trackWidth, thumbWidth, CHScrollbar.ScrollDirection.Right, this.GetSmallChange());
		}
		Rectangle trackRect = new Rectangle(this.GetLeftImage().Width, 1, trackWidth, this.GetLeftImage().Height);
		if (!thumbRect.Contains(point) && trackRect.Contains(point))
		{
			this.ScrollBy(trackWidth, thumbWidth, point.X < thumbRect.X ? CHScrollbar.ScrollDirection.Left : CHScrollbar.ScrollDirection.Right, this.GetLargeChange());
		}
	}

	private void ScrollBy(int trackWidth, int thumbWidth, ScrollDirection direction, int step)
	{
		int scrollRange = this.GetMaximum() - this.GetMinimum() - this.GetLargeChange();
		int travel = trackWidth - thumbWidth;
		int stepPixels = (int)((float)travel * (float)step / (float)this.maximum);
		if (scrollRange <= 0 || travel <= 0)
		{
			return;
		}
		if (direction != ScrollDirection.Left)
		{
			if (direction == ScrollDirection.Right)
			{
				if (this.thumbOffset + stepPixels > travel)
				{
					this.thumbOffset = travel;
					this.scrollValue = this.GetMaximum() - this.GetLargeChange();
				}
				else
				{
					this.thumbOffset += stepPixels;
					this.SetValue(this.GetValue() + step);
				}
			}
		}
		else
		{
			if (this.thumbOffset - stepPixels < 0)
			{
				this.thumbOffset = 0;
				this.scrollValue = this.GetMinimum();
			}
			else
			{
				this.thumbOffset -= stepPixels;
				this.SetValue(this.GetValue() - step);
			}
		}
		EventHandler eventHandler = this.valueChangedHandler;
		if (eventHandler != null)
		{
			eventHandler(this, new EventArgs());
		}
		ScrollEventHandler scrollEventHandler = this.scrollHandler;
		if (scrollEventHandler != null)
		{
			scrollEventHandler(this, null);
		}
		this.Invalidate();
	}

	private void CHScrollbar_MouseUp(object sender, MouseEventArgs e)
	{
		this.thumbPressed = false;
		this.isDragging = false;
	}

	private void CHScrollbar_MouseMove(object sender, MouseEventArgs e)
	{
		if (this.thumbPressed)
		{
			this.isDragging = true;
		}
		if (this.isDragging)
		{
			this.DragThumbTo(e.X);
		}
		EventHandler eventHandler = this.valueChangedHandler;
		if (eventHandler != null)
		{
			eventHandler(this, new EventArgs());
		}
		ScrollEventHandler scrollEventHandler = this.scrollHandler;
		if (scrollEventHandler != null)
		{
			scrollEventHandler(this, null);
		}
	}

	private void DragThumbTo(int x)
	{
		int valueRange = this.GetMaximum() - this.GetMinimum();
		int trackWidth = base.Width - (this.GetLeftImage().Width + this.GetRightImage().Width);
		float exactThumbWidth = (float)this.GetLargeChange() / (float)this.GetMaximum() * (float)trackWidth;
		int thumbWidth = (int)exactThumbWidth;
		if (thumbWidth > trackWidth)
		{
			thumbWidth = trackWidth;
		}
		if (thumbWidth < 20)
		{
			thumbWidth = 20;
		}
		int travel = trackWidth - thumbWidth;
		if (!this.thumbPressed || valueRange <= 0 || travel <= 0)
		{
			return;
		}
		int offset = x - (this.GetLeftImage().Width + this.dragOffset);
		if (offset < 0)
		{
			this.thumbOffset = 0;
		}
		else if (offset > travel)
		{
			this.thumbOffset = travel;
		}
		else
		{
			this.thumbOffset = offset;
		}
		float fraction = (float)this.thumbOffset / (float)travel;
		float exactValue = fraction * (float)(this.GetMaximum() - this.GetLargeChange());
		this.scrollValue = (int)exactValue;
		Application.DoEvents();
		this.Invalidate();
	}

	public void AddScrollHandler(ScrollEventHandler handler)
	{
		ScrollEventHandler current = this.scrollHandler;
		ScrollEventHandler expected;
		do
		{
			expected = current;
			ScrollEventHandler value = (ScrollEventHandler)Delegate.Combine(expected, handler);
			current = Interlocked.CompareExchange<ScrollEventHandler>(ref this.scrollHandler, value, expected);
		}
		while (current != expected);
	}

	public void RemoveScrollHandler(ScrollEventHandler handler)
	{
		ScrollEventHandler current = this.scrollHandler;
		ScrollEventHandler expected;
		do
		{
			expected = current;
			ScrollEventHandler value = (ScrollEventHandler)Delegate.Remove(expected, handler);
			current = Interlocked.CompareExchange<ScrollEventHandler>(ref this.scrollHandler, value, expected);
		}
		while (current != expected);
	}

	public void AddValueChangedHandler(EventHandler handler)
	{
		EventHandler current = this.valueChangedHandler;
		EventHandler expected;
		do
		{
			expected = current;
			EventHandler value = (EventHandler)Delegate.Combine(expected, handler);
			current = Interlocked.CompareExchange<EventHandler>(ref this.valueChangedHandler, value, expected);
		}
		while (current != expected);
	}

	public void RemoveValueChangedHandler(EventHandler handler)
	{
		EventHandler current = this.valueChangedHandler;
		EventHandler expected;
		do
		{
			expected = current;
			EventHandler value = (EventHandler)Delegate.Remove(expected, handler);
			current = Interlocked.CompareExchange<EventHandler>(ref this.valueChangedHandler, value, expected);
		}
		while (current != expected);
	}

	private int GetThumbWidth()
	{
		int trackWidth = base.Width - (this.GetLeftImage().Width + this.GetRightImage().Width);
		float exactThumbWidth = (float)this.GetLargeChange() / (float)this.GetMaximum() * (float)trackWidth;
		int thumbWidth = (int)exactThumbWidth;
		if (thumbWidth > trackWidth)
		{
			thumbWidth = trackWidth;
		}
		if (thumbWidth < 20)
		{
			thumbWidth = 20;
		}
		return thumbWidth;
	}

	public int GetLargeChange()
	{
		return this.largeChange;
	}

	public void SetLargeChange(int value)
	{
		this.largeChange = value;
		this.Invalidate();
	}

	public int GetSmallChange()
	{
		return this.smallChange;
	}

	public void SetSmallChange(int value)
	{
		this.smallChange = value;
		this.Invalidate();
	}

	public int GetMinimum()
	{
		return this.minimum;
	}

	public void SetMinimum(int value)
	{
		this.minimum = value;
		this.Invalidate();
	}

	public int GetMaximum()
	{
		return this.maximum;
	}

	public void SetMaximum(int value)
	{
		this.maximum = value;
		this.Invalidate();
	}

	public int GetValue()
	{
		return this.scrollValue;
	}

	public void SetValue(int value)
	{
		if (value < this.GetMinimum())
		{
			this.scrollValue = this.GetMinimum();
		}
		else if (value > this.GetMaximum())
		{
			this.scrollValue = this.GetMaximum();
		}
		else
		{
			this.scrollValue = value;
		}
		int trackWidth = base.Width - (this.GetLeftImage().Width + this.GetRightImage().Width);
		float exactThumbWidth = (float)this.GetLargeChange() / (float)this.GetMaximum() * (float)trackWidth;
		int thumbWidth = (int)exactThumbWidth;
		if (thumbWidth > trackWidth)
		{
			thumbWidth = trackWidth;
		}
		if (thumbWidth < 20)
		{
			thumbWidth = 20;
		}
		int travel = trackWidth - thumbWidth;
		int scrollRange = this.GetMaximum() - this.GetMinimum() - this.GetLargeChange();
		float fraction = 0f;
		if (scrollRange != 0)
		{
			fraction = (float)this.scrollValue / (float)scrollRange;
		}
		float exactOffset = fraction * (float)travel;
		this.thumbOffset = (int)exactOffset;
		this.Invalidate();
	}

	public Image GetLeftImage()
	{
		return this.leftImage;
	}

	public void SetLeftImage(Image image)
	{
		this.leftImage = image;
	}

	public Image GetRightImage()
	{
		return this.rightImage;
	}

	public void SetRightImage(Image image)
	{
		this.rightImage = image;
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
		if (this.GetLeftImage() != null)
		{
			e.Graphics.DrawImage(this.GetLeftImage(), 0, 0, this.GetLeftImage().Width, base.Height);
		}
		e.Graphics.FillRectangle(this.trackBrush, new Rectangle(this.GetLeftImage().Width, 0, base.Width - this.GetRightImage().Width, base.Height));
		int trackWidth = base.Width - (this.GetLeftImage().Width + this.GetRightImage().Width);
		float exactThumbWidth = (float)this.GetLargeChange() / (float)this.GetMaximum() * (float)trackWidth;
		int thumbWidth = (int)exactThumbWidth;
		if (thumbWidth > trackWidth)
		{
			thumbWidth = trackWidth;
		}
		if (thumbWidth < 20)
		{
			thumbWidth = 20;
		}
		int x = this.thumbOffset + this.GetLeftImage().Width;
		e.Graphics.FillRectangle(this.thumbBrush, new Rectangle(x, 0, thumbWidth, base.Height));
		if (this.GetRightImage() != null)
		{
			e.Graphics.DrawImage(this.GetRightImage(), base.Width - this.GetLeftImage().Width, 0, this.GetRightImage().Width, base.Height);
		}
		e.Graphics.DrawRectangle(this.borderPen, new Rectangle(0, 0, base.Width - 1, base.Height - 1));
	}

	public override bool AutoSize
	{
		get
		{
			return base.AutoSize;
		}
		set
		{
			base.AutoSize = value;
			if (base.AutoSize)
			{
				base.Width = this.leftImage.Width;
			}
		}
	}

	public CHScrollbar()
	{
		this.InitializeComponent();
		base.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
		this.trackBrush = new SolidBrush(this.trackColor);
		this.thumbBrush = new SolidBrush(this.thumbColor);
		this.SetLeftImage(ImageResources.Leftarrow());
		this.SetRightImage(ImageResources.Rightarrow());
		base.Width = this.GetLeftImage().Width;
		base.MinimumSize = new Size(this.GetLeftImage().Width + this.GetRightImage().Width + this.GetThumbWidth(), this.GetLeftImage().Height);
	}
}
