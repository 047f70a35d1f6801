using UnityEngine;
using UnityEngine.UI;

public class pervane : MonoBehaviour
{
   GameObject player;
   public float yRotation;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // The angle grows by 1000 degrees per second without bound. Only z spins, and x and y are
        // kept.
        yRotation+=1000*Time.deltaTime;
        transform.eulerAngles=new Vector3(transform.eulerAngles.x,transform.eulerAngles.y, yRotation);
    }
}
