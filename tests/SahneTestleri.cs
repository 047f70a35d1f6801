/*
 * Runs scene 1 through the base class helpers and checks what its scripts do to zombies, the
 * victim, lights, camera and props. Each test starts a run with Gorev or Senaryolu, advances time
 * with Bekle or single Engine.Frame steps, moves the car with Git, and changes script fields
 * directly or through Komut lines. It then reads Animator booleans, NavMeshAgent destinations,
 * component flags, positions and the captured log.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.AI;
using Xunit;

/// <summary>Scene 1's zombies, victim, lights and props.</summary>
public class SahneTestleri : OyunTesti
{
    static bool Bool(string ad, string deger) => Bul(ad).GetComponent<Animator>().GetBool(deger);

    /// <summary>
    /// Writes all 30 scenario slots before the region pick, so the scenario holds whichever region
    /// is chosen; the returned yakinsec is the picked region index, later used to index bolgespawn.
    /// </summary>
    static int Senaryolu(int senaryo)
    {
        Gorev();
        for (int i = 0; i < 30; i++)
        {
            Harita.bolgesenaryo[i] = senaryo;
        }
        BolgeSecilsin();
        return Harita.yakinsec;
    }

    [Fact]
    public void Zombi_saglik_sifirda_duser_olum_sesi_kopyalanir_ve_bir_kez_sayilir()
    {
        Senaryolu(0);
        // Health 0 must, within 0.1 s, make the zombie fall, disable its agent and collider, mute
        // its own AudioSource, enable a cloned death sound and show one kill.
        Komut("set senaryo_zombi1 zombieatak health 0");
        Bekle(0.1f);
        GameObject zombi = Bul("senaryo_zombi1");
        Assert.True(Bool("senaryo_zombi1", "isFalling"));
        Assert.False(Bool("senaryo_zombi1", "isWalking"));
        Assert.False(zombi.GetComponent<NavMeshAgent>().enabled || zombi.GetComponent<BoxCollider>().enabled);
        Assert.Equal(0, zombi.GetComponent<AudioSource>().volume);
        GameObject ses = Bul("zombieolumsesi(Clone)");
        Assert.True(ses.GetComponent<AudioSource>().enabled);
        Assert.Equal("Kill:1", Yazi("killobje"));
        // After 2.5 s the clone is gone and killcount is still 1, so later frames do not count the
        // dead zombie again.
        Bekle(2.5f);
        Assert.Null(Bul("zombieolumsesi(Clone)"));
        Assert.Equal(1, Harita.killcount);
        Assert.InRange(zombi.transform.position.y, 2.2f, 2.3f);
        // At 40 units a live zombie starts walking (next test); here the log check shows the dead
        // one makes no call that logs an inactive NavMeshAgent message.
        Git(zombi.transform.position + new Vector3(0, 0, -40));
        Assert.DoesNotContain("inactive NavMeshAgent", log.ToString());
    }

    [Fact]
    public void Araba_zombiye_carpinca_zombi_olur()
    {
        Senaryolu(0);
        // Putting the car on the zombie's position counts as a hit; the second zombie's carp
        // staying 0 shows only the touched one reacts.
        Git(Konum("senaryo_zombi1"));
        Assert.Equal(1, Bul("senaryo_zombi1").GetComponent<carpisma>().carp);
        Assert.True(Bool("senaryo_zombi1", "isFalling"));
        Assert.Equal(1, Harita.killcount);
        Assert.Equal(0, Bul("senaryo_zombi2").GetComponent<carpisma>().carp);
    }

    [Fact]
    public void Zombi_55_icinde_arabanin_yanina_yurur_yaninda_saldirir_vurulunca_irkilir_uzakta_bekler()
    {
        Senaryolu(0);
        GameObject zombi = Bul("senaryo_zombi1");
        Git(zombi.transform.position + new Vector3(0, 0, -40));
        Assert.True(Bool("senaryo_zombi1", "isWalking"));
        Assert.Equal(Konum("bolge1"), zombi.GetComponent<NavMeshAgent>().destination);
        // After 6 s the zombie stands about 3 units from the car, attacking and no longer walking.
        Bekle(6);
        Assert.InRange(Uzaklik(zombi.transform.position, Konum("araba")), 2.9f, 3.1f);
        Assert.True(Bool("senaryo_zombi1", "isAttacking") || Bool("senaryo_zombi1", "isAttacking2"));
        Assert.False(Bool("senaryo_zombi1", "isWalking"));

        // One frame at 1/60 s after vurulma is set, zombiehasar is on and both attack flags are
        // off; 0.3 s later vurulma is back to 0.
        zombi.GetComponent<zombieatak>().vurulma = 1;
        Bekle(1f / 60);
        Assert.True(Bool("senaryo_zombi1", "zombiehasar"));
        Assert.False(Bool("senaryo_zombi1", "isAttacking") || Bool("senaryo_zombi1", "isAttacking2"));
        Bekle(0.3f);
        Assert.Equal(0, zombi.GetComponent<zombieatak>().vurulma);

        // At 500 units the zombie idles and its destination is one of Harita.hedefler.
        Git(Konum("araba") + new Vector3(0, 0, 500));
        Assert.True(Bool("senaryo_zombi1", "isIdle"));
        Assert.Contains(Harita.hedefler, h => h.position.Equals(zombi.GetComponent<NavMeshAgent>().destination));
    }

    [Fact]
    public void Senaryo_2_de_uzaktaki_zombi_kosu_hedefine_yurur()
    {
        Senaryolu(2);
        Bekle(0.5f);
        Assert.True(Bool("senaryo_zombi1", "isWalking"));
        Assert.Equal(Konum("kosuhedef"), Bul("senaryo_zombi1").GetComponent<NavMeshAgent>().destination);
    }

    [Fact]
    public void Isiran_zombi_araba_yakinsa_yurur_uzaksa_cesedi_isirir()
    {
        Senaryolu(0);
        Bekle(0.6f);
        Komut("click skipbutton");
        // With the skip click and zaman at 0.1, the biting zombie is active within 0.3 s, biting,
        // with ceset as its destination.
        Harita.zaman = 0.1f;
        Bekle(0.3f);
        GameObject zombi = Bul("biting_zombi1");
        Assert.True(zombi.activeInHierarchy);
        Assert.True(Bool("biting_zombi1", "biting"));
        Assert.False(Bool("biting_zombi1", "walking"));
        Assert.Equal(Konum("ceset"), zombi.GetComponent<NavMeshAgent>().destination);
        // Moving the car 20 units along z switches it to walking towards one of bolge1 to bolge12.
        Git(zombi.transform.position + new Vector3(0, 0, 20));
        Assert.True(Bool("biting_zombi1", "walking"));
        Assert.False(Bool("biting_zombi1", "biting"));
        Assert.Contains(Enumerable.Range(1, 12), i => Konum("bolge" + i).Equals(zombi.GetComponent<NavMeshAgent>().destination));
    }

    [Fact]
    public void Zombi_gruplari_rastgele_alt_kume_ve_2_sn_de_bir_ortalama_uzaklik()
    {
        Senaryolu(0);
        zombisenaryo senaryo = Harita.zombiparentscript;
        // Steps single frames until uzaklik is first set, at most 200 frames (about 3.3 s at 60
        // fps).
        for (int i = 0; i < 200 && senaryo.uzaklik == 0; i++)
        {
            Engine.Frame(1f / 60);
        }
        // Divides by 12, so the group must hold 12 zombies for this mean to land within 0.2 of
        // ortalama.
        Vector3 ortalama = senaryo.zombiler.Aggregate(Vector3.zero, (t, z) => t + z.position) / 12;
        Assert.InRange(Uzaklik(ortalama, senaryo.ortalama), 0, 0.2f);
        Assert.InRange(senaryo.uzaklik - Uzaklik(Konum("araba"), senaryo.ortalama), -0.01f, 0.01f);

        Bekle(0.6f);
        Komut("click skipbutton");
        // 800 units from the spawn point, dolas must have started and hold at least one inactive
        // and one active zombie.
        Git(Harita.bolgespawn[Harita.yakinsec].position + new Vector3(0, 0, 800));
        zombilerdolas dolas = Harita.zombidolasscript;
        Assert.Equal(1, dolas.baslatsenaryo);
        Assert.Contains(dolas.zombiler, z => !z.activeSelf);
        Assert.Contains(dolas.zombiler, z => z.activeSelf);
        for (int i = 0; i < 200 && dolas.uzaklik == 0; i++)
        {
            Engine.Frame(1f / 60);
        }
        // Compares dolas.ortalama against every object FindGameObjectsWithTag returns, scenario
        // zombies included.
        GameObject[] hepsi = GameObject.FindGameObjectsWithTag("zombie");
        Vector3 hepsininOrtalamasi = hepsi.Aggregate(Vector3.zero, (t, z) => t + z.transform.position) / hepsi.Length;
        Assert.InRange(Uzaklik(hepsininOrtalamasi, dolas.ortalama), 0, 0.2f);
    }

    [Theory]
    [InlineData(0, "isCrying")]
    [InlineData(1, "isHanging")]
    [InlineData(2, "isRun")]
    [InlineData(3, "isWaving")]
    public void Kurban_giriste_senaryosunun_canlandirmasini_oynar(int senaryo, string canlandirma)
    {
        Senaryolu(senaryo);
        Bekle(0.2f);
        string[] hepsi = { "isCrying", "isHanging", "isWaving", "isRun" };
        // Exactly one of the four booleans may be true, the one paired with the scenario.
        Assert.Equal(new[] { canlandirma }, hepsi.Where(b => Bool("erkek", b)));
        // The victim's agent is enabled only in scenario 2.
        Assert.Equal(senaryo == 2, Bul("erkek").GetComponent<NavMeshAgent>().enabled);
    }

    [Fact]
    public void Kurban_senaryo_0_da_el_sallar_ve_arabaya_doner_senaryo_2_de_isikla_kacar()
    {
        int bolge = Senaryolu(0);
        Bekle(0.6f);
        Komut("click skipbutton");
        Git(Harita.bolgespawn[bolge].position + new Vector3(0, 0, 200), 1);
        Assert.True(Bool("erkek", "isWaving"));
        Vector3 yon = Konum("araba") - Konum("erkek");
        // The direction's y is zeroed, so facing is checked on the horizontal plane only, to
        // within 1 degree.
        Assert.InRange(Vector3.Angle(Bul("erkek").transform.forward, new Vector3(yon.x, 0, yon.z)), 0, 1);

        // A second run in the same test; after 1 s the victim has moved 3 to 4 units and stands
        // within 0.1 of bolgeisik, the picked region's bolgehedeflerasil entry.
        Senaryolu(2);
        Vector3 once = Konum("erkek");
        Bekle(1);
        Assert.InRange(Uzaklik(once, Konum("erkek")), 3, 4);
        Assert.InRange(Uzaklik(Konum("erkek"), Konum("bolgeisik")), 0, 0.1f);
        Assert.Equal(Konum("bolgeisik"), Harita.bolgehedeflerasil[Harita.yakinsec].transform.position);
    }

    [Fact]
    public void Trafik_isigi_180_icinde_yesil_sari_kirmizi_doner_otesinde_soner()
    {
        Gorev();
        // Single throws unless exactly one of the three lights is enabled, so every frame also
        // checks that no two are lit.
        string Yanan() => new[] { "yesilisik", "sariisik", "kirmizisik" }.Single(a => Bul(a).GetComponent<Light>().enabled);
        Bekle(0.31f);
        string once = Yanan();
        int degisim = 0;
        // 120 frames at 1/60 s is 2 s; each change must go green to yellow to red to green, 6 or 7
        // times in all.
        for (int i = 0; i < 120; i++)
        {
            Engine.Frame(1f / 60);
            string simdi = Yanan();
            if (simdi != once)
            {
                Assert.Equal(once == "yesilisik" ? "sariisik" : once == "sariisik" ? "kirmizisik" : "yesilisik", simdi);
                degisim++;
            }
            once = simdi;
        }
        Assert.InRange(degisim, 6, 7);
        int sayac = Bul("kirmiziisik").GetComponent<kirmiziisik>().isiksayac;
        // At z 290 all three lights go off within 0.65 s and isiksayac stops advancing.
        Git(new Vector3(0, 0, 290), 0.65f);
        Assert.All(new[] { "yesilisik", "sariisik", "kirmizisik" }, a => Assert.False(Bul(a).GetComponent<Light>().enabled));
        Assert.Equal(sayac, Bul("kirmiziisik").GetComponent<kirmiziisik>().isiksayac);
    }

    [Fact]
    public void Fren_lambasi_fren_basiliyken_yanar()
    {
        Gorev();
        Bekle(0.3f);
        // Before any input the log must not mention frenisik.
        Assert.DoesNotContain("frenisik", log.ToString());
        // Handbrake and Brake each show arkafarlar within one frame; releasing the handbrake hides
        // it again.
        Komut("set Handbrake RCC_UIController pressing true");
        Bekle(1f / 60);
        Assert.True(Gorunur("arkafarlar"));
        Komut("set Handbrake RCC_UIController pressing false");
        Bekle(1f / 60);
        Assert.False(Gorunur("arkafarlar"));
        Komut("set Brake RCC_UIController pressing true");
        Bekle(1f / 60);
        Assert.True(Gorunur("arkafarlar"));
    }

    [Fact]
    public void Sahne_nesneleri_yerlesir_doner_ve_izler()
    {
        Gorev();
        // The car starts exactly on one of konum1 to konum20.
        Assert.Contains(Enumerable.Range(1, 20), i => Konum("konum" + i).Equals(Konum("araba")));
        Assert.False(Bul("araba").GetComponent<Rigidbody>().isKinematic);
        // The camera keeps the exact offset from the car after the car is moved.
        Vector3 aralik = Konum("maincam") - Konum("araba");
        Git(new Vector3(100, 0, 200));
        Assert.Equal(new Vector3(100, 0, 200) + aralik, Konum("maincam"));
        Assert.Equal(0, Bul("isiklaryonlenme").GetComponent<isiklaryonlenme>().yonel);
        Git(new Vector3(20, 0, 20));
        Assert.Equal(1, Bul("isiklaryonlenme").GetComponent<isiklaryonlenme>().yonel);

        Assert.Equal(new Vector3(0, 0, 30), Konum("aaa"));
        lll l = Bul("lll").GetComponent<lll>();
        Bekle(1);
        Assert.Equal(l.a.transform.localPosition + new Vector3(-2, 0, 4), l.b.transform.localPosition);
        // hiz follows a triangle over the whole seconds of saniye modulo 90, peaking at 4 at 45;
        // for saniye 60.7: 60, above 45 so 30, 30/45 times 4 is about 2.67.
        float derece = Mathf.Floor(l.saniye) % 90;
        Assert.Equal(4 * ((derece > 45 ? 90 - derece : derece) / 45f), l.hiz);

        isikarama arama = Bul("isikarama").GetComponent<isikarama>();
        Assert.InRange(arama.minx, -100, 100);
        Assert.InRange(arama.minz, -150, -50);
        Assert.NotEqual(Quaternion.identity, Bul("isikarama").transform.rotation);

        // The object is activated by hand; in 1 s it must move 10 units along z.
        GameObject gemi = Bul("kurtarma1animate");
        gemi.SetActive(true);
        Vector3 once = gemi.transform.position;
        float pervane = Bul("pervane1").transform.eulerAngles.z;
        Bekle(1);
        Assert.InRange(Uzaklik(once + new Vector3(0, 0, 10), gemi.transform.position), 0, 0.01f);
        // Adding 360 before the modulo keeps the turn positive across the wrap: 350 to 280 gives
        // 290.
        Assert.InRange((Bul("pervane1").transform.eulerAngles.z - pervane + 360) % 360, 270, 290);
    }

    [Fact]
    public void Zombiyanma_sahne_yukler()
    {
        Gorev();
        // Load_Level(0) must reach scene 0, with the menu object present, within 0.1 s.
        Bul("zombiyanma").GetComponent<zombiyanma>().Load_Level(0);
        Bekle(0.1f);
        Assert.Equal(0, Sahne);
        Assert.NotNull(Bul("menu"));
    }
}
