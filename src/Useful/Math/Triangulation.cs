using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Useful.Math
{
    public static class Triangulation
    {
        /// <summary>
        /// Twice the signed area of a cycle: positive when it runs counter-clockwise.
        /// </summary>
        private static float SignedArea(List<Vector2> cycle)
        {
            float area = 0;
            for (int i = 0; i < cycle.Count; i++)
            {
                Vector2 a = cycle[i], b = cycle[(i + 1) % cycle.Count];
                area += a.x * b.y - b.x * a.y;
            }
            return area;
        }

        private static float Cross(Vector2 a, Vector2 b, Vector2 c)
        {
            return (b.x - a.x) * (c.y - a.y) - (b.y - a.y) * (c.x - a.x);
        }

        public static void MakeClockWise(List<Vector2> cycle)
        {
            if (SignedArea(cycle) > 0)
                cycle.Reverse();
        }

        /// <summary>
        /// Cuts a simple polygon, concave ones included, into triangles by clipping ears. Returns three indices
        /// into the cycle a triangle, wound the way the cycle runs.
        /// </summary>
        public static List<int> TriangulateCycle(List<Vector2> cycle)
        {
            List<int> remaining = Enumerable.Range(0, cycle.Count).ToList();
            List<int> triangles = new List<int>();
            float orientation = SignedArea(cycle) < 0 ? -1 : 1;

            while (remaining.Count > 3)
            {
                int ear = -1;
                for (int i = 0; i < remaining.Count && ear == -1; i++)
                {
                    int prev = remaining[(i - 1 + remaining.Count) % remaining.Count];
                    int next = remaining[(i + 1) % remaining.Count];
                    Vector2 a = cycle[prev], b = cycle[remaining[i]], c = cycle[next];
                    // A reflex or flat corner is no ear.
                    if (Cross(a, b, c) * orientation <= 0)
                        continue;
                    // Neither is a corner with another vertex inside it.
                    bool empty = remaining.All(j => j == prev || j == remaining[i] || j == next ||
                                                    Cross(a, b, cycle[j]) * orientation < 0 ||
                                                    Cross(b, c, cycle[j]) * orientation < 0 ||
                                                    Cross(c, a, cycle[j]) * orientation < 0);
                    if (empty)
                        ear = i;
                }

                // A degenerate outline has no clean ear left: clip the first corner so the loop ends.
                if (ear == -1)
                    ear = 0;

                triangles.Add(remaining[(ear - 1 + remaining.Count) % remaining.Count]);
                triangles.Add(remaining[ear]);
                triangles.Add(remaining[(ear + 1) % remaining.Count]);
                remaining.RemoveAt(ear);
            }

            if (remaining.Count == 3)
                triangles.AddRange(remaining);

            return triangles;
        }
    }
}
