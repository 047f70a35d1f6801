using System.IO;
using UnityEngine;

public class aaa : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        Debug.Log(Path.GetFileName("/Some/File/At/foo.extension"));
        // Moves this object 30 units along its own forward axis, once at start.
        transform.Translate(Vector3.forward*30);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
