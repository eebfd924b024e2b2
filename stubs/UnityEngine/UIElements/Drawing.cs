// Stand-in for the Unity engine (not Unity): custom drawing (MeshGenerationContext, MeshWriteData, Vertex, Painter2D, Angle), recorded instead of rendered.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace UnityEngine.UIElements
{
    public enum ArcDirection
    {
        Clockwise,
        CounterClockwise
    }

    public enum FillRule
    {
        NonZero,
        OddEven
    }

    public enum AngleUnit
    {
        Degree,
        Gradian,
        Radian,
        Turn
    }

    // A float converts to an angle in degrees.
    public struct Angle
    {
        public float value { get; set; }
        public AngleUnit unit { get; set; }

        public Angle(float value, AngleUnit unit = AngleUnit.Degree)
        {
            this.value = value;
            this.unit = unit;
        }

        public static Angle Degrees(float value) => new Angle(value, AngleUnit.Degree);

        public static Angle Radians(float value) => new Angle(value, AngleUnit.Radian);

        public static Angle Turns(float value) => new Angle(value, AngleUnit.Turn);

        public float ToDegrees() => unit switch
        {
            AngleUnit.Gradian => value * 0.9f,
            AngleUnit.Radian => value * 180f / MathF.PI,
            AngleUnit.Turn => value * 360f,
            _ => value
        };

        public float ToRadians() => ToDegrees() * MathF.PI / 180f;

        public static implicit operator Angle(float value) => new Angle(value);
    }

    public struct Vertex
    {
        // The z that UI vertices use.
        public const float nearZ = -1f;

        public Vector3 position;
        public Color32 tint;
        public Vector2 uv;

        public override string ToString() => $"{Drawn.Point(position)} {Drawn.Hex(tint)}";
    }

    // One allocated mesh; the vertices and indices written to it are copied, so it keeps what was drawn.
    public sealed class MeshWriteData
    {
        int _nextVertex;
        int _nextIndex;

        internal MeshWriteData(int vertexCount, int indexCount, Texture texture)
        {
            vertices = new Vertex[vertexCount];
            indices = new ushort[indexCount];
            this.texture = texture;
        }

        public int vertexCount => vertices.Length;
        public int indexCount => indices.Length;

        // Host side (not Unity's): what was written.
        public Vertex[] vertices { get; }
        public ushort[] indices { get; }
        public Texture texture { get; }

        public void SetAllVertices(Vertex[] newVertices)
        {
            if (newVertices.Length != vertices.Length)
            {
                throw new ArgumentException($"{newVertices.Length} vertices given, {vertices.Length} allocated");
            }
            Array.Copy(newVertices, vertices, vertices.Length);
            _nextVertex = vertices.Length;
        }

        public void SetAllIndices(ushort[] newIndices)
        {
            if (newIndices.Length != indices.Length)
            {
                throw new ArgumentException($"{newIndices.Length} indices given, {indices.Length} allocated");
            }
            Array.Copy(newIndices, indices, indices.Length);
            _nextIndex = indices.Length;
        }

        public void SetNextVertex(Vertex vertex) => vertices[_nextVertex++] = vertex;

        public void SetNextIndex(ushort index) => indices[_nextIndex++] = index;

        public override string ToString()
        {
            string tex = texture != null ? " texture " + texture.name : string.Empty;
            return $"mesh{tex}: vertices [{string.Join(", ", vertices)}] indices [{string.Join(" ", indices)}]";
        }
    }

    public enum PathCommandType
    {
        MoveTo,
        LineTo,
        Arc,
        ClosePath
    }

    // Host side (not Unity's): one recorded painter command. Arc angles are in degrees.
    public struct PathCommand
    {
        public PathCommandType type;
        public Vector2 point;
        public Vector2 center;
        public float radius;
        public float startAngle;
        public float endAngle;
        public ArcDirection direction;

        public override string ToString() => type switch
        {
            PathCommandType.MoveTo => "move " + Drawn.Point(point),
            PathCommandType.LineTo => "line " + Drawn.Point(point),
            PathCommandType.Arc => $"arc centre {Drawn.Point(center)} radius {Drawn.Num(radius)} from {Drawn.Num(startAngle)} to {Drawn.Num(endAngle)} {direction}",
            _ => "close"
        };
    }

    // Host side (not Unity's): one recorded path (from BeginPath to the next), with the colours and width in force
    // when it was filled and stroked.
    public sealed class PainterPath
    {
        public readonly List<PathCommand> commands = new List<PathCommand>();
        public bool filled;
        public Color fillColor;
        public bool stroked;
        public Color strokeColor;
        public float lineWidth;

        public override string ToString()
        {
            string s = "path: " + string.Join("; ", commands);
            if (filled)
            {
                s += " | fill " + Drawn.Hex(fillColor);
            }
            if (stroked)
            {
                s += $" | stroke {Drawn.Hex(strokeColor)} width {Drawn.Num(lineWidth)}";
            }
            return s;
        }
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

        public void MoveTo(Vector2 pos) => current.commands.Add(new PathCommand { type = PathCommandType.MoveTo, point = pos });

        public void LineTo(Vector2 pos) => current.commands.Add(new PathCommand { type = PathCommandType.LineTo, point = pos });

        // Angles run clockwise from the +x axis (y points down); a float is in degrees.
        public void Arc(Vector2 center, float radius, Angle startAngle, Angle endAngle, ArcDirection direction = ArcDirection.Clockwise)
        {
            current.commands.Add(new PathCommand
            {
                type = PathCommandType.Arc,
                center = center,
                radius = radius,
                startAngle = startAngle.ToDegrees(),
                endAngle = endAngle.ToDegrees(),
                direction = direction
            });
        }

        public void ClosePath() => current.commands.Add(new PathCommand { type = PathCommandType.ClosePath });

        public void Fill(FillRule fillRule = FillRule.NonZero)
        {
            current.filled = true;
            current.fillColor = fillColor;
        }

        public void Stroke()
        {
            current.stroked = true;
            current.strokeColor = strokeColor;
            current.lineWidth = lineWidth;
        }
    }

    public class MeshGenerationContext
    {
        readonly List<MeshWriteData> _meshes = new List<MeshWriteData>();

        internal MeshGenerationContext(VisualElement element)
        {
            visualElement = element;
            painter2D = new Painter2D();
        }

        public VisualElement visualElement { get; }
        public Painter2D painter2D { get; }

        // Host side (not Unity's): the meshes allocated, in order, and the painter's paths.
        public IReadOnlyList<MeshWriteData> meshes => _meshes;
        public IReadOnlyList<PainterPath> paths => painter2D.paths;

        public MeshWriteData Allocate(int vertexCount, int indexCount, Texture texture = null)
        {
            MeshWriteData mesh = new MeshWriteData(vertexCount, indexCount, texture);
            _meshes.Add(mesh);
            return mesh;
        }

        // Host helper (not Unity's): runs the element's generateVisualContent into a new recording context and returns it.
        public static MeshGenerationContext Draw(VisualElement element)
        {
            MeshGenerationContext context = new MeshGenerationContext(element);
            element.generateVisualContent?.Invoke(context);
            return context;
        }

        // One line per mesh, then one per path.
        public override string ToString() => string.Join(Environment.NewLine, _meshes.Select(m => m.ToString()).Concat(paths.Select(p => p.ToString())));
    }

    internal static class Drawn
    {
        public static string Num(float f) => f.ToString("0.##", CultureInfo.InvariantCulture);

        public static string Point(Vector2 p) => $"({Num(p.x)}, {Num(p.y)})";

        public static string Hex(Color32 c) => $"#{c.r:X2}{c.g:X2}{c.b:X2}{c.a:X2}";
    }
}
