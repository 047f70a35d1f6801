/*
 * Builds the mission scene, scene 1: the car with its spawn points, its cameras, the HUD and
 * settings panel, thirty mission regions, several zombie groups, the victim, four return points
 * with rescue fleets, a traffic light and other world objects. Nearly every reference goes onto
 * the single haritadagilim component on "obje". Fields set one by one are assigned directly.
 * Numbered fields whose names are built in a loop go through Alan, which sets them by reflection;
 * a built name that matches no field makes GetField return null, and SetValue then throws
 * NullReferenceException. Objects meant to appear later are created inactive.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.UI;

public static partial class Sahneler
{
    /// <summary>The four return points, each a fleet's landing spot 400 from the map's centre.</summary>
    static readonly Vector3[] donusYerleri =
    {
        new Vector3(0, 0, 400), new Vector3(400, 0, 0), new Vector3(0, 0, -400), new Vector3(-400, 0, 0)
    };

    /// <summary>Sets a field by name, as the inspector does, where the names are numbered.</summary>
    static void Alan(object hedef, string ad, object deger) => hedef.GetType().GetField(ad).SetValue(hedef, deger);

    /// <summary>
    /// Makes a zombie tagged "zombie" with a 1x2x1 trigger box. When the car's box overlaps that
    /// trigger, the carpisma component receives OnTriggerEnter from the car and sets carp. The
    /// zombie is placed at ground height in its group's local space.
    /// </summary>
    static GameObject Zombi(string ad, GameObject grup, float x, float z)
    {
        GameObject g = Nesne(ad, grup, x, 0, z);
        g.tag = "zombie";
        g.AddComponent<carpisma>();
        g.AddComponent<NavMeshAgent>();
        g.AddComponent<Animator>();
        g.AddComponent<AudioSource>();
        g.AddComponent<Rigidbody>();
        BoxCollider kutu = g.AddComponent<BoxCollider>();
        kutu.isTrigger = true;
        kutu.size = new Vector3(1, 2, 1);
        return g;
    }

    /// <summary>
    /// Builds a wave group, created hidden, with 14 zombies in two rows of seven. x runs from -12
    /// to 12 in steps of 4, and z is 0 or 4. For example, i = 9 gives x = 2*4-12 = -4 and z = 4.
    /// The zombiler array must have room for 14 entries, or IndexOutOfRangeException is thrown.
    /// </summary>
    static zombilerdolas Dalga(string ad, haritadagilim h)
    {
        GameObject grup = Gizli(ad);
        zombilerdolas z = grup.AddComponent<zombilerdolas>();
        z.scriptharitadagilim = h;
        for (int i = 0; i < 14; i++)
        {
            z.zombiler[i] = Zombi(ad + "_zombi" + (i + 1), grup, i % 7 * 4 - 12, i / 7 * 4);
            z.zombiler[i].AddComponent<zombieatak>();
        }
        return z;
    }

    /// <summary>
    /// Creates an empty child carrying a trigger cube of side boy, centred on the child's own
    /// origin.
    /// </summary>
    static GameObject Tetik(string ad, GameObject ust, float boy)
    {
        GameObject g = Nesne(ad, ust);
        BoxCollider kutu = g.AddComponent<BoxCollider>();
        kutu.isTrigger = true;
        kutu.size = new Vector3(boy, boy, boy);
        return g;
    }

    static void Sahne1()
    {
        GameObject obje = Nesne("obje");
        haritadagilim h = obje.AddComponent<haritadagilim>();
        obje.AddComponent<admobreklam>();

        GameObject araba = Nesne("araba");
        araba.tag = "Player";
        araba.AddComponent<RCC_CarControllerV3>();
        araba.AddComponent<Rigidbody>().isKinematic = true;
        araba.AddComponent<BoxCollider>().size = new Vector3(2, 1.5f, 4);
        aracspawn spawn = araba.AddComponent<aracspawn>();
        GameObject konumlar = Nesne("konumlar");
        for (int i = 0; i < 20; i++)
        {
            // Places twenty spawn points on a 5x4 grid, 10 apart, with x from -20 to 20 and z from
            // -15 to 15. For example, konum7 (i = 6) sits at x = 1*10-20 = -10 and z = 1*10-15 =
            // -5.
            spawn.konum[i] = Nesne("konum" + (i + 1), konumlar, i % 5 * 10 - 20, 0, i / 5 * 10 - 15).transform;
        }
        for (int i = 0; i < 12; i++)
        {
            // Places twelve points on a circle of radius 3 around the car, one every 30 degrees.
            // bolge1 is at z = 3, and bolge4 (i = 3) is at x = 3, z = 0.
            Nesne("bolge" + (i + 1), araba, 3 * MathF.Sin(i * MathF.PI / 6), 0, 3 * MathF.Cos(i * MathF.PI / 6));
        }
        // Adds a trigger cube of side 3 tagged "carpisma". As a child of the car, it moves with
        // the car.
        Tetik("carpisma", araba, 3).tag = "carpisma";
        Nesne("arkafarlar", araba, 0, 1, -2);
        GameObject ok = Nesne("ok", araba, 0, 4, 0);
        ok.AddComponent<playerabak>();
        Nesne("okmesh", ok).AddComponent<MeshRenderer>();

        // maincam stays a root object and gets the car as CameraController's Ball. minicam is a
        // child 100 above the car.
        h.maincam = Nesne("maincam", null, 0, 10, -15);
        h.maincam.AddComponent<Camera>();
        h.maincam.AddComponent<CameraController>().Ball = araba;
        h.minicam = Nesne("minicam", araba, 0, 100, 0);
        h.minicam.AddComponent<Camera>();
        h.sahnecam = Nesne("sahnecam");
        h.sahnecam.AddComponent<Camera>();
        h.sahnecamok = Gizli("sahnecamok", h.sahnecam);

        GameObject hud = Nesne("hud");
        h.textmeshPro = Yazi("textmeshPro", hud);
        h.textmeshPro2 = Yazi("textmeshPro2", hud);
        h.killobje = Yazi("killobje", hud).GetComponent<TextMeshProUGUI>();
        h.zamantext = Nesne("zamantext", hud).AddComponent<Text>();
        h.imlec = Nesne("imlec", hud);
        h.manlost = Nesne("manlost", hud);
        // pausee and resumee call haritadagilim's pause and resume methods. resumee starts hidden,
        // as does the skip button below.
        h.pausee = Buton("pausee", hud, h.pausemenu);
        h.resumee = Buton("resumee", hud, h.resumemenu);
        h.resumee.SetActive(false);
        h.skipbutton = Buton("skipbutton", hud, h.skip);
        h.skipbutton.SetActive(false);
        h.Controller_Buttons = Gizli("Controller_Buttons", hud);
        GameObject fren = Nesne("Brake", h.Controller_Buttons);
        fren.AddComponent<RCC_UIController>();
        fren.AddComponent<frenisik>();
        Nesne("Handbrake", h.Controller_Buttons).AddComponent<RCC_UIController>();
        h.mobilecontrollerscript = Nesne("mobilecontrollerscript", hud).AddComponent<RCC_UIDashboardDisplay>();

        h.settings = Nesne("settings", hud);
        h.settings1text = Yazi("settings1text", h.settings);
        h.settings2text = Yazi("settings2text", h.settings);
        h.settings3text = Yazi("settings3text", h.settings);
        // The three dropdowns call haritadagilim's setters with no argument, because the Liste
        // helper drops the new index.
        h.diller = Liste("diller", h.settings, h.SetLanguage);
        h.kontroller = Liste("kontroller", h.settings, h.SetMobileController);
        h.kalite = Liste("kalite", h.settings, h.SetQuality);
        // These three buttons are kept as Button components, and each one's label is a child of
        // its button object.
        h.mainmenu = Buton("mainmenu", h.settings, h.mainmenudon).GetComponent<Button>();
        h.backmenutext = Yazi("backmenutext", h.mainmenu.gameObject);
        h.resume = Buton("resume", h.settings, h.resumemenu).GetComponent<Button>();
        h.resumetext = Yazi("resumetext", h.resume.gameObject);
        h.restart = Buton("restart", h.settings, h.restartmenu).GetComponent<Button>();
        h.restarttext = Yazi("restarttext", h.restart.gameObject);
        h.tutorialsettingsparmak = Gizli("tutorialsettingsparmak", hud);
        h.settingsparmaktakip1 = Nesne("settingsparmaktakip1", hud, 0, 10, 0);
        h.settingsparmaktakip2 = Nesne("settingsparmaktakip2", hud, 5, 10, 0);
        h.settingsparmaktakip3 = Nesne("settingsparmaktakip3", hud, 10, 10, 0);

        h.basarilisonucekrani = Gizli("basarilisonucekrani", hud);
        h.biryildiz = Gizli("biryildiz", h.basarilisonucekrani);
        h.ikiyildiz = Gizli("ikiyildiz", h.basarilisonucekrani);
        h.ucyildiz = Gizli("ucyildiz", h.basarilisonucekrani);
        h.time1artantext = Yazi("time1artantext", h.basarilisonucekrani);
        h.time2artantext = Yazi("time2artantext", h.basarilisonucekrani);
        h.killsayisitext = Yazi("killsayisitext", h.basarilisonucekrani);
        h.kazancmiktartext = Yazi("kazancmiktartext", h.basarilisonucekrani);

        h.hedeftutorial = Nesne("hedeftutorial");
        h.hedeftutorial.AddComponent<MeshRenderer>();
        denemeatisiscript hedef = h.hedeftutorial.AddComponent<denemeatisiscript>();
        hedef.script = h;
        hedef.sprite = Nesne("sprite", h.hedeftutorial);

        // Thirty regions on a spiral 800 to 1400 from the centre, two thirds of them 900-1400 from
        // wherever the car spawns; scenario i % 4.
        GameObject bolgeler = Nesne("bolgeler");
        for (int i = 0; i < 30; i++)
        {
            // The points are 12 degrees apart, so thirty of them go once around the circle. The
            // radius cycles every six points through 800, 920 and on up to 1400. For example, i =
            // 7 gives 84 degrees and r = 800 + 1*120 = 920, which is about (915, 0, 96).
            float aci = i * 12 * MathF.PI / 180;
            float r = 800 + i % 6 * 120;
            GameObject yer = Nesne("bolgespawn" + (i + 1), bolgeler, r * MathF.Sin(aci), 0, r * MathF.Cos(aci));
            h.bolgespawn[i] = yer.transform;
            h.bolgeinsan[i] = Nesne("bolgeinsan" + (i + 1), yer, 5, 0, 5).transform;
            h.bolgezombie[i] = Nesne("bolgezombie" + (i + 1), yer, 15, 0, 15).transform;
            h.bolgehedefler[i] = Nesne("bolgehedefler" + (i + 1), yer);
            // Each region's target object is also stored in its numbered field, bolge1hedefler to
            // bolge30hedefler.
            Alan(h, "bolge" + (i + 1) + "hedefler", h.bolgehedefler[i]);
            h.bolgehedeflerasil[i] = Nesne("bolgehedeflerasil" + (i + 1), yer);
            // Scenarios cycle 0 to 3, so regions 1, 5, 9 and so on share scenario 0.
            h.bolgesenaryo[i] = i % 4;
        }

        // Places a 20-unit trigger cube tagged "bolgeisik" at z = -3000, well outside the 1400
        // reach of the regions.
        GameObject isik = Nesne("bolgeisik", null, 0, 0, -3000);
        isik.tag = "bolgeisik";
        isik.AddComponent<araculasti>();
        BoxCollider isikKutu = isik.AddComponent<BoxCollider>();
        isikKutu.isTrigger = true;
        isikKutu.size = new Vector3(20, 20, 20);
        Nesne("donusspawn").tag = "donusspawn";

        h.koloni = Nesne("koloni");
        for (int i = 0; i < 6; i++)
        {
            // Six zombies sit on a 3x2 grid, 8 apart (x is -8, 0 or 8; z is -4 or 4). Six targets
            // sit on a circle of radius 20 at angles of i radians, not degrees.
            Zombi("zombi" + (i + 1), h.koloni, i % 3 * 8 - 8, i / 3 * 8 - 4).AddComponent<zombieatak>();
            Nesne("hedef" + (i + 1), h.koloni, 20 * MathF.Sin(i), 0, 20 * MathF.Cos(i));
        }
        // The same kosuhedef transform is given to the victim's insan component below.
        h.kosuhedef = Nesne("kosuhedef", h.koloni, 60, 0, 0).transform;
        h.kolonidaginik = Nesne("kolonidaginik");
        h.kolonibiting = Nesne("kolonibiting");

        GameObject erkek = Nesne("erkek");
        erkek.AddComponent<Animator>();
        erkek.AddComponent<NavMeshAgent>();
        erkek.AddComponent<AudioSource>();
        erkek.AddComponent<insan>().kosuhedef = h.kosuhedef;
        Nesne("camkurban", erkek, 0, 3, -10);
        h.insan = erkek;
        // Only the first slot of erkekler and of kadinlar is filled.
        h.erkekler[0] = erkek;
        h.kadinlar[0] = Nesne("kadin");
        Nesne("zombieolumsesi").AddComponent<AudioSource>().enabled = false;

        // Builds five hidden wave groups, each script paired with its object in a second field.
        h.zombidolasscript = Dalga("zombilerdolasobje", h);
        h.zombilerdolasobje = h.zombidolasscript.gameObject;
        h.zombidolas2script = Dalga("zombilerdolasobje2", h);
        h.zombilerdolasobje2 = h.zombidolas2script.gameObject;
        h.zombidolasdonusscript = Dalga("zombilerdolasdonus", h);
        h.zombilerdolasdonus = h.zombidolasdonusscript.gameObject;
        h.zombidolas2donusscript = Dalga("zombilerdolasdonus2", h);
        h.zombilerdolasdonus2 = h.zombidolas2donusscript.gameObject;
        h.zombidolas3donusscript = Dalga("zombilerdolasdonus3", h);
        h.zombilerdolasdonus3 = h.zombidolas3donusscript.gameObject;

        // This scenario group is active and sits at (300, 0, 300). Its 12 zombies form a local 4x3
        // grid 5 apart, with x from 0 to 15 and z 0, 5 or 10, and are stored as transforms.
        h.zombilersenaryoobje = Nesne("zombilersenaryoobje", null, 300, 0, 300);
        h.zombiparentscript = h.zombilersenaryoobje.AddComponent<zombisenaryo>();
        h.zombiparentscript.scriptharitadagilim = h;
        for (int i = 0; i < 12; i++)
        {
            GameObject z = Zombi("senaryo_zombi" + (i + 1), h.zombilersenaryoobje, i % 4 * 5, i / 4 * 5);
            z.AddComponent<zombieatak>();
            h.zombiparentscript.zombiler[i] = z.transform;
        }

        h.zombilerbitinganimasyon = Nesne("zombilerbitinganimasyon", null, 0, 0, -2000);
        GameObject ceset = Nesne("ceset", h.zombilerbitinganimasyon);
        for (int i = 0; i < 5; i++)
        {
            // Five zombies on a radius-2 circle (radian angles) all point their zombiebiting at
            // the one shared ceset object.
            Zombi("biting_zombi" + (i + 1), h.zombilerbitinganimasyon, 2 * MathF.Sin(i), 2 * MathF.Cos(i)).AddComponent<zombiebiting>().ceset = ceset;
        }

        // Each return point: the victim's walk-in, its camera, and the fleet waiting there with
        // the trigger that ends the mission.
        GameObject donusler = Nesne("donusler");
        for (int k = 0; k < 4; k++)
        {
            Vector3 p = donusYerleri[k];
            // The field suffix is empty for the first return point and 2, 3 or 4 after it, so k =
            // 1 fills insaninis2, insaninis2cam and insangidis2.
            string ek = k == 0 ? "" : (k + 1).ToString();
            h.donus[k] = Nesne("donus" + (k + 1), donusler, p.x, p.y, p.z).transform;
            Alan(h, "insaninis" + ek, Nesne("insaninis" + ek, donusler, p.x + 5, 0, p.z).transform);
            Alan(h, "insaninis" + ek + "cam", Nesne("insaninis" + ek + "cam", donusler, p.x, 5, p.z - 15).transform);
            Alan(h, "insangidis" + ek, Nesne("insangidis" + ek, donusler, p.x + 10, 0, p.z + 10).transform);
            // Each fleet is a root object at its return point, with a 30-unit trigger child 60
            // further along local z. For example, k = 1 puts the trigger at (400, 0, 60). The
            // fleet is deactivated after the trigger is built, so the trigger takes part in no
            // overlap check until the fleet is shown.
            GameObject filo = Nesne("kurtarma" + (k + 1) + "senaryo", null, p.x, p.y, p.z);
            GameObject filoTetik = Tetik("filo" + (k + 1), filo, 30);
            filoTetik.transform.localPosition = new Vector3(0, 0, 60);
            filoTetik.AddComponent<araculastidonus>();
            filo.SetActive(false);
            Alan(h, "kurtarma" + (k + 1) + "senaryo", filo);
        }
        // Only the first three return points get success and failure cameras at z-30 and z+30,
        // height 10, and a ship 80 along z with a propeller child.
        for (int k = 0; k < 3; k++)
        {
            Vector3 p = donusYerleri[k];
            Alan(h, "kurtarma" + (k + 1) + "basarilicam", Nesne("kurtarma" + (k + 1) + "basarilicam", donusler, p.x, 10, p.z - 30).transform);
            Alan(h, "kurtarma" + (k + 1) + "basarisizcam", Nesne("kurtarma" + (k + 1) + "basarisizcam", donusler, p.x, 10, p.z + 30).transform);
            GameObject gemi = Nesne("kurtarma" + (k + 1) + "animate", null, p.x, 0, p.z + 80);
            kurtarma2 gidis = gemi.AddComponent<kurtarma2>();
            gidis.speed = 10;
            gidis.yon = 1;
            Nesne("pervane" + (k + 1), gemi, 0, 5, 0).AddComponent<pervane>();
            Alan(h, "kurtarma" + (k + 1) + "animate", gemi);
        }
        // Reads kurtarma1animate back from the field that Alan set in the loop above, so this line
        // must come after that loop.
        h.anim2 = h.kurtarma1animate.AddComponent<Animator>();

        // The traffic light is at z = 100, with green, yellow and red lamps at heights 6, 7 and 8,
        // each carrying a Light.
        GameObject lamba = Nesne("kirmiziisik", null, 0, 0, 100);
        kirmiziisik trafik = lamba.AddComponent<kirmiziisik>();
        trafik.yesilisik = Nesne("yesilisik", lamba, 0, 6, 0);
        trafik.sariisik = Nesne("sariisik", lamba, 0, 7, 0);
        trafik.kirmizisik = Nesne("kirmizisik", lamba, 0, 8, 0);
        trafik.yesilisik.AddComponent<Light>();
        trafik.sariisik.AddComponent<Light>();
        trafik.kirmizisik.AddComponent<Light>();
        Nesne("isikkontrol", null, 0, 0, 100).AddComponent<isikkontrol>().player = araba.transform;
        // The search bounds are x from -100 to 100 and z from 50 to 150.
        isikarama arama = Nesne("isikarama", null, 50, 20, 50).AddComponent<isikarama>();
        arama.minxinput = -100;
        arama.maxxinput = 100;
        arama.minzinput = 50;
        arama.maxzinput = 150;
        Nesne("isiklaryonlenme", null, 30, 0, 30).AddComponent<isiklaryonlenme>();
        lll l = Nesne("lll").AddComponent<lll>();
        l.a = Nesne("a", l.gameObject);
        l.b = Nesne("b", l.gameObject);
        Nesne("aaa").AddComponent<aaa>();
        Nesne("hedefyanipson").AddComponent<hedefyanipson>();
        Nesne("zombiyanma").AddComponent<zombiyanma>().scriptharita = h;
    }
}
