// Stand-in for the Unity engine (not Unity): Transform (2D: rotation about z only) and RectTransform.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Unlike Unity's Transform, rotation is one z angle with no quaternion, and there is no
    /// lossyScale, GetChild or sibling order.
    /// </summary>
    public class Transform : Component, IEnumerable
    {
        private Transform _parent;
        private readonly List<Transform> _children = new();
        private Vector3 _localPosition;
        private float _localAngle;
        private Vector3 _localScale = Vector3.one;

        public Transform parent
        {
            get => _parent;
            set => SetParent(value, true);
        }

        public Transform root => _parent == null ? this : _parent.root;

        public int childCount => _children.Count;

        public IEnumerator GetEnumerator() => _children.ToList().GetEnumerator();

        public Transform Find(string path)
        {
            Transform current = this;
            foreach (string part in path.Split('/'))
            {
                current = current._children.FirstOrDefault(c => c.gameObject.name == part);
                if (current == null)
                    return null;
            }
            return current;
        }

        public void SetParent(Transform newParent) => SetParent(newParent, true);

        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            if (newParent == _parent)
                return;
            Vector3 position = this.position;
            float angle = WorldAngle;
            bool wasActive = gameObject.activeInHierarchy;
            if (_parent != null)
                _parent._children.Remove(this);
            else
                EngineLoop.RemoveRoot(gameObject);
            _parent = newParent;
            if (_parent != null)
                _parent._children.Add(this);
            else
                EngineLoop.AddRoot(gameObject);
            // Unity also keeps the world scale when worldPositionStays is true; here localScale
            // stays as it was, so the world size changes under a scaled parent.
            if (worldPositionStays)
            {
                this.position = position;
                _localAngle = Normalize(angle - (_parent == null ? 0 : _parent.WorldAngle));
            }
            if (gameObject.activeInHierarchy && !wasActive)
                EngineLoop.Activate(gameObject);
            else if (!gameObject.activeInHierarchy && wasActive)
                EngineLoop.Deactivate(gameObject);
        }

        internal void DetachFromParent()
        {
            if (_parent != null)
                _parent._children.Remove(this);
            else
                EngineLoop.RemoveRoot(gameObject);
            _parent = null;
        }

        internal void CopyLocalFrom(Transform other)
        {
            _localPosition = other._localPosition;
            _localAngle = other._localAngle;
            _localScale = other._localScale;
            if (this is RectTransform rect && other is RectTransform otherRect)
                rect.CopySizeFrom(otherRect);
        }

        internal void TakeHierarchyFrom(Transform old)
        {
            _parent = old._parent;
            if (_parent != null)
                _parent._children[_parent._children.IndexOf(old)] = this;
            foreach (Transform child in old._children)
            {
                child._parent = this;
                _children.Add(child);
            }
            old._children.Clear();
        }

        public Vector3 localPosition
        {
            get => _localPosition;
            set => _localPosition = value;
        }

        public Vector3 localScale
        {
            get => _localScale;
            set => _localScale = value;
        }

        public Vector3 position
        {
            get => localToWorldMatrix.MultiplyPoint3x4(Vector3.zero);
            set => _localPosition = _parent == null ? value : _parent.worldToLocalMatrix.MultiplyPoint3x4(value);
        }

        private float WorldAngle => Normalize(_localAngle + (_parent == null ? 0 : _parent.WorldAngle));

        /// <summary>
        /// Only the rotation about z is kept; angles read back in [0, 360).
        /// </summary>
        public Vector3 localEulerAngles
        {
            get => new Vector3(0, 0, _localAngle);
            set => _localAngle = Normalize(value.z);
        }

        public Vector3 eulerAngles
        {
            get => new Vector3(0, 0, WorldAngle);
            set => _localAngle = Normalize(value.z - (_parent == null ? 0 : _parent.WorldAngle));
        }

        /// <summary>
        /// Only axis.z counts, and it scales the angle, so (0, 0, 2) turns by twice the angle;
        /// Unity's normalises the axis.
        /// </summary>
        public void Rotate(Vector3 axis, float angle) => _localAngle = Normalize(_localAngle + angle * axis.z);

        public void Rotate(Vector3 eulers) => _localAngle = Normalize(_localAngle + eulers.z);

        private static float Normalize(float angle)
        {
            angle %= 360f;
            if (angle < 0)
                angle += 360f;
            return angle >= 360f ? 0 : angle;
        }

        public Matrix4x4 localToWorldMatrix
        {
            get
            {
                float radians = _localAngle * Mathf.PI / 180f;
                float cos = Mathf.Cos(radians), sin = Mathf.Sin(radians);
                var local = new Matrix4x4(
                    new Vector4(cos * _localScale.x, sin * _localScale.x, 0, 0),
                    new Vector4(-sin * _localScale.y, cos * _localScale.y, 0, 0),
                    new Vector4(0, 0, _localScale.z, 0),
                    new Vector4(_localPosition.x, _localPosition.y, _localPosition.z, 1));
                return _parent == null ? local : _parent.localToWorldMatrix * local;
            }
        }

        public Matrix4x4 worldToLocalMatrix => localToWorldMatrix.inverse;
    }

    public sealed class RectTransform : Transform
    {
        public enum Axis
        {
            Horizontal,
            Vertical
        }

        public Vector2 sizeDelta;
        public Vector2 pivot = new Vector2(0.5f, 0.5f);

        /// <summary>
        /// Anchors are not modelled: sizeDelta is taken as the whole size, which in Unity holds
        /// only when the anchors meet at one point.
        /// </summary>
        public Rect rect => new Rect(-pivot.x * sizeDelta.x, -pivot.y * sizeDelta.y, sizeDelta.x, sizeDelta.y);

        public void SetSizeWithCurrentAnchors(Axis axis, float size)
        {
            if (axis == Axis.Horizontal)
                sizeDelta.x = size;
            else
                sizeDelta.y = size;
        }

        internal void CopySizeFrom(RectTransform other)
        {
            sizeDelta = other.sizeDelta;
            pivot = other.pivot;
        }
    }
}
