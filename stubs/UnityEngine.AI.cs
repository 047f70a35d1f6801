// Stand-in for Unity's navigation (UnityEngine.AI): an enabled agent moves straight toward its
// destination at its speed; there is no NavMesh to follow.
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
