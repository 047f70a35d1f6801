using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class frenisik : MonoBehaviour
{
    private RCC_UIController kontrol;
    private RCC_UIController handbrakekontrol;
    public GameObject frenlambasi;
    public float ara;
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(bekle());
        ara = 0;
    }

    IEnumerator bekle()
    {
        // Looks up the controls and brake light after a 0.2 second delay.
        yield return new WaitForSeconds(0.2f);
        kontrol = GetComponent<RCC_UIController>();
        // Needs an object named Handbrake with an RCC_UIController.
        handbrakekontrol = GameObject.Find("Handbrake").GetComponent<RCC_UIController>();
        frenlambasi = GameObject.Find("arkafarlar");




    }


    // Update is called once per frame
    void Update()
    {
        if(frenlambasi==null)
        { 
        ara += Time.deltaTime * 1;
        // While arkafarlar is not found, the lookups are retried every 2 seconds.
        if (ara >= 2)
        {
            kontrol = GetComponent<RCC_UIController>();
            handbrakekontrol = GameObject.Find("Handbrake").GetComponent<RCC_UIController>();
            frenlambasi = GameObject.Find("arkafarlar");
            ara = 0;
        }
        }

        // Until the lookups have found the controls and the brake light, there is nothing to switch.
        if (kontrol == null || handbrakekontrol == null || frenlambasi == null)
        {
            return;
        }
        // The brake light is on while either button is held.
        if (kontrol.pressing ||handbrakekontrol.pressing)
        {
            frenlambasi.SetActive(true);
        }
        else if(!kontrol.pressing && !handbrakekontrol.pressing)
        {
            frenlambasi.SetActive(false); 
        }
    }
}
