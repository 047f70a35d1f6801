/*
 * Keeps b at a's local x minus 2 and z plus 4, and derives hiz from elapsed whole seconds as a
 * rising and falling wave.
 */
using UnityEngine;

public class lll : MonoBehaviour
{
    public GameObject a;
    public GameObject b;
    public float deger;
    public float hiz;
    public float saniye;
    void Start()
    {
        GameObject.Find("a");
        GameObject.Find("b");
    }

    // Update is called once per frame
    void Update()
    {
        b.transform.localPosition = new Vector3(a.transform.localPosition.x - 2, a.transform.localPosition.y, a.transform.localPosition.z+4);
        saniye += Time.deltaTime * 1;
        // At 100 seconds, 100 % 90 is 10, so hiz is 4 * 10 / 45, about 0.89. At 60 seconds, deger
        // becomes 30 and hiz is about 2.67.
        deger = Mathf.RoundToInt(Mathf.Floor(saniye)) % 360 % 90;
        Debug.Log(deger);
        if (deger > 45)
            deger = 90 - deger;
       
        hiz = 4 * (deger / 45f);
    }
}
