// Stand-in for the Unity engine (not Unity): placeholders for art. Nothing is drawn; ScreenListing reads them.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Unlike Unity's textures, these carry no width, height or pixels.
    /// </summary>
    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
    }

    /// <summary>
    /// A named placeholder image, with the outlines that a physics shape editor would give it.
    /// </summary>
    public sealed class Sprite : Object
    {
        private readonly List<Vector2[]> _physicsShapes = new();

        /// <summary>
        /// Unity's Sprite.Create builds a sprite from a Texture2D, a Rect and a pivot; this one
        /// takes a name and the outlines.
        /// </summary>
        public static Sprite Create(string name, params Vector2[][] physicsShapes)
        {
            var sprite = new Sprite { name = name };
            sprite._physicsShapes.AddRange(physicsShapes);
            return sprite;
        }

        public int GetPhysicsShapeCount() => _physicsShapes.Count;

        public int GetPhysicsShape(int shapeIdx, List<Vector2> physicsShape)
        {
            physicsShape.Clear();
            physicsShape.AddRange(_physicsShapes[shapeIdx]);
            return physicsShape.Count;
        }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
    }

    public sealed class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    public sealed class Mesh : Object
    {
        private readonly List<Vector3> _vertices = new();
        private readonly List<List<int>> _triangles = new();

        public int subMeshCount
        {
            get => _triangles.Count;
            set
            {
                while (_triangles.Count < value)
                    _triangles.Add(new List<int>());
                _triangles.RemoveRange(value, _triangles.Count - value);
            }
        }

        public Vector3[] vertices => _vertices.ToArray();

        public void SetVertices(List<Vector3> inVertices)
        {
            _vertices.Clear();
            _vertices.AddRange(inVertices);
        }

        public void SetTriangles(List<int> triangles, int submesh)
        {
            if (triangles.Any(i => i < 0 || i >= _vertices.Count))
                throw new System.ArgumentException("Triangle index out of the vertex range.");
            _triangles[submesh] = triangles.ToList();
        }

        public int[] GetTriangles(int submesh) => _triangles[submesh].ToArray();

        /// <summary>
        /// Empty here; Unity's computes the normals from the triangles.
        /// </summary>
        public void RecalculateNormals()
        {
        }

        /// <summary>
        /// Empty here; Unity's recomputes the bounds from the vertices.
        /// </summary>
        public void RecalculateBounds()
        {
        }
    }

    public class Collider : Component
    {
        public bool enabled = true;
    }

    public sealed class MeshCollider : Collider
    {
        public bool convex;
        public Mesh sharedMesh;
    }
}

namespace UnityEngine.UI
{
    public sealed class Image : Behaviour
    {
        public Sprite sprite;
        public Color color = Color.white;
        public float fillAmount = 1;
    }
}

namespace TMPro
{
    public sealed class TextMeshPro : UnityEngine.Behaviour
    {
        public string text = "";
        public UnityEngine.Color color = UnityEngine.Color.white;
    }
}
