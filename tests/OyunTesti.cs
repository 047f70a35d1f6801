using System.Globalization;
using System.IO;
using GoogleMobileAds.Api;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine stand-in, PlayerPrefs and the ad services are static, as in Unity: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the game as the example does, from fresh PlayerPrefs, and plays it through the
/// example's input lines and the scripts' own fields.
/// </summary>
public abstract class OyunTesti
{
    protected readonly StringWriter log = new StringWriter();

    protected OyunTesti()
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Debug.output = log;
        PlayerPrefs.DeleteAll();
        MobileAds.requests.Clear();
        AudioListener.pause = false;
        QualitySettings.SetQualityLevel(0);
        RCC_Settings.selected = RCC_Settings.MobileController.TouchScreen;
    }

    /// <summary>The main menu, after its first frame.</summary>
    protected static void Ac() => Sahneler.Baslat(0);

    protected static string Komut(string satir)
    {
        StringWriter cikis = new StringWriter();
        Komutlar.Calistir(satir, cikis);
        return cikis.ToString();
    }

    protected static void Bekle(float saniye) => Engine.Run(saniye);

    protected static GameObject Bul(string ad) => Engine.objects.Find(g => g.name == ad);

    protected static bool Gorunur(string ad) => Bul(ad).activeInHierarchy;

    protected static string Yazi(string ad) => Bul(ad).GetComponent<TextMeshProUGUI>().text;

    protected static haritadagilim Harita => Bul("obje").GetComponent<haritadagilim>();

    protected static Vector3 Konum(string ad) => Bul(ad).transform.position;

    protected static int Sahne => SceneManager.GetActiveScene().buildIndex;

    /// <summary>Play from the menu: scene 1 up, its setup coroutines run.</summary>
    protected static void Gorev(int tutorial = 2)
    {
        PlayerPrefs.SetInt("tutorial", tutorial);
        Ac();
        Komut("click playbutton");
        Bekle(0.2f);
    }

    /// <summary>Waits for the region pick, at most the 10 s the game waits.</summary>
    protected static void BolgeSecilsin()
    {
        for (int i = 0; i < 22 && Harita.oyun == 0; i++)
        {
            Bekle(0.5f);
        }
        Assert.Equal(1, Harita.oyun);
    }

    protected static float Uzaklik(Vector3 a, Vector3 b) => Vector3.Distance(a, b);

    /// <summary>The car moved as the player drives, then the frames of the given seconds.</summary>
    protected static void Git(Vector3 yer, float saniye = 0.1f)
    {
        Bul("araba").transform.position = yer;
        Bekle(saniye);
    }
}
