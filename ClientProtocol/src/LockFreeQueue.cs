/// <summary>
/// Stores items in a fixed array used as a ring: head and tail only grow, each mapped to a slot by
/// modulo capacity, so Count is tail minus head. Enqueue sleeps in 1 ms steps until a slot frees,
/// and Dequeue returns default(T) when empty.
/// </summary>
public class LockFreeQueue<T>
{
    public volatile int head;
    public volatile int tail;
    public T[] items;
    private int capacity;
    private readonly object enqueueLock = new object();
    public LockFreeQueue():
        this(64)
    {
    }
    
    public LockFreeQueue(int count)
    {
        items = new T[count];
        tail = head = 0;
        capacity = count;
    }

    public int Count
    {
        get
        {
            return tail - head;
        }
    }

    public bool IsEmpty()
    {
        return head == tail;
    }

    public void Clear()
    {
        head = tail = 0;
    }

    bool IsFull()
    {
        return tail - head >= capacity;
    }

	public void Enqueue(T item)
	{
        lock (enqueueLock)
        {
            while (IsFull())
            {
                System.Threading.Thread.Sleep(1);
            }

            int i = tail % capacity;
            items[i] = item;
            ++tail;
        }
    }

	public T Dequeue()
	{
		if(IsEmpty())
		{
			return default(T);
		}
	
		int i = head % capacity;
		T value = items[i];
		++head;		
		return value;
	}
}
