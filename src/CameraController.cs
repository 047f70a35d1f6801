using UnityEngine;

public class CameraController : MonoBehaviour
{

    public GameObject Ball;                                                             //Takip edeceğimiz oyun nesnesi
    private Vector3 offset;
    
    // Start is called before the first frame update
    
    public void Start()
    {
       
        // The starting gap to Ball is kept fixed, and the camera never rotates.
        offset = transform.position - Ball.transform.position;
    } 

    // Update is called once per frame
    public void LateUpdate()
    {
        // LateUpdate follows after Ball has moved this frame.
        transform.position = Ball.transform.position + offset;
    }
}
