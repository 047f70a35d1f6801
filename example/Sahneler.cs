/*
 * Builds scenes in code the way the editor holds them: each builder creates named GameObjects,
 * adds the components the scripts use, fills their public fields and wires button, dropdown and
 * store listeners. Baslat resets the engine, registers the two builders under build indices 0 and
 * 1, loads scene 0 and runs one frame, so the first typed line meets a scene that has already had
 * a frame. The helpers here are shared with the mission builder in the other part of this class.
 */
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Purchasing;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The two scenes as the editor holds them: every object the scripts use or look up, named after
/// the field that holds it or the name the code finds it by, with the inspector's values and the
/// editor's wiring that the code does not do. Scene 0 is the main menu, scene 1 the mission.
/// </summary>
public static partial class Sahneler
{
    /// <summary>A fresh world: the scenes registered, scene 0 opened and its first frame run.</summary>
    public static void Baslat(int tohum)
    {
        // Reset also calls SceneManager.Sifirla, so the builders are registered only after it.
        Engine.Reset(tohum);
        SceneManager.Register(0, Sahne0);
        SceneManager.Register(1, Sahne1);
        SceneManager.LoadScene(0);
        // Runs one frame of 1/60 s. With the time scale reset to 1, Time.time reads about 0.0167
        // afterwards.
        Engine.Frame(1f / 60);
    }

    static GameObject Nesne(string ad, GameObject ust = null, float x = 0, float y = 0, float z = 0)
    {
        GameObject g = new GameObject(ad);
        if (ust != null)
        {
            // The parent is set without keeping the world position, and then localPosition is set,
            // so x, y and z are always relative to the parent. For example, (0, 4, 0) under the
            // car sits 4 above it.
            g.transform.SetParent(ust.transform, false);
        }
        g.transform.localPosition = new Vector3(x, y, z);
        return g;
    }

    static GameObject Gizli(string ad, GameObject ust = null)
    {
        GameObject g = Nesne(ad, ust);
        // Deactivating the object makes it and any children added later inactive in the hierarchy,
        // until something activates it.
        g.SetActive(false);
        return g;
    }

    static GameObject Yazi(string ad, GameObject ust)
    {
        GameObject g = Nesne(ad, ust);
        g.AddComponent<TextMeshProUGUI>();
        return g;
    }

    static GameObject Buton(string ad, GameObject ust, UnityAction tik = null)
    {
        GameObject g = Nesne(ad, ust);
        Button b = g.AddComponent<Button>();
        if (tik != null)
        {
            // With no action passed, the button has no listener, and clicking it does nothing.
            b.onClick.AddListener(tik);
        }
        return g;
    }

    /// <summary>A store pack's buy button: the billing service's purchase button beside it.</summary>
    static GameObject Paket(int no, GameObject ust, UnityAction alindi, UnityAction alinamadi)
    {
        GameObject g = Nesne("buy" + no, ust);
        IAPButton satis = g.AddComponent<IAPButton>();
        // The product ids run from paket1 to paket5. Each pack has its own success handler, while
        // every pack shares the failure handler passed in.
        satis.productId = "paket" + no;
        satis.onPurchaseComplete.AddListener(alindi);
        satis.onPurchaseFailed.AddListener(alinamadi);
        return g;
    }

    static GameObject Liste(string ad, GameObject ust, UnityAction degisti)
    {
        GameObject g = Nesne(ad, ust);
        // The listener drops the selected index and calls the parameterless handler.
        g.AddComponent<Dropdown>().onValueChanged.AddListener(_ => degisti());
        return g;
    }

