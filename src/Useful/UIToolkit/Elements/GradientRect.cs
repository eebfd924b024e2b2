/*
 * Draws a rectangle as two triangles whose corner tints are interpolated across the mesh. Each
 * corner setter stores its color, copies all four colors into the vertex tints and requests a
 * repaint. The edge setters do this through two corner setters. Corner positions other than the
 * top-left are set only when content is generated, from the current content rect.
 */
using UnityEngine;
using UnityEngine.UIElements;

namespace Useful.UIToolkit.Elements
{

    [UxmlElement()]
    public partial class GradientRect : VisualElement
    {
        /// <summary>
        /// The two triangles are vertices 0-1-2 and 2-3-0, split along the diagonal from
        /// bottom-left to top-right.
        /// </summary>
        private static readonly ushort[] Indices = { 0, 1, 2, 2, 3, 0 };

        /// <summary>
        /// Vertex order is 0 bottom-left, 1 top-left, 2 top-right, 3 bottom-right; UpdateVertices
        /// relies on this when it assigns tints.
        /// </summary>
        private readonly Vertex[] _vertices = new Vertex[4];

        private Color _topLeftColor;
        private Color _topRightColor;
        private Color _bottomLeftColor;
        private Color _bottomRightColor;
        
        [UxmlAttribute] public Color TopLeftColor
        {
            get => _topLeftColor;
            set
            {
                _topLeftColor = value;
                UpdateVertices();
            }
        }
        
        [UxmlAttribute] public Color TopRightColor
        {
            get => _topRightColor;
            set
            {
                _topRightColor = value;
                UpdateVertices();
            }
        }
        
        [UxmlAttribute] public Color BottomLeftColor
        {
            get => _bottomLeftColor;
            set
            {
                _bottomLeftColor = value;
                UpdateVertices();
            }
        }
        
        [UxmlAttribute] public Color BottomRightColor
        {
            get => _bottomRightColor;
            set
            {
                _bottomRightColor = value;
                UpdateVertices();
            }
        }

        /// <summary>
        /// This is set-only. Each corner setter it calls already refreshes the tints and marks a
        /// repaint.
        /// </summary>
        public Color TopColor
        {
            set
            {
                TopLeftColor = value;
                TopRightColor = value;
                UpdateVertices();
            }
        }
        
        public Color BottomColor
        {
            set
            {
                BottomLeftColor = value;
                BottomRightColor = value;
                UpdateVertices();
            }
        }

        public Color LeftColor
        {
            set
            {
                TopLeftColor = value;
                BottomLeftColor = value;
                UpdateVertices();
            }
        }
        
        public Color RightColor
        {
            set
            {
                TopRightColor = value;
                BottomRightColor = value;
                UpdateVertices();
            }
        }

        private void UpdateVertices()
        {
            _vertices[0].tint = BottomLeftColor;
            _vertices[1].tint = TopLeftColor;
            _vertices[2].tint = TopRightColor;
            _vertices[3].tint = BottomRightColor;
            // The top-left corner is always the local origin, so its position does not depend on
            // size.
            _vertices[1].position = new Vector3(0, 0, Vertex.nearZ);
            MarkDirtyRepaint();
        }
        
        public GradientRect()
        {
            // The mesh is rebuilt on each repaint, so size changes are picked up through
            // contentRect.
            generateVisualContent += OnGenerateVisualContent;
            UpdateVertices();
        }

        void OnGenerateVisualContent(MeshGenerationContext ctx)
        {
            float w = contentRect.width, h = contentRect.height;

            // For a 200x100 content rect the corners are (0,100), (0,0), (200,0) and (200,100). UI
            // Toolkit's y axis points down, so y = h is the bottom edge.
            _vertices[0].position = new Vector3(0, h, Vertex.nearZ);
            _vertices[2].position = new Vector3(w, 0, Vertex.nearZ);
            _vertices[3].position = new Vector3(w, h, Vertex.nearZ);

            // Passing null as the texture gives an untextured mesh, so only the vertex tints are
            // drawn.
            var writeData = ctx.Allocate(_vertices.Length, Indices.Length, null);
            writeData.SetAllVertices(_vertices);
            writeData.SetAllIndices(Indices);
        }
    }
}
