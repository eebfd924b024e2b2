using System;
using System.IO;
using UnityEngine;
using Useful.Graphics;
using Xunit;

namespace Game.Tests
{
    public class LibraryGraphicsTests
    {
        /// <summary>
        /// The area a submesh covers, each of its triangles wound clockwise.
        /// </summary>
        private static float ClockwiseArea(Mesh mesh, int submesh)
        {
            Vector3[] v = mesh.vertices;
            int[] t = mesh.GetTriangles(submesh);
            float area = 0;
            for (int i = 0; i < t.Length; i += 3)
            {
                // The z part of the cross product of two edges; with y up it is negative for
                // clockwise winding, and half its size is the triangle's area.
                float cross = (v[t[i + 1]].x - v[t[i]].x) * (v[t[i + 2]].y - v[t[i]].y) - (v[t[i + 1]].y - v[t[i]].y) * (v[t[i + 2]].x - v[t[i]].x);
                Assert.True(cross < 0);
                area -= cross / 2;
            }
            return area;
        }

        [Fact]
        public void SpriteMeshGeneratorBuildsANonConvexSubmeshForEachPhysicsShape()
        {
            EngineLoop.Reset();
            var go = new GameObject("Shape");
            var spriteRenderer = go.AddComponent<SpriteRenderer>();
            // The L-shape covers 2 × 2 − 1 × 1 = 3 and the square covers 1. Together they have 6 +
            // 4 vertices.
            var lShape = new[] { new Vector2(0, 0), new Vector2(2, 0), new Vector2(2, 1), new Vector2(1, 1), new Vector2(1, 2), new Vector2(0, 2) };
            var square = new[] { new Vector2(5, 5), new Vector2(5, 6), new Vector2(6, 6), new Vector2(6, 5) };
            spriteRenderer.sprite = Sprite.Create("shape", lShape, square);
            var meshCollider = go.AddComponent<MeshCollider>();
            // Set beforehand so the test can see the generator turn convex off for the non-convex
            // L-shape.
            meshCollider.convex = true;
            LibraryScene.Add<SpriteMeshGenerator>(go, ("targetRenderer", spriteRenderer), ("targetCollider", meshCollider), ("meshZ", 0.5f));
            EngineLoop.RunFrame();

            Mesh mesh = meshCollider.sharedMesh;
            Assert.False(meshCollider.convex);
            Assert.Equal(2, mesh.subMeshCount);
            // Ten vertices means no vertex is added or shared between the two shapes.
            Assert.Equal(10, mesh.vertices.Length);
            Assert.All(mesh.vertices, v => Assert.Equal(0.5f, v.z));
            Assert.Equal(3f, ClockwiseArea(mesh, 0));
            Assert.Equal(1f, ClockwiseArea(mesh, 1));
            // The square's triangles use only its own vertices, which come after the L-shape's
            // six.
            Assert.All(mesh.GetTriangles(1), i => Assert.InRange(i, 6, 9));
        }

        [Fact]
        public void SpriteMeshGeneratorLogsAnErrorWithoutASprite()
        {
            EngineLoop.Reset();
            // Console.Error is swapped for a StringWriter to capture the logged error. It is put
            // back in finally so a failed assert doesn't leave later tests writing into this
            // writer.
            TextWriter console = Console.Error;
            var errors = new StringWriter();
            Console.SetError(errors);
            try
            {
                var go = new GameObject("Shape");
                var meshCollider = go.AddComponent<MeshCollider>();
                var generator = LibraryScene.Add<SpriteMeshGenerator>(go, ("targetRenderer", go.AddComponent<SpriteRenderer>()), ("targetCollider", meshCollider));
                EngineLoop.RunFrame();
                Assert.Equal("Invalid target renderer.", errors.ToString().Trim());
                // Without a sprite no mesh is assigned to the collider.
                Assert.Null(meshCollider.sharedMesh);

                var other = new GameObject("Other").AddComponent<SpriteRenderer>();
                other.sprite = Sprite.Create("triangle", new[] { new Vector2(0, 0), new Vector2(1, 0), new Vector2(0, 1) });
                generator.ChangeSprite(other);
                // The right triangle with legs 1 and 1 has area 0.5.
                Assert.Equal(0.5f, ClockwiseArea(meshCollider.sharedMesh, 0));
            }
            finally
            {
                Console.SetError(console);
            }
        }

        [Fact]
        public void ResolutionEnforcerSetsA16By9FullScreenResolutionCappedAtTheDisplayHeight()
        {
            // A 16:9 height for width 2560 is 2560 × 9 / 16 = 1440. That fits a 1600-high display,
            // but a 1080-high one caps it at 1080. The width stays the display width in both
            // cases.
            foreach (var (width, height, expected) in new[] { (2560, 1600, 1440), (2560, 1080, 1080) })
            {
                EngineLoop.Reset();
                Display.main.systemWidth = width;
                Display.main.systemHeight = height;
                Screen.SetResolution(800, 600, FullScreenMode.Windowed);
                new GameObject("Resolution").AddComponent<ResolutionEnforcer>();
                EngineLoop.RunFrame();

                Assert.Equal((width, expected, FullScreenMode.FullScreenWindow), (Screen.width, Screen.height, Screen.fullScreenMode));
            }
        }

        [Fact]
        public void ScreenUtilsGiveTheScreenSizeAndAspectRatio()
        {
            EngineLoop.Reset();
            Screen.SetResolution(1280, 1024, FullScreenMode.Windowed);

            Assert.Equal(new Vector2Int(1280, 1024), ScreenUtils.Size);
            // 1280 / 1024 = 1.25.
            Assert.Equal(1.25f, ScreenUtils.AspectRatio);
        }
    }
}
