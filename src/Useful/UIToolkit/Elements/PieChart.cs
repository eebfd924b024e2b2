/*
 * Draws a filled pie chart with one slice per (colour, value) pair, each slice's angle in
 * proportion to its value. GetAngles turns the values into running start and end angles.
 * OnGenerateVisualContent paints each slice as filled wedges from the centre. Changing Values or
 * CounterClockwise requests a repaint.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UIElements;
using Useful.Extensions;

namespace Useful.UIToolkit.Elements
{
    [UxmlElement]
    public partial class PieChart : RoundElement
    {
        private IReadOnlyList<(Color, float)> _values;
        private bool _counterClockwise;
        
        [UxmlAttribute]
        public bool CounterClockwise
        {
            get => _counterClockwise;
            set
            {
                _counterClockwise = value;
                MarkDirtyRepaint();
            }
        }
        
        public PieChart()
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

        public IEnumerable<(Color, float, float)> GetAngles()
        {
            // E.g. values 1 and 2 sum to 3, giving 120 degrees per unit: slices (0,120) and
            // (120,360), or (0,-120) and (-120,-360) when counter-clockwise.
            var degreesPerUnit = 360f / Values.Sum(x => x.Item2);
            var angle = 0f;
            foreach (var (color, value) in Values)
            {
                var from = angle;
                // Negating the step makes the angles decrease, matching the counter-clockwise arc
                // direction used when drawing.
                angle += value * degreesPerUnit * (_counterClockwise ? -1 : 1);
                yield return (color, from, angle);
            }
        }

        public float Radius => contentRect.size.Min() / 2f;
        public Vector2 Center => contentRect.center;

        private void OnGenerateVisualContent(MeshGenerationContext ctx)
        {
            var painter = ctx.painter2D;

            var center = Center;
            var radius = Radius;
            
            foreach (var (color, angleFrom, angleTo) in GetAngles())
            {
                // Each slice is cut into eighths. Each pass draws a wedge two eighths wide, so
                // passes 1 to 7 cover eighths 0 to 8, with neighbours overlapping.
                var angleDelta = (angleTo - angleFrom) / 8f;
                painter.fillColor = painter.strokeColor = color;
                // Each wedge is also stroked in its fill colour at width 2, which widens it
                // slightly past its edges.
                painter.lineWidth = 2f;
                
                for (int i = 1; i < 8; i++)
                {
                    painter.BeginPath();
                    painter.MoveTo(center);
                    painter.Arc(center, radius, angleFrom + angleDelta * (i - 1), angleFrom + angleDelta * (i + 1),
                        _counterClockwise ? ArcDirection.CounterClockwise : ArcDirection.Clockwise);
                    painter.ClosePath();
                    painter.Fill();
                    painter.Stroke();
                }
            }
        }
    }
}
