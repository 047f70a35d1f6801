// Stand-in for Unity's navigation (UnityEngine.AI): an enabled agent moves straight toward its
// destination at its speed; there is no NavMesh to follow. Setting the destination of an inactive
// agent is an error, as in Unity.
namespace UnityEngine.AI
{
    public class NavMeshAgent : Behaviour
    {
        public float speed = 3.5f;
        Vector3 hedef;
        bool hedefVar;

        public Vector3 destination
        {
            get => hedefVar ? hedef : transform.position;
            set
            {
                if (!enabled || !gameObject.activeInHierarchy)
                {
                    Debug.LogError("destination set on an inactive NavMeshAgent: " + name);
                }
                hedef = value;
                hedefVar = true;
            }
        }

        internal override void Simulate(float deltaTime)
        {
            if (enabled && hedefVar)
            {
                transform.position = Vector3.MoveTowards(transform.position, hedef, speed * deltaTime);
            }
        }
    }
}
