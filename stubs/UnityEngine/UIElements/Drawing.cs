// Stand-in for the Unity engine (not Unity): custom drawing (MeshGenerationContext, MeshWriteData, Vertex, Painter2D, Angle), recorded instead of rendered.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine.UIElements
{
    public enum ArcDirection
    {
        Clockwise,
        CounterClockwise
    }

    // An angle in degrees; a float converts to it.
    public struct Angle
    {
        internal float degrees;

        public static implicit operator Angle(float value) => new Angle { degrees = value };
    }

    public struct Vertex
    {
        // The z that UI vertices use.
        public const float nearZ = -1f;

        public Vector3 position;
        public Color32 tint;

        public override string ToString() => $"{Drawn.Point(position)} {Drawn.Hex(tint)}";
    }

    // One allocated mesh; the vertices and indices written to it are copied, so it keeps what was drawn.
    public sealed class MeshWriteData
    {
        readonly Vertex[] _vertices;
        readonly ushort[] _indices;

        internal MeshWriteData(int vertexCount, int indexCount)
        {
            _vertices = new Vertex[vertexCount];
            _indices = new ushort[indexCount];
        }

        public void SetAllVertices(Vertex[] newVertices)
        {
            if (newVertices.Length != _vertices.Length)
            {
                throw new ArgumentException($"{newVertices.Length} vertices given, {_vertices.Length} allocated");
            }
            Array.Copy(newVertices, _vertices, _vertices.Length);
        }

        public void SetAllIndices(ushort[] newIndices)
        {
            if (newIndices.Length != _indices.Length)
            {
                throw new ArgumentException($"{newIndices.Length} indices given, {_indices.Length} allocated");
            }
            Array.Copy(newIndices, _indices, _indices.Length);
        }

        public override string ToString() => $"mesh: vertices [{string.Join(", ", _vertices)}] indices [{string.Join(" ", _indices)}]";
    }

    // Host side (not Unity's): one recorded path (from BeginPath to the next), with the colours and width in force
    // when it was filled and stroked.
    public sealed class PainterPath
    {
        internal readonly List<string> commands = new List<string>();
        internal string fill;
        internal string stroke;

        public override string ToString() => "path: " + string.Join("; ", commands) + fill + stroke;
    }

    public class Painter2D
    {
        readonly List<PainterPath> _paths = new List<PainterPath>();
        PainterPath _current;

        public Color strokeColor { get; set; } = Color.black;
        public Color fillColor { get; set; } = Color.white;
        public float lineWidth { get; set; } = 1f;

        // Host side (not Unity's): the paths drawn so far.
        public IReadOnlyList<PainterPath> paths => _paths;

        PainterPath current
        {
            get
            {
                if (_current == null)
                {
                    BeginPath();
                }
                return _current;
            }
        }

        public void BeginPath()
        {
            _current = new PainterPath();
            _paths.Add(_current);
        }

        public void MoveTo(Vector2 pos) => current.commands.Add("move " + Drawn.Point(pos));

        // Angles run clockwise from the +x axis (y points down); a float is in degrees.
        public void Arc(Vector2 center, float radius, Angle startAngle, Angle endAngle, ArcDirection direction = ArcDirection.Clockwise)
        {
            current.commands.Add($"arc centre {Drawn.Point(center)} radius {Drawn.Num(radius)} from {Drawn.Num(startAngle.degrees)} to {Drawn.Num(endAngle.degrees)} {direction}");
        }

        public void ClosePath() => current.commands.Add("close");

        public void Fill() => current.fill = " | fill " + Drawn.Hex(fillColor);

        public void Stroke() => current.stroke = $" | stroke {Drawn.Hex(strokeColor)} width {Drawn.Num(lineWidth)}";
    }

    public class MeshGenerationContext
    {
        readonly List<MeshWriteData> _meshes = new List<MeshWriteData>();

        MeshGenerationContext()
        {
        }

        public Painter2D painter2D { get; } = new Painter2D();

        // Host side (not Unity's): the meshes allocated, in order, and the painter's paths.
        public IReadOnlyList<MeshWriteData> meshes => _meshes;
        public IReadOnlyList<PainterPath> paths => painter2D.paths;

        // There is no texture to draw: the texture is not kept.
        public MeshWriteData Allocate(int vertexCount, int indexCount, Texture texture = null)
        {
            MeshWriteData mesh = new MeshWriteData(vertexCount, indexCount);
            _meshes.Add(mesh);
            return mesh;
        }

        // Host helper (not Unity's): runs the element's generateVisualContent into a new recording context and returns it.
        public static MeshGenerationContext Draw(VisualElement element)
        {
            MeshGenerationContext context = new MeshGenerationContext();
            element.generateVisualContent?.Invoke(context);
            return context;
        }
    }

    internal static class Drawn
    {
        public static string Num(float f) => f.ToString("0.##", CultureInfo.InvariantCulture);

        public static string Point(Vector2 p) => $"({Num(p.x)}, {Num(p.y)})";

        public static string Hex(Color32 c) => $"#{c.r:X2}{c.g:X2}{c.b:X2}{c.a:X2}";
    }
}
