/*
 * Credits in-game money for purchase packs and keeps the menu's money label in step with the
 * PlayerPrefs value under money. Each success handler adds a fixed amount to the stored total,
 * then rewrites the label through the menufonksiyonlar component on the same GameObject, and the
 * failure handler only logs. Start fills the label once, so menufonksiyonlar must be on this
 * object.
 */
using Assets.SimpleAndroidNotifications;
using System.Security.Cryptography;
using TMPro;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class satinalim : MonoBehaviour
{


    void Start()
    {
        
        gameObject.GetComponent<menufonksiyonlar>().money.text = "" + PlayerPrefs.GetInt("money");
    }

    // Update is called once per frame
    void Update()
    {
        
        
    }

    /// <summary>
    /// Packs 1 to 5 add 10000, 20000, 80000, 100000 and 210000 in turn.
    /// </summary>
    public void basarilipaket1(){

        
            Debug.Log("Satın alma gerçekleşti");

        // A missing key reads as 0, so a first purchase of pack 1 stores 10000; the label is set
        // only after the save.
        PlayerPrefs.SetInt("money", PlayerPrefs.GetInt("money") + 10000);

        gameObject.GetComponent<menufonksiyonlar>().money.text = "" + PlayerPrefs.GetInt("money");

    }

    public void basarilipaket2(){

        
            Debug.Log("Satın alma gerçekleşti");

        PlayerPrefs.SetInt("money", PlayerPrefs.GetInt("money") + 20000);

        gameObject.GetComponent<menufonksiyonlar>().money.text = "" + PlayerPrefs.GetInt("money");

    }

    public void basarilipaket3(){

        
            Debug.Log("Satın alma gerçekleşti");

        PlayerPrefs.SetInt("money", PlayerPrefs.GetInt("money") + 80000);

        gameObject.GetComponent<menufonksiyonlar>().money.text = "" + PlayerPrefs.GetInt("money");

    }

    public void basarilipaket4(){

        
            Debug.Log("Satın alma gerçekleşti");

        PlayerPrefs.SetInt("money", PlayerPrefs.GetInt("money") + 100000);

        gameObject.GetComponent<menufonksiyonlar>().money.text = "" + PlayerPrefs.GetInt("money");

    }

    public void basarilipaket5(){

        
            Debug.Log("Satın alma gerçekleşti");

        PlayerPrefs.SetInt("money", PlayerPrefs.GetInt("money") + 210000);

        gameObject.GetComponent<menufonksiyonlar>().money.text = "" + PlayerPrefs.GetInt("money");

    }

    /// <summary>
    /// Leaves money and the label unchanged.
    /// </summary>
    public void basarisiz(){

        
            Debug.Log("Satın alma hatası");

    }
}
