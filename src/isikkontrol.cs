/*
 * Only declares public fields; Start has an empty body.
 */
using UnityEngine;

public class isikkontrol : OverridableMonoBehaviour
{
    public float sayac;
    public Transform player;
    public float dist;

    void Start()
    {

    }

}
