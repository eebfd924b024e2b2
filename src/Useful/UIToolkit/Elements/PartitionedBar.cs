/*
 * Draws a vertical bar stacked from the bottom, with one solid rectangle per (colour, value) pair.
 * Each rectangle takes a share of the height in proportion to its value. Setting Values requests a
 * repaint, and OnGenerateVisualContent then builds one quad mesh per pair through DrawRect.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UIElements;

namespace Useful.UIToolkit.Elements
{
    [UxmlElement]
    public partial class PartitionedBar : VisualElement
    {
        /// <summary>
        /// Two triangles over the four corners: (0,1,2) and (2,3,0).
        /// </summary>
        private static readonly ushort[] Indices = { 0, 1, 2, 2, 3, 0 };
        /// <summary>
        /// Scratch buffer reused for every quad and refilled before each mesh allocation.
        /// </summary>
        private readonly Vertex[] _vertices = new Vertex[4];
        private IReadOnlyList<(Color, float)> _values;
        
        public PartitionedBar()
        {
            _values = new List<(Color, float)>
            {
                (Color.green, 1f),
                (Color.red, 2f)
            };
            
            generateVisualContent += OnGenerateVisualContent;
        }
        
        public IReadOnlyList<(Color, float)> Values
        {
            get => _values;
            set
            {
                _values = value;
                MarkDirtyRepaint();
            }
        }
        
        /// <summary>
        /// Corners go bottom-left, top-left, top-right, bottom-right in element space, where y
        /// grows downward.
        /// </summary>
        private void DrawRect(MeshGenerationContext ctx, float x0, float y0, float x1, float y1, Color32 color)
        {
            _vertices[0].position = new Vector3(x0, y1, Vertex.nearZ);
            _vertices[1].position = new Vector3(x0, y0, Vertex.nearZ);
            _vertices[2].position = new Vector3(x1, y0, Vertex.nearZ);
            _vertices[3].position = new Vector3(x1, y1, Vertex.nearZ);
            _vertices[0].tint = _vertices[1].tint = _vertices[2].tint = _vertices[3].tint = color;
            var mesh = ctx.Allocate(_vertices.Length, Indices.Length);
            mesh.SetAllVertices(_vertices);
            mesh.SetAllIndices(Indices);
        }

        void OnGenerateVisualContent(MeshGenerationContext ctx)
        {
            float w = contentRect.width, h = contentRect.height;
            float sum = _values.Sum(x => x.Item2);
            // Start at the bottom edge and move up. E.g. height 300 with values 1 and 2 gives a
            // unit of 100, so the first rectangle spans 200 to 300 and the second 0 to 200.
            float y = h;
            float unit = h / sum;
            foreach (var (color, value) in _values)
            {
                float drawSize = value * unit;
                DrawRect(ctx, 0, y - drawSize, w, y, color);
                y -= drawSize;
            }
        }
    }
}
