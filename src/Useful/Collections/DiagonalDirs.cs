using System;
using System.Collections;
using System.Collections.Generic;
using Useful.Math;

namespace Useful.Collections
{
  /// <summary>
  /// A set of four items of the same kind representing diagonal directions.
  /// <para>The indexing starts from the north west (NW with index 0) and going clockwise.</para>
  /// </summary>
  /// <typeparam name="T">The item type.</typeparam>
  public struct DiagonalDirs<T> : IEnumerable<T>
  {
    /// <summary>North west item.</summary>
    public T NW;
    
    /// <summary>North east item.</summary>
    public T NE;
    
    /// <summary>South east item.</summary>
    public T SE;
    
    /// <summary>South west item.</summary>
    public T SW;

    /// <summary>
    /// Index order is NW 0, NE 1, SE 2, SW 3, the same order the indexer, the rotations and the
    /// enumerator use.
    /// </summary>
    public DiagonalDirs(T nw, T ne, T se, T sw)
    {
      NW = nw;
      NE = ne;
      SE = se;
      SW = sw;
    }

    public T this[int index]
    {
      readonly get
      {
        // Indices wrap modulo 4 through MathUtils.Mod, so Rotated can pass negative offsets. For
        // example, index 5 reads NE.
        return MathUtils.Mod(index, 4) switch
        {
          0 => NW,
          1 => NE,
          2 => SE,
          3 => SW,
          _ => throw new IndexOutOfRangeException()
        };
      }
      set
      {
        switch (MathUtils.Mod(index, 4))
        {
          case 0:
            NW = value;
            break;
          case 1:
            NE = value;
            break;
          case 2:
            SE = value;
            break;
          case 3:
            SW = value;
            break;
        }
      }
    }

    /// <summary>
    /// Maps the items to new item types.
    /// </summary>
    /// <param name="map">The mapping method.</param>
    /// <typeparam name="TResult">The result item type.</typeparam>
    /// <returns>The new diagonal directions.</returns>
    public readonly DiagonalDirs<TResult> Map<TResult>(Func<T, TResult> map)
    {
      return new DiagonalDirs<TResult>(
        map(NW), 
        map(NE), 
        map(SE), 
        map(SW)
      );
    }

    /// <summary>
    /// Rotates the directions clockwise or counter-clockwise.
    /// </summary>
    /// <param name="steps">The number of steps.</param>
    /// <returns>The rotated directions.</returns>
    public readonly DiagonalDirs<T> Rotated(int steps)
    {
      // With steps = 1, the new NW is this[-1], which is SW, and the new NE is the old NW, so
      // every item moves one slot clockwise. Negative steps move items counter-clockwise.
      return new DiagonalDirs<T>(
        this[0 - steps],
        this[1 - steps],
        this[2 - steps],
        this[3 - steps]);
    }

    /// <summary>
    /// Rotates the directions clockwise or counter-clockwise while transforming the items. Each transformation receives the rotation steps.
    /// </summary>
    /// <param name="steps">The number of steps.</param>
    /// <returns>The rotated directions.</returns>
    public readonly DiagonalDirs<T> Rotated(int steps, Func<T, int, T> rotate)
    {
      // The rotate callback gets the raw step count, not the count reduced modulo 4.
      return new DiagonalDirs<T>(
        rotate(this[0 - steps], steps),
        rotate(this[1 - steps], steps),
        rotate(this[2 - steps], steps),
        rotate(this[3 - steps], steps)
      );
    }

    /// <summary>
    /// Flips the directions vertically.
    /// </summary>
    /// <returns>The flipped directions.</returns>
    public readonly DiagonalDirs<T> Flipped()
    {
      // East and west swap, and north and south stay: NW and NE trade places, as do SE and SW.
      return new DiagonalDirs<T>(
        NE, 
        NW,
        SW, 
        SE
      );
    }

    /// <summary>
    /// Flips the directions vertically while transforming the items.
    /// </summary>
    /// <returns>The flipped directions.</returns>
    public readonly DiagonalDirs<T> Flipped(Func<T, T> flip)
    {
      return new DiagonalDirs<T>(
        flip(NE),
        flip(NW),
        flip(SW),
        flip(SE)
      );
    }

    /// <summary>
    /// Items are yielded in index order. An iterator in a struct works on a copy of this, so
    /// assignments made after enumeration starts are not seen.
    /// </summary>
    public readonly IEnumerator<T> GetEnumerator()
    {
      for (int i = 0; i < 4; i++)
        yield return this[i];
    }
    readonly IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
  }
}
