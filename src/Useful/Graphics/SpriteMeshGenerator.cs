/*
 * Builds a mesh from a sprite's physics outlines and assigns it to a mesh collider, once on start
 * and again whenever the sprite renderer is swapped. Each outline is made clockwise and
 * triangulated into its own submesh. Its points are then appended to one shared vertex list set at
 * a fixed depth.
 */
using Useful.Math;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;

namespace Useful.Graphics {
    public class SpriteMeshGenerator : MonoBehaviour {
        [SerializeField] private SpriteRenderer targetRenderer;
        [SerializeField] private MeshCollider targetCollider;
        [SerializeField] private float meshZ;
        private Mesh _generatedMesh;

        private void Start() {
            Generate();
        }

        public void ChangeSprite(SpriteRenderer spriteRenderer) {
            targetRenderer = spriteRenderer;
            Generate();
        }

        private void Generate() {
            // Without a sprite there is no outline to read, so generation stops before it touches
            // the collider or the earlier mesh.
            if (!targetRenderer || !targetRenderer.sprite) {
                Debug.LogError("Invalid target renderer.");
                return;
            }

            Sprite sprite = targetRenderer.sprite;
            int physicsShapeCount = sprite.GetPhysicsShapeCount();
            List<Vector2> physicsShapePoints = new List<Vector2>();

            List<Vector3> meshVertices = new List<Vector3>();
            List<List<int>> subMeshTriangles = new List<List<int>>();

            for (int i = 0; i < physicsShapeCount; ++i) {
                physicsShapePoints.Clear();
                sprite.GetPhysicsShape(i, physicsShapePoints);

                // The triangulation returns indices relative to this shape's own points, so they
                // are offset by the number of vertices already added. For example, a shape that
                // follows a 4-point first shape starts at index 4.
                int startIndex = meshVertices.Count;

                Triangulation.MakeClockWise(physicsShapePoints);
                subMeshTriangles.Add(Triangulation.TriangulateCycle(physicsShapePoints).Select(x => x + startIndex).ToList());

                meshVertices.AddRange(physicsShapePoints.Select(x => new Vector3(x.x, x.y, meshZ)));
            }

            Mesh mesh = new Mesh {
                subMeshCount = subMeshTriangles.Count
            };

            mesh.SetVertices(meshVertices);

            for (int i = 0; i < subMeshTriangles.Count; ++i) {
                mesh.SetTriangles(subMeshTriangles[i], i);
            }

            mesh.RecalculateNormals();
            mesh.RecalculateBounds();

            // Non-convex, so the collider follows the generated outline instead of a convex hull.
            targetCollider.convex = false;
            targetCollider.sharedMesh = mesh;

            // The mesh from an earlier call is released, so changing the sprite again doesn't pile
            // up meshes.
            if (_generatedMesh) {
                Destroy(_generatedMesh);
            }
            _generatedMesh = mesh;
        }
    }
}
