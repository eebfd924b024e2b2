/*
 * Holds distinct items, each with a positive weight, and draws items at random with probability in
 * proportion to weight. Pairs live in a list, and a dictionary maps each item to its list index,
 * so lookups, updates and removals need no scan. A draw sums all weights, rolls a number in that
 * range from the IRandom and walks the list subtracting weights. PopRandom also removes the item
 * it picked. With no random source given, the shared Unity adapter is used.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Useful.Random
{
    public class WeightedRandomSet<T> : IReadOnlyCollection<(T, float)>
    {
        /// <summary>
        /// Pairs stay in insertion order until a removal moves the last pair into the freed slot.
        /// </summary>
        private List<(T, float)> _list;
        /// <summary>
        /// Must always hold each item's current index in _list. Remove rewrites the entry when it
        /// moves a pair.
        /// </summary>
        private Dictionary<T, int> _positions;

        private IRandom _random;

        public int Count => _list.Count;

        public WeightedRandomSet(IRandom random = null)
        {
            _list = new List<(T, float)>();
            _positions = new Dictionary<T, int>();
            _random = random ?? UnityRandomAdapter.Instance;
        }

        /// <summary>
        /// If an item appears twice in the input, the later weight wins. A later zero weight drops
        /// the earlier entry.
        /// </summary>
        public WeightedRandomSet(IEnumerable<(T, float)> items, IRandom random = null) : this (random)
        {
            foreach (var (item, weight) in items)
            {
                AddOrUpdate(item, weight);
            }
        }
        
        public void AddOrUpdate(T item, float weight)
        {
            // A zero weight means absence, so the item is removed, or nothing happens if it is not
            // present.
            if (weight == 0)
            {
                Remove(item);
                return;
            }
            
            if (weight < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(weight), weight, "Weight cannot be negative");    
            }

            if (_positions.ContainsKey(item))
            {
                UpdateWeight(item, weight);
                return;
            }

            // The index is recorded before the append, so it equals the new pair's position.
            _positions.Add(item, _list.Count);
            _list.Add((item, weight));
        }

        public bool Remove(T item)
        {
            if (!_positions.Remove(item, out var position))
            {
                return false;
            }

            // Swap-remove: the last pair fills the hole and its index is fixed, which keeps
            // removal constant time. E.g. removing a from [a,b,c] gives [c,b], with c mapped to 0.
            if (position != _list.Count - 1)
            {
                _list[position] = _list[^1];
                _positions[_list[position].Item1] = position;
            }
            
            _list.RemoveAt(_list.Count - 1);
            
            return true;
        }

        public T PopRandom(out float weight)
        {
            if (Count == 0)
                throw new InvalidOperationException("Cannot pop from an empty set");
            
            var total = 0f;
            for (int i = 0; i < Count; i++)
            {
                total += _list[i].Item2;
            }

            // Subtract weights until the remainder goes negative. E.g. weights 1 and 2 give a
            // total of 3. A roll of 1.5 leaves 0.5 after the first weight, then -1.5, which picks
            // index 1. Rolls below 1 pick index 0.
            var random = _random.NextFloat(0f, total);
            var position = 0;
            
            for (int i = 0; i < Count; i++)
            {
                random -= _list[i].Item2;
                if (random < 0)
                {
                    position = i;
                    break;
                }
            }

            var next = _list[position];
            weight = next.Item2;
            
            // The pair is read before removal because swap-remove can move another pair into this
            // slot.
            Remove(next.Item1);
            
            return next.Item1;
        }

        public T PopRandom()
        {
            return PopRandom(out _);
        }
        
        /// <summary>
        /// Same draw as PopRandom, but the set is left unchanged.
        /// </summary>
        public T GetRandom(out float weight)
        {
            if (Count == 0)
                throw new InvalidOperationException("Cannot pop from an empty set");
            
            var total = 0f;
            for (int i = 0; i < Count; i++)
            {
                total += _list[i].Item2;
            }

            var random = _random.NextFloat(0f, total);
            var position = 0;
            
            for (int i = 0; i < Count; i++)
            {
                random -= _list[i].Item2;
                if (random < 0)
                {
                    position = i;
                    break;
                }
            }

            var next = _list[position];
            weight = next.Item2;

            return next.Item1;
        }
        
        public T GetRandom()
        {
            return GetRandom(out _);
        }

        public void UpdateWeight(T item, float newWeight)
        {
            if (newWeight == 0)
            {
                Remove(item);
                return;
            }
            
            if (newWeight < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(newWeight), newWeight, "Weight cannot be negative");    
            }

            // Unlike AddOrUpdate, a positive weight for an absent item throws instead of adding
            // it.
            if (!_positions.TryGetValue(item, out var position))
            {
                throw new InvalidOperationException($"Item {item} was not present in the set");
            }

            _list[position] = (item, newWeight);
        }

        public bool Contains(T item)
        {
            return _positions.ContainsKey(item);
        }
        
        public void Clear()
        {
            _list.Clear();
            _positions.Clear();
        }


        /// <summary>
        /// Enumerates pairs in current list order, which removals reorder.
        /// </summary>
        public IEnumerator<(T, float)> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
    
    
    
    
}
