/*
 * Drives scene 1 through the OyunTesti helpers. Each test sets any PlayerPrefs it needs, calls
 * Gorev, then advances time with Bekle or Engine.Frame, moves the car with Git, and reads results
 * from Harita, PlayerPrefs, visible objects and text labels. The static helpers build on each
 * other: GirisGecilsin picks a region and skips the intro, Varilsin adds the drive to the victim,
 * and KurbanAlinsin adds entering the zone light. Each test therefore starts from the furthest
 * stage it needs. Bolge and Donus are read from Harita's current indices, so they only mean
 * something after the region pick.
 */
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Scene 1, the mission: tutorial, region pick, success, failure and the pause menu.</summary>
public class GorevTestleri : OyunTesti
{
    /// <summary>
    /// Spawn point of the picked region, indexed by yakinsec. Before BolgeSecilsin it gives
    /// whatever index yakinsec holds at that moment.
    /// </summary>
    static Vector3 Bolge => Harita.bolgespawn[Harita.yakinsec].position;

    /// <summary>
    /// Return point indexed by donusrandom. The region test shows it is the return point nearest
    /// Bolge.
    /// </summary>
    static Vector3 Donus => Harita.donus[Harita.donusrandom].position;

    /// <summary>Every region gets the scenario, before the pick.</summary>
    static void Senaryo(int senaryo)
    {
        // Covers all 30 regions, the same count as the tekrareden keys. It must run before the
        // pick, because the pick hands the region's scenario to the victim's insan component.
        for (int i = 0; i < 30; i++)
        {
            Harita.bolgesenaryo[i] = senaryo;
        }
    }

    /// <summary>The pick, and the intro skipped.</summary>
    static void GirisGecilsin()
    {
        BolgeSecilsin();
        // The skip button is visible 0.6 s after the pick, as the intro test asserts, so clicking
        // it earlier would miss it.
        Bekle(0.6f);
        Komut("click skipbutton");
        Bekle(0.1f);
    }

    /// <summary>Within reach of the victim, and the arrival cutscene played to its end.</summary>
    static void Varilsin()
    {
        GirisGecilsin();
        // 60 units north of the spawn is inside the arrival radius for both scenarios: 85 for
        // scenario 0 and 120 for scenario 2, per the Varis theory.
        Git(Bolge + new Vector3(0, 0, 60));
        // Up to 700 frames at 60 fps, about 11.7 s, covers the roughly 9 s arrival cutscene before
        // uyarikontrol turns 1.
        for (int i = 0; i < 700 && Harita.uyarikontrol == 0; i++)
        {
            Engine.Frame(1f / 60);
        }
        Assert.Equal(1, Harita.uyarikontrol);
    }

    /// <summary>Into the zone light, and the 1.2 s hand-off over.</summary>
    static void KurbanAlinsin()
    {
        Varilsin();
        // 1.3 s outlasts the 1.2 s after which the light jumps to the return point.
        Git(Konum("bolgeisik"), 1.3f);
        Assert.Equal(Donus, Konum("bolgeisik"));
    }

