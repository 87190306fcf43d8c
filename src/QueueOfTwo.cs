/// <summary>
/// Keeps the newest value and the one before it.
/// </summary>
public class QueueOfTwo<T>
{
	private T current;
	private T last;

	public QueueOfTwo(T initial)
	{
		this.current = initial;
		this.last = initial;
	}

	public T Current
	{
		get { return this.current; }
	}

	public T Last
	{
		get { return this.last; }
	}

	public void Add(T item)
	{
		this.last = this.current;
		this.current = item;
	}
}
