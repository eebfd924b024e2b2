/*
 * Tests the custom UI Toolkit elements. Hit tests call ContainsPoint with local coordinates, and
 * drawing is checked by recording the meshes and paths each element generates as text and
 * comparing them with exact strings.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UIElements;
using Useful.UIToolkit.Elements;
using Xunit;

namespace Game.Tests
{
    public class LibraryElementsTests
    {
        private static string[] Drawn(VisualElement element)
        {
            // Meshes come first in the returned array and paths after them, each in the order it
            // was drawn.
            MeshGenerationContext context = MeshGenerationContext.Draw(element);
            return context.meshes.Select(m => m.ToString()).Concat(context.paths.Select(p => p.ToString())).ToArray();
        }

        [Fact]
        public void CompositeElementHitsOnlyOverChildrenWithoutTheDisabledClass()
        {
            var composite = new CompositeElement { DisabledChildClass = "off", layout = new Rect(100, 100, 400, 100) };
            composite.Add(new VisualElement { layout = new Rect(0, 0, 100, 100) });
            var disabled = new VisualElement { layout = new Rect(150, 0, 100, 100) };
            disabled.AddToClassList("off");
            composite.Add(disabled);
            composite.Add(new RoundElement { layout = new Rect(300, 0, 100, 100) });

            // The children cover x 0–100, 150–250 (class "off") and 300–400. So 120 falls in a
            // gap, 200 is over the disabled child, and 305, 5 is a corner of the round child that
            // lies outside its ellipse.
            Assert.True(composite.ContainsPoint(new Vector2(50, 50)));
            Assert.False(composite.ContainsPoint(new Vector2(120, 50)));
            Assert.False(composite.ContainsPoint(new Vector2(200, 50)));
            Assert.True(composite.ContainsPoint(new Vector2(350, 50)));
            Assert.False(composite.ContainsPoint(new Vector2(305, 5)));
        }

        [Fact]
        public void RoundElementHitsInsideTheEllipseOfItsBox()
        {
            var round = new RoundElement { layout = new Rect(0, 0, 200, 100) };

            // The ellipse has centre (100, 50) and radii 100 and 50. For (170, 80): 0.7² + 0.6² =
            // 0.85, inside. For (20, 15): 0.8² + 0.7² = 1.13, outside.
            Assert.True(round.ContainsPoint(new Vector2(170, 80)));
            Assert.False(round.ContainsPoint(new Vector2(20, 15)));
        }

        [Fact]
        public void GradientRectTintsEachCornerOfItsQuad()
        {
            var gradient = new GradientRect { layout = new Rect(10, 10, 40, 20), TopColor = Color.white, LeftColor = Color.black, BottomLeftColor = Color.red, BottomRightColor = Color.blue };

            // Vertices are in the element's own 40 × 20 box. Going round from bottom-left they
            // take BottomLeftColor, LeftColor, TopColor and BottomRightColor, and the two
            // triangles share the 0–2 diagonal.
            Assert.Equal(new[] { "mesh: vertices [(0, 20) #FF0000FF, (0, 0) #000000FF, (40, 0) #FFFFFFFF, (40, 20) #0000FFFF] indices [0 1 2 2 3 0]" },
                Drawn(gradient));
        }

        [Fact]
        public void PartitionedBarStacksItsWeightsFromTheBottom()
        {
            var bar = new PartitionedBar { layout = new Rect(0, 0, 10, 80), Values = new[] { (Color.blue, 3f), (Color.white, 1f) } };

            // The weights 3 and 1 split the 80-pixel height into quarters: blue fills 60 pixels
            // from the bottom (y 80 to 20) and white fills the remaining 20 on top.
            Assert.Equal(new[]
            {
                "mesh: vertices [(0, 80) #0000FFFF, (0, 20) #0000FFFF, (10, 20) #0000FFFF, (10, 80) #0000FFFF] indices [0 1 2 2 3 0]",
                "mesh: vertices [(0, 20) #FFFFFFFF, (0, 0) #FFFFFFFF, (10, 0) #FFFFFFFF, (10, 20) #FFFFFFFF] indices [0 1 2 2 3 0]"
            }, Drawn(bar));
        }

        [Fact]
        public void PieChartDrawsEachSliceAsSevenOverlappingWedgesEitherWayRound()
        {
            var pie = new PieChart { layout = new Rect(0, 0, 100, 60), Values = new[] { (Color.green, 1f), (Color.red, 2f) } };
            // The values 1 and 2 take thirds of the circle, 0–120 and 120–360 degrees. The radius
            // is 30, half the shorter side, about centre (50, 30).
            Assert.Equal(new[] { (0f, 120f), (120f, 360f) }, pie.GetAngles().Select(a => (a.Item2, a.Item3)));
            string[] wedges = Drawn(pie);
            Assert.Equal(14, wedges.Length);
            // Each wedge spans a quarter of its slice, and seven start points are spread evenly so
            // that the wedges overlap. For the first slice that is 30-degree wedges starting every
            // 15 degrees, from 0–30 to 90–120; for the second it is 60-degree wedges starting
            // every 30 degrees, from 120–180 to 300–360.
            Assert.Equal("path: move (50, 30); arc centre (50, 30) radius 30 from 0 to 30 Clockwise; close | fill #00FF00FF | stroke #00FF00FF width 2", wedges[0]);
            Assert.Contains("from 90 to 120 Clockwise", wedges[6]);
            Assert.Equal("path: move (50, 30); arc centre (50, 30) radius 30 from 120 to 180 Clockwise; close | fill #FF0000FF | stroke #FF0000FF width 2", wedges[7]);
            Assert.Contains("from 300 to 360 Clockwise", wedges[13]);

            pie.CounterClockwise = true;
            // With CounterClockwise set, every angle is negated and the arcs are drawn the other
            // way.
            Assert.Equal(new[] { (0f, -120f), (-120f, -360f) }, pie.GetAngles().Select(a => (a.Item2, a.Item3)));
            Assert.Contains("from -300 to -360 CounterClockwise", Drawn(pie)[13]);
        }

        [Fact]
        public void LevelUpRingDrawsFilledThenActivatedThenUnusedArcsFromTheTop()
        {
            var ring = new LevelUpRing
            {
                layout = new Rect(0, 0, 100, 80), RingWidth = 4, RingSpacing = 20,
                UsedSegmentColor = Color.green, ActivatedSegmentColor = Color.red, UnusedSegmentColor = Color.blue
            };
            ring.Set(new LevelUpRing.RingParams { SegmentCount = 5, FilledSegments = 2, ActivatedSegments = 1 });

            // The ring has radius 40, half the 80-pixel height, and starts at -90, the top. Its
            // five segments are 72 degrees apart, each a 68-degree arc with a 4-degree gap. The
            // arcs are filled first, then activated, then unused.
            Assert.Equal(new[]
            {
                "path: arc centre (50, 40) radius 40 from -90 to -22 Clockwise | stroke #00FF00FF width 4",
                "path: arc centre (50, 40) radius 40 from -18 to 50 Clockwise | stroke #00FF00FF width 4",
                "path: arc centre (50, 40) radius 40 from 54 to 122 Clockwise | stroke #FF0000FF width 4",
                "path: arc centre (50, 40) radius 40 from 126 to 194 Clockwise | stroke #0000FFFF width 4",
                "path: arc centre (50, 40) radius 40 from 198 to 266 Clockwise | stroke #0000FFFF width 4"
            }, Drawn(ring));
            // Default params have no segments, so nothing is drawn.
            ring.Set(new LevelUpRing.RingParams());
            Assert.Empty(Drawn(ring));
        }
    }
}