    [Fact]
    public void Egitim_hedefi_dort_vurustan_sonra_ipucunu_gosterir_sonra_kurbana_ucus()
    {
        Gorev(0);
        Assert.True(Gorunur("hedeftutorial"));
        Assert.False(Gorunur("Controller_Buttons"));
        Assert.False(Bul("mobilecontrollerscript").GetComponent<RCC_UIDashboardDisplay>().enabled);
        bool yandi = false, sondu = false;
        // 60 frames is one second; the sprite must both show and hide within it, so it blinks.
        for (int i = 0; i < 60; i++)
        {
            Engine.Frame(1f / 60);
            yandi |= Gorunur("sprite");
            sondu |= !Gorunur("sprite");
        }
        Assert.True(yandi && sondu);
        Assert.InRange(Uzaklik(Konum("hedeftutorial"), Konum("araba")), 5, 15);
        // Ten idle seconds leave oyun at 0, so the tutorial target does not finish on its own.
        Bekle(10);
        Assert.Equal(0, Harita.oyun);

        // Setting vurussayisi to 4 is what ends the target stage and brings up the settings tip.
        Komut("set hedeftutorial denemeatisiscript vurussayisi 4");
        Bekle(1);
        Assert.True(Gorunur("settings") && Gorunur("tutorialsettingsparmak"));
        Bekle(5);
        // The tutorial pref moves 0 to 1 after the tip, then to 2 after the victim flight, checked
        // below.
        Assert.Equal(1, PlayerPrefs.GetInt("tutorial"));
        Assert.False(Gorunur("settings") || Gorunur("tutorialsettingsparmak") || Gorunur("hedeftutorial"));
        Assert.True(Gorunur("Controller_Buttons"));
        Assert.True(Bul("mobilecontrollerscript").GetComponent<RCC_UIDashboardDisplay>().enabled);

        GirisGecilsin();
        Assert.True(Gorunur("sahnecam") && Gorunur("sahnecamok"));
        Assert.False(Bul("maincam").GetComponent<Camera>().enabled);
        // Polls for up to 10 s in half-second steps until the flight ends.
        for (int i = 0; i < 20 && PlayerPrefs.GetInt("tutorial") == 1; i++)
        {
            Bekle(0.5f);
        }
        Assert.Equal(2, PlayerPrefs.GetInt("tutorial"));
        Assert.False(Gorunur("sahnecam"));
        Assert.True(Bul("maincam").GetComponent<Camera>().enabled);
    }

    [Fact]
    public void Bolge_5_10_sn_sonra_900_1400_arasindan_secilir_kurban_sure_ve_ok_hazirlanir()
    {
        Gorev();
        // At 4.5 s no region is picked yet and the arrow is hidden, matching the 5 to 10 s window.
        Bekle(4.5f);
        Assert.Equal(0, Harita.oyun);
        Assert.False(Gorunur("ok"));
        BolgeSecilsin();
        haritadagilim h = Harita;
        int b = h.yakinsec;
        float uzaklik = Uzaklik(Konum("araba"), Bolge);
        Assert.InRange(uzaklik, 900, 1400);
        Assert.Equal(h.bolgesenaryo[b], Bul("erkek").GetComponent<insan>().senaryo);
        Assert.InRange(Uzaklik(Konum("erkek"), h.bolgeinsan[b].position), 0, 3);
        Assert.Equal(h.bolgezombie[b].position, Konum("koloni"));
        Assert.InRange(Uzaklik(Konum("bolgeisik"), Bolge), 0, 8);
        // Outward budget is floor(distance / 20) + 100. For example, 1130 units gives 56 + 100 =
        // 156 s. The range allows up to 0.6 s of countdown already passed.
        float sure = Mathf.Floor(uzaklik / 20) + 100;
        Assert.InRange(h.zaman, sure - 0.6f, sure);
        Assert.Equal("Time:" + Mathf.Floor(h.zaman), Yazi("textmeshPro"));
        Assert.True(Gorunur("ok"));
        // The chosen return point must be the one nearest the region, compared by distance.
        float enYakin = h.donus.Min(d => Uzaklik(d.position, Bolge));
        Assert.Equal(enYakin, Uzaklik(Donus, Bolge));

        GirisGecilsin();
        Bekle(1);
        Vector3 yon = Konum("bolgeisik") - Konum("ok");
        // The arrow's forward must point at the light in the horizontal plane, within 1 degree.
        Assert.InRange(Vector3.Angle(Bul("ok").transform.forward, new Vector3(yon.x, 0, yon.z)), 0, 1);
        Assert.True(Bul("okmesh").GetComponent<MeshRenderer>().enabled);
    }

    [Fact]
    public void Yapilmis_bolge_secilmez()
    {
        Gorev();
        for (int i = 0; i < 30; i++)
        {
            // Marks every region done except region 2, so the pick has only one choice.
            PlayerPrefs.SetInt("tekrareden" + i, i == 2 ? 0 : 1);
        }
        BolgeSecilsin();
        Assert.Equal(2, Harita.yakinsec);
    }

