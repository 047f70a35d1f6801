/*
 * Cycles three lights through green, yellow and red, one step every 0.3 seconds, while the
 * Player-tagged object is within 180 units; farther away, all three are switched off. The work is
 * done in UpdateMe, an override from OverridableMonoBehaviour, rather than in Unity's Update.
 */
using UnityEngine;

public class kirmiziisik : OverridableMonoBehaviour
{
    public float sayac;
    public int isiksayac;
    public Transform player;
    public float dist;
    public GameObject yesilisik;
    public GameObject kirmizisik;
    public GameObject sariisik;

    void Start()
    {
        isiksayac = 0;
        sayac = 0;
        dist = 0;
        player = GameObject.FindWithTag("Player").transform;
    }

    public override void UpdateMe()
    { 
        sayac += Time.deltaTime * 1f;
        // sayac is reset to zero after each step, so any overshoot past 0.3 is dropped.
        if (sayac >= 0.3)
        {
            dist = Vector3.Distance(player.position, transform.position);
            // A distance is never negative, so Abs does not change it.
            if (Mathf.Abs(dist) > 180)
            {
                yesilisik.GetComponent<Light>().enabled = false;
                sariisik.GetComponent<Light>().enabled = false;
                kirmizisik.GetComponent<Light>().enabled = false;
            }
            else
            {
                // The counter runs 1 (green), then 2 (yellow, and it is reset to -1), then 0
                // (red), so from the initial 0 the first lit step is green. Out of range it is not
                // advanced, so the cycle resumes where it stopped.
                isiksayac++;
                if (isiksayac == 0)
                {
                    yesilisik.GetComponent<Light>().enabled = false;
                    sariisik.GetComponent<Light>().enabled = false;
                    kirmizisik.GetComponent<Light>().enabled = true;
                }

                if (isiksayac == 1)
                {
                    yesilisik.GetComponent<Light>().enabled = true;
                    sariisik.GetComponent<Light>().enabled = false;
                    kirmizisik.GetComponent<Light>().enabled = false;
                }

                if (isiksayac >= 2)
                {
                    yesilisik.GetComponent<Light>().enabled = false;
                    sariisik.GetComponent<Light>().enabled = true;
                    kirmizisik.GetComponent<Light>().enabled = false;
                    isiksayac = -1;
                }
            }
            sayac = 0;
        }
    }
}
