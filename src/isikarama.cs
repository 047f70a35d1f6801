/*
 * Turns this object toward a random point on the ground plane and picks a new point once per
 * second. Both Start and Update draw x from minxinput to maxxinput and z from minzinput to
 * maxzinput, then negate z, while player keeps y at zero.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class isikarama : MonoBehaviour
{
    int rotationx;
    int rotationy;
    float sayac;
    Vector3 player;
    public float minx;
    public float minz;
    public float minxinput;
    public float maxxinput;
    public float minzinput;
    public float maxzinput;
    public RCC_CarControllerV3 araba;
    void Start()
    {
        minx = Random.Range(minxinput, maxxinput);
        minz = Random.Range(minzinput, maxzinput);
        // Negating means a z range of 10 to 20 gives a target z between -20 and -10.
        minz = minz * -1;

        StartCoroutine(bekle());
    }

    IEnumerator bekle()
    {
        yield return new WaitForSeconds(0.1f);
        araba = FindObjectOfType<RCC_CarControllerV3>();
    }

    // Update is called once per frame
    void Update()
    {
        player.x = minx;
        player.z = minz;
        Vector3 dir = player - transform.position;

        // A Slerp factor of 0.1 each frame covers a tenth of the remaining angle, so the turn
        // eases in and its speed depends on frame rate.
        transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(dir), 0.1f);

        sayac += Time.deltaTime;
        if (sayac >= 1)
        {
            minx = Random.Range(minxinput, maxxinput);
            minz = Random.Range(minzinput, maxzinput);
            minz = minz * -1;
            sayac = 0;
        }
    }
}
