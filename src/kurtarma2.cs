using UnityEngine;

public class kurtarma2 : MonoBehaviour
{
    public float speed;
    public float yon;
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // Moves along local forward; a negative yon reverses direction.
        transform.Translate(Vector3.forward * Time.deltaTime * speed * yon);
    }
}