    [Theory]
    [InlineData(0, 100, 110)]
    [InlineData(1, 75, 80)]
    [InlineData(2, 50, 55)]
    [InlineData(3, 35, 35)]
    [InlineData(4, 10, 24)]
    public void Sure_payi_gecis_sayisiyla_azalir(int gecis, int gidis, int donus)
    {
        // gecis must be saved before Gorev so the mission reads it. Each success raises gecis by
        // one, as the success test shows.
        PlayerPrefs.SetInt("gecis", gecis);
        Gorev();
        BolgeSecilsin();
        // Outward and return bonuses shrink as gecis grows. For example, gecis 2 at 1000 units
        // gives 50 + 50 = 100 s outward.
        float sure = Mathf.Floor(Uzaklik(Konum("araba"), Bolge) / 20) + gidis;
        Assert.InRange(Harita.zaman, sure - 0.6f, sure);
        Varilsin();
        // Checked right after arrival, before any countdown. The return budget uses the distance
        // to Donus.
        Assert.Equal(Mathf.Floor(Uzaklik(Konum("araba"), Donus) / 20) + donus, Harita.zaman);
    }

    [Fact]
    public void Giris_sahnesi_yerel_uyariyla_oynar_skip_ile_biter_sonra_sayac_isler()
    {
        // dil 3 selects the language whose intro prompt begins with the asserted words and whose
        // timer label starts with "Hora:".
        PlayerPrefs.SetInt("dil", 3);
        Gorev();
        BolgeSecilsin();
        Bekle(0.6f);
        Assert.StartsWith("Debes salvar", Yazi("textmeshPro2"));
        Assert.True(Gorunur("sahnecam") && Gorunur("skipbutton"));
        Assert.False(Gorunur("bolgeisik") || Gorunur("minicam"));
        // During the intro the car is kinematic and the timer is frozen.
        Assert.True(Bul("araba").GetComponent<Rigidbody>().isKinematic);
        float sure = Harita.zaman;
        Bekle(1);
        Assert.Equal(sure, Harita.zaman);

        Komut("click skipbutton");
        Bekle(1f / 60);
        Assert.False(Gorunur("sahnecam") || Gorunur("skipbutton"));
        Assert.True(Gorunur("bolgeisik") && Gorunur("minicam"));
        Assert.Equal("", Yazi("textmeshPro2"));
        Bekle(1);
        // After the skip, one second takes about one second off the timer, so the countdown is
        // running.
        Assert.InRange(Harita.zaman, sure - 1.1f, sure - 0.9f);
        Assert.Equal("Hora:" + Mathf.Floor(Harita.zaman), Yazi("textmeshPro"));

        // A direct skip call sets uyarizaman to 8 and kamerasure to 0.
        Harita.skip();
        Assert.Equal(8, Harita.uyarizaman);
        Assert.Equal(0, Harita.kamerasure);
    }

    [Fact]
    public void Giris_sahnesi_5_sn_surer()
    {
        Gorev();
        BolgeSecilsin();
        // The intro camera is still on at 4 s and gone by 5.5 s; the car is released with it.
        Bekle(4);
        Assert.True(Gorunur("sahnecam"));
        Bekle(1.5f);
        Assert.False(Gorunur("sahnecam"));
        Assert.False(Bul("araba").GetComponent<Rigidbody>().isKinematic);
    }

