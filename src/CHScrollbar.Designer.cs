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
		int num = base.Width - (this.GetLeftImage().Width + this.GetRightImage().Width);
		float num2 = (float)this.GetLargeChange() / (float)this.GetMaximum() * (float)num;
		int num3 = (int)num2;
		if (num3 > num)
		{
			num3 = num;
		}
		if (num3 < 20)
		{
			num3 = 20;
		}
		int num4 = this.thumbOffset + this.GetLeftImage().Width;
		Rectangle rectangle = new Rectangle(num4, 1, num3, this.GetLeftImage().Height);
		if (rectangle.Contains(point))
		{
			this.dragOffset = point.X - num4;
			this.thumbPressed = true;
		}
		Rectangle rectangle2 = new Rectangle(0, 0, this.GetLeftImage().Width, this.GetLeftImage().Height);
		if (rectangle2.Contains(point))
		{
			this.ScrollBy(num, num3, CHScrollbar.ScrollDirection.Left, this.GetSmallChange());
		}
		Rectangle rectangle3 = new Rectangle(new Point(this.GetLeftImage().Width + num, 0), new Size(this.GetLeftImage().Width, this.GetLeftImage().Height));
		if (rectangle3.Contains(point))
		{
			this.ScrollBy(num, num3, CHScrollbar.ScrollDirection.Right, this.GetSmallChange());
		}
		Rectangle rectangle4 = new Rectangle(this.GetLeftImage().Width, 1, num, this.GetLeftImage().Height);
		if (!rectangle.Contains(point) && rectangle4.Contains(point))
		{
			this.ScrollBy(num, num3, point.X < rectangle.X ? CHScrollbar.ScrollDirection.Left : CHScrollbar.ScrollDirection.Right, this.GetLargeChange());
		}
	}

	private void ScrollBy(int trackWidth, int thumbWidth, ScrollDirection direction, int step)
	{
		int num = this.GetMaximum() - this.GetMinimum() - this.GetLargeChange();
		int num2 = trackWidth - thumbWidth;
		int num3 = (int)((float)num2 * (float)step / (float)this.maximum);
		if (num <= 0 || num2 <= 0)
		{
			return;
		}
		if (direction != ScrollDirection.Left)
		{
			if (direction == ScrollDirection.Right)
			{
				if (this.thumbOffset + num3 > num2)
				{
					this.thumbOffset = num2;
					this.scrollValue = this.GetMaximum() - this.GetLargeChange();
				}
				else
				{
					this.thumbOffset += num3;
					this.SetValue(this.GetValue() + step);
				}
			}
		}
		else
		{
			if (this.thumbOffset - num3 < 0)
			{
				this.thumbOffset = 0;
				this.scrollValue = this.GetMinimum();
			}
			else
			{
				this.thumbOffset -= num3;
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
		int num = this.GetMaximum() - this.GetMinimum();
		int num2 = base.Width - (this.GetLeftImage().Width + this.GetRightImage().Width);
		float num3 = (float)this.GetLargeChange() / (float)this.GetMaximum() * (float)num2;
		int num4 = (int)num3;
		if (num4 > num2)
		{
			num4 = num2;
		}
		if (num4 < 20)
		{
			num4 = 20;
		}
		int num5 = this.dragOffset;
		int num6 = num2 - num4;
		if (!this.thumbPressed || num <= 0 || num6 <= 0)
		{
			return;
		}
		int num7 = x - (this.GetLeftImage().Width + num5);
		if (num7 < 0)
		{
			this.thumbOffset = 0;
		}
		else if (num7 > num6)
		{
			this.thumbOffset = num6;
		}
		else
		{
			this.thumbOffset = num7;
		}
		float num8 = (float)this.thumbOffset / (float)num6;
		float num9 = num8 * (float)(this.GetMaximum() - this.GetLargeChange());
		this.scrollValue = (int)num9;
		Application.DoEvents();
		this.Invalidate();
	}

	public void AddScrollHandler(ScrollEventHandler handler)
	{
		ScrollEventHandler scrollEventHandler = this.scrollHandler;
		ScrollEventHandler scrollEventHandler2;
		do
		{
			scrollEventHandler2 = scrollEventHandler;
			ScrollEventHandler value = (ScrollEventHandler)Delegate.Combine(scrollEventHandler2, handler);
			scrollEventHandler = Interlocked.CompareExchange<ScrollEventHandler>(ref this.scrollHandler, value, scrollEventHandler2);
		}
		while (scrollEventHandler != scrollEventHandler2);
	}

	public void RemoveScrollHandler(ScrollEventHandler handler)
	{
		ScrollEventHandler scrollEventHandler = this.scrollHandler;
		ScrollEventHandler scrollEventHandler2;
		do
		{
			scrollEventHandler2 = scrollEventHandler;
			ScrollEventHandler value = (ScrollEventHandler)Delegate.Remove(scrollEventHandler2, handler);
			scrollEventHandler = Interlocked.CompareExchange<ScrollEventHandler>(ref this.scrollHandler, value, scrollEventHandler2);
		}
		while (scrollEventHandler != scrollEventHandler2);
	}

	public void AddValueChangedHandler(EventHandler eventHandler)
	{
		EventHandler eventHandler2 = this.valueChangedHandler;
		EventHandler eventHandler3;
		do
		{
			eventHandler3 = eventHandler2;
			EventHandler value = (EventHandler)Delegate.Combine(eventHandler3, eventHandler);
			eventHandler2 = Interlocked.CompareExchange<EventHandler>(ref this.valueChangedHandler, value, eventHandler3);
		}
		while (eventHandler2 != eventHandler3);
	}

	public void RemoveValueChangedHandler(EventHandler eventHandler)
	{
		EventHandler eventHandler2 = this.valueChangedHandler;
		EventHandler eventHandler3;
		do
		{
			eventHandler3 = eventHandler2;
			EventHandler value = (EventHandler)Delegate.Remove(eventHandler3, eventHandler);
			eventHandler2 = Interlocked.CompareExchange<EventHandler>(ref this.valueChangedHandler, value, eventHandler3);
		}
		while (eventHandler2 != eventHandler3);
	}

	private int GetThumbWidth()
	{
		int num = base.Width - (this.GetLeftImage().Width + this.GetRightImage().Width);
		float num2 = (float)this.GetLargeChange() / (float)this.GetMaximum() * (float)num;
		int num3 = (int)num2;
		if (num3 > num)
		{
			num3 = num;
		}
		if (num3 < 20)
		{
			num3 = 20;
		}
		return num3;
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
		int num = base.Width - (this.GetLeftImage().Width + this.GetRightImage().Width);
		float num2 = (float)this.GetLargeChange() / (float)this.GetMaximum() * (float)num;
		int num3 = (int)num2;
		if (num3 > num)
		{
			num3 = num;
		}
		if (num3 < 20)
		{
			num3 = 20;
		}
		int num4 = num - num3;
		int num5 = this.GetMaximum() - this.GetMinimum() - this.GetLargeChange();
		float num6 = 0f;
		if (num5 != 0)
		{
			num6 = (float)this.scrollValue / (float)num5;
		}
		float num7 = num6 * (float)num4;
		this.thumbOffset = (int)num7;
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

	protected override void OnPaint(PaintEventArgs paintEventArgs_0)
	{
		paintEventArgs_0.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
		if (this.GetLeftImage() != null)
		{
			paintEventArgs_0.Graphics.DrawImage(this.GetLeftImage(), 0, 0, this.GetLeftImage().Width, base.Height);
		}
		paintEventArgs_0.Graphics.FillRectangle(this.trackBrush, new Rectangle(this.GetLeftImage().Width, 0, base.Width - this.GetRightImage().Width, base.Height));
		int num = base.Width - (this.GetLeftImage().Width + this.GetRightImage().Width);
		float num2 = (float)this.GetLargeChange() / (float)this.GetMaximum() * (float)num;
		int num3 = (int)num2;
		if (num3 > num)
		{
			num3 = num;
		}
		if (num3 < 20)
		{
			num3 = 20;
		}
		int x = this.thumbOffset + this.GetLeftImage().Width;
		paintEventArgs_0.Graphics.FillRectangle(this.thumbBrush, new Rectangle(x, 0, num3, base.Height));
		if (this.GetRightImage() != null)
		{
			paintEventArgs_0.Graphics.DrawImage(this.GetRightImage(), base.Width - this.GetLeftImage().Width, 0, this.GetRightImage().Width, base.Height);
		}
		paintEventArgs_0.Graphics.DrawRectangle(this.borderPen, new Rectangle(0, 0, base.Width - 1, base.Height - 1));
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