    /// <summary>
    /// Builds the main menu: one menufonksiyonlar component holds a reference to every panel,
    /// button and label, and all the panels are created active here. The billing, ad and settings
    /// objects are built alongside it.
    /// </summary>
    static void Sahne0()
    {
        GameObject menu = Nesne("menu");
        menufonksiyonlar m = menu.AddComponent<menufonksiyonlar>();
        menu.AddComponent<satinalim>();
        m.anases = menu.AddComponent<AudioSource>();

        m.anamenu = Nesne("anamenu");
        m.playbutton = Buton("playbutton", m.anamenu).GetComponent<Button>();
        m.anamenu1text = Yazi("anamenu1text", m.playbutton.gameObject);
        m.garagebutton = Buton("garagebutton", m.anamenu).GetComponent<Button>();
        m.anamenu2text = Yazi("anamenu2text", m.garagebutton.gameObject);
        m.storebutton = Buton("storebutton", m.anamenu).GetComponent<Button>();
        m.anamenu3text = Yazi("anamenu3text", m.storebutton.gameObject);
        m.settingsbutton = Buton("settingsbutton", m.anamenu).GetComponent<Button>();
        m.anamenu4text = Yazi("anamenu4text", m.settingsbutton.gameObject);

        m.moneymenu = Nesne("moneymenu");
        m.moneyobject = Yazi("moneyobject", m.moneymenu);
        m.money = m.moneyobject.GetComponent<TextMeshProUGUI>();
        m.shopping = Buton("shopping", m.moneymenu);
        m.moneymenu1 = Nesne("moneymenu1", m.moneymenu);

        m.reklam = Nesne("reklam");
        m.reklammenu1 = Nesne("reklammenu1", m.reklam);
        GameObject reklambutonu = Nesne("adButton", m.reklam);
        UnityAdsButton ad = reklambutonu.AddComponent<UnityAdsButton>();
        ad.adButton = reklambutonu.GetComponent<Button>();
        ad.adButton.onClick.AddListener(ad.ShowAd);
        ad.moneyobject = m.moneyobject;
        m.reklam1text = Yazi("reklam1text", reklambutonu);
        admobvideo admob = Nesne("admobvideo").AddComponent<admobvideo>();
        admob.buttonreklam = Buton("buttonreklam", m.reklam);
        Nesne("admobcontroller").AddComponent<admobcontroller>();

        m.settings = Nesne("settings");
        m.settings1text = Yazi("settings1text", m.settings);
        m.settings2text = Yazi("settings2text", m.settings);
        m.settings3text = Yazi("settings3text", m.settings);
        m.diller = Liste("diller", m.settings, m.SetLanguage);
        m.kontroller = Liste("kontroller", m.settings, m.SetMobileController);
        m.kalite = Liste("kalite", m.settings, m.SetQuality);

        m.garage = Nesne("garage");
        m.sol = Buton("sol", m.garage);
        m.sag = Buton("sag", m.garage);
        m.locked = Nesne("locked", m.garage);
        m.nitro = Nesne("nitro", m.garage);
        m.pricetext = Yazi("pricetext", m.garage);
        m.speedtext = Yazi("speedtext", m.garage);
        m.powertext = Yazi("powertext", m.garage);
        m.torktext = Yazi("torktext", m.garage);
        m.shootpowertext = Yazi("shootpowertext", m.garage);
        m.buybutton = Buton("buybutton", m.garage);
        m.garaj2text = Yazi("garaj2text", m.buybutton);
        m.selectbutton = Buton("selectbutton", m.garage);
        m.garaj3text = Yazi("garaj3text", m.selectbutton);

        m.store = Nesne("store");
        // This is the satinalim added to menu above; its handlers are wired to the five store
        // packs.
        satinalim s = menu.GetComponent<satinalim>();
        m.buy1text = Yazi("buy1text", Paket(1, m.store, s.basarilipaket1, s.basarisiz));
        m.buy2text = Yazi("buy2text", Paket(2, m.store, s.basarilipaket2, s.basarisiz));
        m.buy3text = Yazi("buy3text", Paket(3, m.store, s.basarilipaket3, s.basarisiz));
        m.buy4text = Yazi("buy4text", Paket(4, m.store, s.basarilipaket4, s.basarisiz));
        m.buy5text = Yazi("buy5text", Paket(5, m.store, s.basarilipaket5, s.basarisiz));

        // backmenu is a root object and has no listener.
        m.backmenu = Buton("backmenu", null);
        m.backmenutext = Yazi("backmenutext", m.backmenu);
        m.loadekran = Nesne("loadekran");
        m.loadobject = Yazi("loadobject", m.loadekran);
        m.loadtext = m.loadobject.GetComponent<TextMeshProUGUI>();

        m.arac1 = Nesne("arac1");
        m.arac2 = Nesne("arac2");
        m.arac3 = Nesne("arac3");
        m.arac4 = Nesne("arac4");
        m.arac5 = Nesne("arac5");
    }
}