    [Fact]
    public void Yaklasirken_dolasan_grup_dogar_kurban_gizlenir_varista_sahne_ve_donus_suresi()
    {
        Gorev();
        Senaryo(0);
        GirisGecilsin();
        // Victim and colony stay hidden until the car is close.
        Assert.False(Gorunur("erkek") || Gorunur("koloni"));
        Vector3 yon = (Bolge - Konum("araba")).normalized;
        // At 800 units out along the straight line, the wandering group appears 120 units ahead in
        // z at height 4.
        Git(Bolge - yon * 800);
        Assert.True(Gorunur("zombilerdolasobje"));
        Vector3 araba = Konum("araba");
        Assert.InRange(Uzaklik(Konum("zombilerdolasobje"), new Vector3(araba.x, 4, araba.z + 120)), 0, 0.01f);
        // At 250 units out the victim and colony appear.
        Git(Bolge - yon * 250);
        Assert.True(Gorunur("erkek") && Gorunur("koloni"));

        // 84 units is just inside the scenario 0 radius of 85.
        Git(Bolge + new Vector3(0, 0, 84), 0.5f);
        Assert.Equal(1, Harita.yaklasti);
        Assert.StartsWith("You can shoot the zombies", Yazi("textmeshPro2"));
        Assert.False(Gorunur("zombilerdolasobje"));
        float sure = Harita.zaman;
        // During the arrival scene the timer is frozen; the text changes at 5 s and clears at
        // about 9 s.
        Bekle(5);
        Assert.StartsWith("After saving the victim", Yazi("textmeshPro2"));
        Assert.Equal(sure, Harita.zaman);
        Assert.True(Gorunur("kurtarma" + (Harita.donusrandom + 1) + "senaryo"));
        Bekle(4.1f);
        Assert.Equal("", Yazi("textmeshPro2"));
        // The outward time left at arrival is banked as ilkartanzaman.
        Assert.InRange(Harita.ilkartanzaman, sure, sure + 1);
        // The return budget for gecis 0 is floor(distance to Donus / 20) + 110.
        float donus = Mathf.Floor(Uzaklik(Konum("araba"), Donus) / 20) + 110;
        Assert.InRange(Harita.zaman, donus - 0.7f, donus);
        Assert.False(Bul("araba").GetComponent<Rigidbody>().isKinematic);
    }

    [Theory]
    [InlineData(0, 86, 0)]
    [InlineData(2, 119, 1)]
    public void Varis_85_birim_senaryo_2_de_120(int senaryo, float uzaklik, int varildi)
    {
        Gorev();
        Senaryo(senaryo);
        GirisGecilsin();
        // Scenario 0 at 86 units has not arrived; scenario 2 at 119 has. This pins the radii at 85
        // and 120.
        Git(Bolge + new Vector3(0, 0, uzaklik));
        Assert.Equal(varildi, Harita.yaklasti);
    }

    [Fact]
    public void Kurban_alinir_isik_donus_noktasina_gecer_uc_donus_dalgasi_sirayla_gelir()
    {
        Gorev();
        Varilsin();
        haritadagilim h = Harita;
        Git(Konum("bolgeisik"));
        Assert.Equal(1, h.donushazirla);
        // Entering the light scales it to (1.5, 1.3, 1.5) and starts the 1.2 s hand-off camera.
        Assert.Equal(Vector3.one + new Vector3(0.5f, 0.3f, 0.5f), Bul("bolgeisik").transform.localScale);
        Assert.True(Gorunur("sahnecam"));
        Bekle(1.2f);
        Assert.Equal(Donus, Konum("bolgeisik"));
        Assert.False(Gorunur("sahnecam"));

        // 320 units from the region toward the return point, the victim is gone and the first
        // return wave spawns ahead of the car.
        Git(Bolge + (Donus - Bolge).normalized * 320);
        Assert.False(Gorunur("erkek") || Gorunur("koloni"));
        Assert.True(Gorunur("zombilerdolasdonus"));
        Vector3 araba = Konum("araba");
        Assert.Equal(new Vector3(araba.x, 4, araba.z + 120), Konum("zombilerdolasdonus"));

        // Setting uzaklik to 301 on each wave script retires that wave and shows the next one.
        // After the third, donuskolonisira reads 10.
        h.zombidolasdonusscript.uzaklik = 301;
        Bekle(2f / 60);
        Assert.False(Gorunur("zombilerdolasdonus"));
        Assert.True(Gorunur("zombilerdolasdonus2"));
        h.zombidolas2donusscript.uzaklik = 301;
        Bekle(2f / 60);
        Assert.False(Gorunur("zombilerdolasdonus2"));
        Assert.True(Gorunur("zombilerdolasdonus3"));
        h.zombidolas3donusscript.uzaklik = 301;
        Bekle(1f / 60);
        Assert.False(Gorunur("zombilerdolasdonus3"));
        Assert.Equal(10, h.donuskolonisira);
    }

