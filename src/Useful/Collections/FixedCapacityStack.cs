using System;
using Useful.Math;

namespace Useful.Collections
{
  /// <summary>
  /// A stack of fixed length that when item is added to, an item at the bottom  is removed.
  /// </summary>
  /// <typeparam name="T">The item type.</typeparam>
  public class FixedCapacityStack<T>
  {
    private readonly T[] _array;
    private readonly int _capacity;
    /// <summary>
    /// _index is the slot of the top item. It is -1 until the first push.
    /// </summary>
    private int _index;
    
    /// <summary>
    /// Item count.
    /// </summary>
    public int Count { get; private set; }
    
    /// <summary>
    /// Creates a stack of a fixed length.
    /// </summary>
    /// <param name="capacity">The capacity.</param>
    public FixedCapacityStack(int capacity)
    {
      _array = new T[capacity];
      _capacity = capacity;
      Count = 0;
      _index = -1;
    }

    /// <summary>
    /// Pushes an item to the top.
    /// </summary>
    /// <param name="item">The item.</param>
    public void Push(T item)
    {
      // The index wraps, so once the stack is full a push overwrites the oldest item. With
      // capacity 3, pushing a, b, c, d puts d in a's slot, and later pops return d, c, b. A
      // capacity of 0 makes this modulo throw DivideByZeroException.
      _index = (_index + 1) % _capacity;
      _array[_index] = item;
      if (Count < _capacity)
        ++Count;
    }

    /// <summary>
    /// Retrieves the top item and removes it from the stack.
    /// </summary>
    /// <exception cref="InvalidOperationException"></exception>
    public T Pop()
    {
      if (Count == 0)
        throw new InvalidOperationException("Cannot pop from an empty stack");
      T obj = _array[_index];
      // Mod wraps 0 back to capacity - 1, so pops can continue past the array start into the
      // newest items stored there.
      _index = MathUtils.Mod(_index - 1, _capacity);
      --Count;
      return obj;
    }
  }
}
