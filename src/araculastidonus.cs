/*
 * Sets basarili on the haritadagilim component of "obje" whenever an object tagged "Player" enters
 * this trigger.
 */
using UnityEngine;

public class araculastidonus : MonoBehaviour
{
    public haritadagilim scriptt;
    void Start()
    {
        scriptt = GameObject.Find("obje").GetComponent<haritadagilim>();
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            scriptt.basarili = 1;
        }
    }
}
