/*
 * Counts trigger entries by objects tagged "carpisma" and sets flags on the haritadagilim
 * component of the object named "obje".
 */
using UnityEngine;

public class araculasti : MonoBehaviour
{
    float saniye;

    public haritadagilim scriptt;
    public int sayac;
    void Start()
    {
        scriptt= GameObject.Find("obje").GetComponent<haritadagilim>();
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "carpisma")
        {
            // The first hit sets donushazirla and grows the scale by (0.5, 0.3, 0.5). Later hits
            // keep sayac at 1 and set basarili and insankonumkontrol.
            if (sayac == 0)
            {
                scriptt.donushazirla = 1;
                sayac += 1;
                transform.localScale = transform.localScale + new Vector3(0.5f, 0.3f, 0.5f);
            }
            else if (sayac == 1)
            {
                scriptt.basarili = 1;
                scriptt.insankonumkontrol = 1;
            }

        }
    }
    // Update is called once per frame
    void Update()
    {
     
    }




}