    [Fact]
    public void Donus_dalgasi_donus_noktasinin_275_yakininda_dogmaz()
    {
        Gorev();
        KurbanAlinsin();
        // 270 units from the return point is inside 275, so retiring wave one sets donusbasla to 3
        // without spawning wave two.
        Git(Donus + (Bolge - Donus).normalized * 270);
        Harita.zombidolasdonusscript.uzaklik = 301;
        Bekle(0.1f);
        Assert.Equal(3, Harita.donusbasla);
        Assert.False(Gorunur("zombilerdolasdonus2"));
    }

    [Fact]
    public void Donus_isigina_girince_tebrik_sonuc_ekrani_kayit_ve_13_sn_de_yeniden_yukleme()
    {
        Gorev();
        KurbanAlinsin();
        haritadagilim h = Harita;
        int bolge = h.yakinsec;
        // One frame at the return point sets basarili to 1.
        Git(Donus, 1f / 60);
        Assert.Equal(1, h.basarili);
        Assert.True(Gorunur("erkek") && Gorunur("sahnecam"));
        Bekle(5);
        Assert.Equal("Congratulations.You saved the victim", Yazi("textmeshPro2"));
        // The fleet index is donusrandom + 1 capped at 3, so return points past the third share
        // fleet 3.
        Assert.True(Gorunur("kurtarma" + System.Math.Min(h.donusrandom + 1, 3) + "animate"));
        Bekle(3);
        Assert.True(Gorunur("basarilisonucekrani"));
        float toplam = h.ilkartanzaman + h.ikinciartanzaman + h.killcount;
        // Payout is the sum of both time bonuses and kills, times 27, clamped to 400–2000. For
        // example, 5 + 4.2 + 0 gives 248.4, which rises to 400.
        int kazanc = (int)System.Math.Clamp(toplam * 27, 400, 2000);
        Assert.Equal("Time1: +" + h.ilkartanzaman, Yazi("time1artantext"));
        Assert.Equal("Time2: +" + h.ikinciartanzaman, Yazi("time2artantext"));
        Assert.Equal("Kill =" + h.killcount, Yazi("killsayisitext"));
        Assert.Equal(kazanc.ToString(), Yazi("kazancmiktartext"));
        Assert.Equal(kazanc, PlayerPrefs.GetInt("money"));
        // Success raises gecis and tekraretmesayi by one and marks the region done.
        Assert.Equal(1, PlayerPrefs.GetInt("gecis"));
        Assert.Equal(1, PlayerPrefs.GetInt("tekraretmesayi"));
        Assert.Equal(1, PlayerPrefs.GetInt("tekrareden" + bolge));
        GameObject eski = Bul("obje");
        // The scene reloads between 12.5 and 13.5 s after success. The scene stays 1 and money
        // survives the reload.
        Bekle(4.5f);
        Assert.Same(eski, Bul("obje"));
        Bekle(1);
        Assert.NotSame(eski, Bul("obje"));
        Assert.Equal(1, Sahne);
        Assert.Equal(kazanc, PlayerPrefs.GetInt("money"));
    }

    [Fact]
    public void Filonun_tetikleyicisi_de_basari_sayar()
    {
        Gorev();
        KurbanAlinsin();
        // Entering the fleet object for the current return point also counts as success.
        Git(Konum("filo" + (Harita.donusrandom + 1)), 1f / 60);
        Assert.Equal(1, Harita.basarili);
    }

