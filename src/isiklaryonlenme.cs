/*
 * Each frame measures the distance from the car found in Start to this object and sets yonel to 1
 * within 75 units, otherwise 0.
 */
using UnityEngine;

public class isiklaryonlenme : MonoBehaviour
{
    public float uzaklik;
    public RCC_CarControllerV3 araba;
    public int yonel;
    void Start()
    {
        yonel = 0;
        araba = FindObjectOfType<RCC_CarControllerV3>();
    }

    // Update is called once per frame
    void Update()
    {
        uzaklik = Vector3.Distance(araba.transform.position, transform.position);
        if(uzaklik>=75)
        {
            yonel = 0;
        }
        else
        {
            yonel = 1;
        }
    }
}
