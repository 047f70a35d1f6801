// Stand-in for Unity's events (UnityEngine.Events): the listeners that buttons and dropdowns call.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public delegate void UnityAction<T0>(T0 arg0);

    /// <summary>
    /// Only AddListener and Invoke exist here; Unity's UnityEvent also has RemoveListener and
    /// RemoveAllListeners.
    /// </summary>
    public class UnityEvent
    {
        readonly List<UnityAction> dinleyiciler = new List<UnityAction>();

        public void AddListener(UnityAction call) => dinleyiciler.Add(call);

        public void Invoke()
        {
            foreach (UnityAction d in dinleyiciler.ToArray())
            {
                d();
            }
        }
    }

    public class UnityEvent<T0>
    {
        readonly List<UnityAction<T0>> dinleyiciler = new List<UnityAction<T0>>();

        public void AddListener(UnityAction<T0> call) => dinleyiciler.Add(call);

        public void Invoke(T0 arg0)
        {
            foreach (UnityAction<T0> d in dinleyiciler.ToArray())
            {
                d(arg0);
            }
        }
    }
}