    [Theory]
    [InlineData(5, 4.2f, 0, 400, "biryildiz")]
    [InlineData(24, 29.5f, 6, 1620, "ikiyildiz")]
    [InlineData(50, 30, 0, 2000, "ucyildiz")]
    public void Kazanc_400_2000_arasina_kirpilir_yildiz_toplama_gore(float ilk, float kalan, int olen, int kazanc, string yildiz)
    {
        Gorev();
        BolgeSecilsin();
        haritadagilim h = Harita;
        // Setting the bonus inputs, kamerasure 8 and basarili 1 directly skips the cutscenes, so
        // one frame shows the results. zaman here is the time left, which becomes the second
        // bonus.
        h.ilkartanzaman = ilk;
        h.zaman = kalan;
        h.killcount = olen;
        h.kamerasure = 8;
        h.basarili = 1;
        Bekle(1f / 60);
        Assert.Equal(kazanc.ToString(), Yazi("kazancmiktartext"));
        Assert.Equal(kazanc, PlayerPrefs.GetInt("money"));
        // Exactly one star object is visible, and which one depends on the total. For example, 50
        // + 30 + 0 gives 80 × 27 = 2160, which is clipped to 2000 with three stars.
        Assert.Equal(new[] { yildiz }, new[] { "biryildiz", "ikiyildiz", "ucyildiz" }.Where(Gorunur));
    }

    [Fact]
    public void Gidiste_gec_kalinca_isirma_sahnesi_reklam_ve_5_sn_sonra_yeniden_yukleme()
    {
        Gorev();
        GirisGecilsin();
        // With 0.5 s left, 0.6 s later the outward timer has expired.
        Komut("set obje haritadagilim zaman 0.5");
        Bekle(0.6f);
        Assert.Equal("           You are late...", Yazi("textmeshPro2"));
        Assert.Equal("", Yazi("textmeshPro"));
        Assert.True(Gorunur("zombilerbitinganimasyon"));
        Assert.Equal(Konum("bolgeisik"), Konum("zombilerbitinganimasyon"));
        Assert.False(Gorunur("erkek") || Gorunur("bolgeisik"));
        // On failure the colony moves to the fixed point (110, 0, 100) and the bite animation
        // plays at the light.
        Assert.Equal(new Vector3(110, 0, 100), Konum("koloni"));
        Assert.Contains("Analytics: Yanma1once", log.ToString());
        GameObject eski = Bul("obje");
        // Within 5.2 s the scene reloads.
        Bekle(5.2f);
        Assert.NotSame(eski, Bul("obje"));
        // The interstitial is loaded, then shown and destroyed on failure, then loaded again.
        Assert.Equal(new[] { "InterstitialAd.LoadAd", "InterstitialAd.Show", "InterstitialAd.Destroy", "InterstitialAd.LoadAd" },
            MobileAds.requests.Where(r => r.StartsWith("Interstitial")).Select(r => r.Split(' ')[0]));
    }

    [Fact]
    public void Donuste_gec_kalinca_filo_gider_ve_sure_minus_4te_yeniden_yukleme()
    {
        Gorev();
        KurbanAlinsin();
        // From 0.5 s, the reload comes when zaman reaches -4. That takes 4.5 s, so it falls
        // between the checks at 4.3 and 4.6 s.
        Harita.zaman = 0.5f;
        Bekle(0.6f);
        Assert.Equal("           You are late.Fleet is gone.", Yazi("textmeshPro2"));
        int filo = System.Math.Min(Harita.donusrandom + 1, 3);
        Assert.True(Gorunur("kurtarma" + filo + "animate"));
        Assert.Equal(Konum("kurtarma" + filo + "basarisizcam"), Konum("sahnecam"));
        GameObject eski = Bul("obje");
        Bekle(3.7f);
        Assert.Same(eski, Bul("obje"));
        Bekle(0.3f);
        Assert.NotSame(eski, Bul("obje"));
        Assert.Equal(1, MobileAds.requests.Count(r => r.StartsWith("InterstitialAd.Show")));
        Assert.Equal(1, MobileAds.requests.Count(r => r.StartsWith("InterstitialAd.Destroy")));
    }

    [Fact]
    public void Yuklenmemis_gecis_reklami_gosterilmez()
    {
        Gorev();
        admobreklam reklam = Bul("obje").GetComponent<admobreklam>();
        // After the ad is destroyed, GameOver must not try to show it.
        reklam.DestoyInterstatial();
        reklam.GameOver();
        Assert.DoesNotContain(MobileAds.requests, r => r.StartsWith("InterstitialAd.Show"));
    }

