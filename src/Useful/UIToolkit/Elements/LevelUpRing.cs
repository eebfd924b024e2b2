/*
 * Draws a ring split into equal arcs with gaps between them. Arcs are coloured in order, filled
 * then activated then unused, starting from the top. Set stores the three counts and requests a
 * repaint. UI Toolkit then calls OnGenerateVisualContent, which strokes one arc per segment with
 * the painter. Width, gap and colours come from UXML attributes, and hit-testing uses
 * RoundElement's ellipse.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UIElements;
using Useful.Extensions;

namespace Useful.UIToolkit.Elements
{
    [UxmlElement]
    public partial class LevelUpRing : RoundElement
    {
        private int _segments, _filledSegments, _activatedSegments;
        
        [UxmlAttribute]
        public float RingWidth { get; set; }
        [UxmlAttribute, Range(0, 360)]
        public float RingSpacing { get; set; }
        [UxmlAttribute]
        public Color UsedSegmentColor { get; set; }
        [UxmlAttribute]
        public Color UnusedSegmentColor { get; set; }
        [UxmlAttribute]
        public Color ActivatedSegmentColor { get; set; }

        /// <summary>
        /// Counts are stored as given. Drawing skips everything when the segment count is zero or
        /// less.
        /// </summary>
        public void Set(RingParams ringParams)
        {
            _segments = ringParams.SegmentCount;
            _filledSegments = ringParams.FilledSegments;
            _activatedSegments = ringParams.ActivatedSegments;
            
            MarkDirtyRepaint();
        }
        
        public LevelUpRing()
        {
            generateVisualContent += OnGenerateVisualContent;
            
            // Defaults to five segments: two filled, one activated and two unused.
            Set(new RingParams
            {
                SegmentCount = 5,
                FilledSegments = 2,
                ActivatedSegments = 1
            });
        }

        /// <summary>
        /// Half the smaller side of the content box, so the ring fits inside a non-square element.
        /// </summary>
        public float Radius => contentRect.size.Min() / 2f;
        public Vector2 Center => contentRect.center;
        
        private void DrawSegment(MeshGenerationContext ctx, float start, float delta, Color color)
        {
            var painter = ctx.painter2D;
            painter.strokeColor = color;
            painter.lineWidth = RingWidth;
            painter.BeginPath();
            painter.Arc(Center, Radius, start, start + delta);
            painter.Stroke();
        }

        private void OnGenerateVisualContent(MeshGenerationContext ctx)
        {
            if (_segments <= 0)
                return;
            
            // Each arc gets an equal share of 360 minus the spacing, and each step also adds an
            // equal share of the spacing as a gap. E.g. 5 segments with spacing 10 give arcs of 70
            // and steps of 72, so arcs start at -90, -18, 54, 126 and 198.
            var angle = (360f - RingSpacing) / _segments;
            var delta = angle + RingSpacing / _segments;

            // If filled plus activated exceed the segment count, this is negative and its loop
            // draws nothing.
            var unusedSegments = _segments - _filledSegments - _activatedSegments;
            
            int done = 0;
            
            for (int i = 0; i < _filledSegments; i++)
            {
                // done counts arcs drawn across all three loops, so the colour groups sit end to
                // end.
                DrawSegment(ctx, delta * done + -90, angle, UsedSegmentColor);
                done++;
            }
            
            for (int i = 0; i < _activatedSegments; i++)
            {
                DrawSegment(ctx, delta * done + -90, angle, ActivatedSegmentColor);
                done++;
            }
            
            for (int i = 0; i < unusedSegments; i++)
            {
                DrawSegment(ctx, delta * done + -90, angle, UnusedSegmentColor);
                done++;
            }
        }
        
        public struct RingParams
        {
            public int SegmentCount;
            public int FilledSegments;
            public int ActivatedSegments;
        }
    }
}
