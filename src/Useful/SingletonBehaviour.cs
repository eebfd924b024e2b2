/*
 * Keeps a single registered component per subclass T in Inst. The first instance to reach Awake or
 * OnEnable claims the slot. A later duplicate destroys its own component, not its GameObject.
 * Disabling the registered instance clears the slot, so another instance can claim it when
 * enabled.
 */
using UnityEngine;

namespace Useful
{
    public abstract class SingletonBehaviour<T> : MonoBehaviour where T : SingletonBehaviour<T>
    {
        public static T Inst { get; private set; }

        protected virtual void Awake()
        {
            TryInitialize();
        }

        protected virtual void OnEnable()
        {
            TryInitialize();
        }

        protected virtual void OnDisable()
        {
            TryUnregister();
        }

        private void TryInitialize()
        {
            // Awake and OnEnable both run on startup, and this check turns the second call into a
            // no-op.
            if (Inst == (T)this) return;

            if (Inst != null)
            {
                DestroyImmediate(this);
                return;
            }
            Inst = (T)this;
            
            if (IsPersistent) DontDestroyOnLoad(gameObject);
        }

        private void TryUnregister()
        {
            if (Inst != (T)this) return;
            Inst = null;
        }

        public abstract bool IsPersistent { get; }
    }
}