    [Theory]
    [InlineData(15, 0)]
    [InlineData(14, 1)]
    public void Bolge_gecmisi_15_basaridan_sonra_sifirlanir(int basari, int kalan)
    {
        PlayerPrefs.SetInt("tekraretmesayi", basari);
        // Marks regions 29 down to 30 - basari. With 14 successes that is 29 through 16, so both
        // checked keys are set.
        for (int i = 0; i < basari; i++)
        {
            PlayerPrefs.SetInt("tekrareden" + (29 - i), 1);
        }
        Gorev();
        // At 15 successes the region flags and the counter reset on mission start; at 14 they
        // stay.
        Assert.Equal(kalan, PlayerPrefs.GetInt("tekrareden29"));
        Assert.Equal(kalan, PlayerPrefs.GetInt("tekrareden16"));
        Assert.Equal(kalan == 0 ? 0 : basari, PlayerPrefs.GetInt("tekraretmesayi"));
    }

    [Fact]
    public void Duraklat_devam_yeniden_baslat_ana_menu()
    {
        Gorev();
        Komut("click pausee");
        // Pausing stops time and audio, and the mission clock oyunbaslangic does not move.
        Assert.Equal(0, Time.timeScale);
        Assert.True(AudioListener.pause);
        Assert.True(Gorunur("settings") && Gorunur("resumee"));
        Assert.False(Gorunur("pausee"));
        float sayac = Harita.oyunbaslangic;
        Bekle(1);
        Assert.Equal(sayac, Harita.oyunbaslangic);
        Komut("click resumee");
        Assert.Equal(1, Time.timeScale);
        Assert.False(AudioListener.pause || Gorunur("settings") || Gorunur("resumee"));
        Assert.True(Gorunur("pausee"));

        Komut("click pausee");
        GameObject eski = Bul("obje");
        Komut("click restart");
        // Restart and main menu restore timeScale and audio before loading, so the next scene does
        // not start frozen.
        Assert.Equal(1, Time.timeScale);
        Assert.False(AudioListener.pause);
        Bekle(0.1f);
        Assert.NotSame(eski, Bul("obje"));
        Assert.Equal(1, Sahne);

        Bekle(0.2f);
        Komut("click pausee");
        Komut("click mainmenu");
        Assert.Equal(1, Time.timeScale);
        Assert.False(AudioListener.pause);
        Bekle(0.1f);
        Assert.Equal(0, Sahne);
    }

    [Fact]
    public void Gorevde_ayarlar_yuklenir_secilenler_kaydedilir_ve_uygulanir()
    {
        PlayerPrefs.SetInt("dil", 2);
        PlayerPrefs.SetInt("kontrol", 1);
        PlayerPrefs.SetInt("kalite", 2);
        Gorev();
        // Saved kontrol 1 maps to Gyro and kalite 2 to quality level 2; dil 2 sets the kill
        // label's language.
        Assert.Equal(RCC_Settings.MobileController.Gyro, RCC_Settings.selected);
        Assert.Equal(2, QualitySettings.GetQualityLevel());
        Assert.Equal("Tuer:0", Yazi("killobje"));
        Komut("click pausee");
        Assert.Equal("CONTINUER", Yazi("resumetext"));
        Assert.Equal(1, Bul("kontroller").GetComponent<Dropdown>().value);
        // Each selection is saved and applied at once: labels change language, and the controller
        // and quality level switch.
        Komut("select diller 1");
        Komut("select kontroller 3");
        Komut("select kalite 0");
        Assert.Equal(1, PlayerPrefs.GetInt("dil"));
        Assert.Equal("DEVAM ET", Yazi("resumetext"));
        Assert.Equal("Tekrar Başlat", Yazi("restarttext"));
        Assert.Equal(3, PlayerPrefs.GetInt("kontrol"));
        Assert.Equal(RCC_Settings.MobileController.Joystick, RCC_Settings.selected);
        Assert.Equal(0, PlayerPrefs.GetInt("kalite"));
        Assert.Equal(0, QualitySettings.GetQualityLevel());
    }
}
