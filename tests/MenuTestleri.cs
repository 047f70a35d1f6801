/*
 * Checks the main menu of scene 0. Each test opens it with Ac after seeding PlayerPrefs, so the
 * menu reads them on open. Clicks and selections go through Komut. Results are read from visible
 * objects, labels, PlayerPrefs, RCC_Settings, QualitySettings and the MobileAds request list. The
 * static switches IAPButton.paid and Monetization.nextShowResult are set before the click they
 * should affect.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.Monetization;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

/// <summary>Scene 0, the main menu: settings, garage, store and ads.</summary>
public class MenuTestleri : OyunTesti
{
    [Fact]
    public void Menu_kayitli_ayarlarla_acilir()
    {
        PlayerPrefs.SetInt("dil", 1);
        PlayerPrefs.SetInt("kontrol", 2);
        PlayerPrefs.SetInt("kalite", 3);
        PlayerPrefs.SetInt("ses", 1);
        PlayerPrefs.SetInt("money", 1500);
        // arac 2 shows arac3: the saved index counts from 0 while the object names count from 1.
        PlayerPrefs.SetInt("arac", 2);
        Ac();
        Assert.Equal(1, Bul("diller").GetComponent<Dropdown>().value);
        Assert.Equal(2, Bul("kontroller").GetComponent<Dropdown>().value);
        Assert.Equal(3, Bul("kalite").GetComponent<Dropdown>().value);
        Assert.Equal(RCC_Settings.MobileController.SteeringWheel, RCC_Settings.selected);
        Assert.Equal(3, QualitySettings.GetQualityLevel());
        // ses 1 gives volume 0; with no ses key, the next test gets volume 1.
        Assert.Equal(0, Bul("menu").GetComponent<AudioSource>().volume);
        Assert.Equal("OYNA", Yazi("anamenu1text"));
        Assert.Equal("1500", Yazi("moneyobject"));
        Assert.True(Gorunur("arac3"));
        Assert.False(Gorunur("arac1"));
        Assert.True(Gorunur("anamenu"));
        Assert.False(Gorunur("garage") || Gorunur("store") || Gorunur("settings") || Gorunur("loadekran") || Gorunur("backmenu"));
    }

    [Theory]
    [InlineData(0, "PLAY", "SETTINGS", "Earn Free Coins")]
    [InlineData(1, "OYNA", "AYARLAR", "Coin Kazan")]
    [InlineData(2, "JOUER", "REGLAGES", "Gagnez Coin Gratuit")]
    [InlineData(3, "JUGAR", "AJUSTES", "Ganar Coin Gratis")]
    [InlineData(7, "", "", "")]
    public void Etiketler_kayitli_dilde_bilinmeyen_dil_hicbirini_yazmaz(int dil, string oyna, string ayarlar, string reklam)
    {
        PlayerPrefs.SetInt("dil", dil);
        Ac();
        Assert.Equal(oyna, Yazi("anamenu1text"));
        Assert.Equal(ayarlar, Yazi("anamenu4text"));
        Assert.Equal(reklam, Yazi("reklam1text"));
    }

    [Fact]
    public void Ses_kaydi_yoksa_tam_ses()
    {
        Ac();
        Assert.Equal(1, Bul("menu").GetComponent<AudioSource>().volume);
    }

    [Fact]
    public void Oyna_yukleme_ekranini_gosterir_ve_sahne_1_i_yukler()
    {
        PlayerPrefs.SetInt("dil", 1);
        Ac();
        Komut("click playbutton");
        Assert.False(Gorunur("anamenu"));
        Assert.True(Gorunur("loadekran"));
        // Load progress starts at 0 and reads 33 after one frame. Komut returns its output, which
        // reports the scene load.
        Assert.Equal("Yükleniyor = %0", Yazi("loadobject"));
        Bekle(1f / 60);
        Assert.Equal("Yükleniyor = %33", Yazi("loadobject"));
        Assert.Equal(0, Sahne);
        Assert.Contains("scene 1 loaded", Komut("wait 0.1"));
        Assert.Equal(1, Sahne);
        Assert.NotNull(Bul("obje"));
    }

    [Fact]
    public void Garaj_bes_araci_kilit_fiyat_ve_ozellikleriyle_gezer()
    {
        Ac();
        Komut("click garagebutton");
        Assert.True(Gorunur("garage") && Gorunur("backmenu") && Gorunur("arac1"));
        // The left arrow is hidden on the first car and the right arrow on the fifth; clicking a
        // hidden button reports an error.
        Assert.False(Gorunur("sol"));
        Assert.Equal("PRICE:0", Yazi("pricetext"));
        Assert.True(Gorunur("selectbutton"));
        Assert.False(Gorunur("buybutton") || Gorunur("locked"));
        Komut("click sag");
        Komut("click sag");
        // The third car is locked at price 20000 and shows its nitro.
        Assert.True(Gorunur("arac3") && Gorunur("nitro") && Gorunur("locked") && Gorunur("buybutton"));
        Assert.False(Gorunur("arac1") || Gorunur("selectbutton"));
        Assert.Equal("PRICE:20000", Yazi("pricetext"));
        Assert.Equal("Speed:235", Yazi("speedtext"));
        Komut("click sag");
        Komut("click sag");
        Assert.True(Gorunur("arac5"));
        Assert.False(Gorunur("sag"));
        Assert.Equal("no button on screen named sag\n", Komut("click sag").Replace("\r", ""));
        Assert.Equal("Torque:7000", Yazi("torktext"));
        Komut("click backmenu");
        // Back shows the saved car again, but reopening the garage resumes at the car last
        // browsed.
        Assert.True(Gorunur("anamenu") && Gorunur("arac1"));
        Assert.False(Gorunur("arac5"));
        Komut("click garagebutton");
        Assert.True(Gorunur("arac5"));
    }

    [Theory]
    [InlineData(1, "FİYAT:0", "Tork:2500")]
    [InlineData(2, "PRIX:0", "Torque:2500")]
    [InlineData(3, "PRECIO:0", "Torque:2500")]
    public void Ilk_aracin_fiyati_ve_torku_her_dilde_ayni(int dil, string fiyat, string tork)
    {
        PlayerPrefs.SetInt("dil", dil);
        Ac();
        Komut("click garagebutton");
        Assert.Equal(fiyat, Yazi("pricetext"));
        Assert.Equal(tork, Yazi("torktext"));
    }

    [Theory]
    [InlineData(9999, false)]
    [InlineData(10000, true)]
    public void Satin_alma_yeterli_coinle_olur_azla_hicbir_sey_degismez(int coin, bool alinir)
    {
        PlayerPrefs.SetInt("money", coin);
        Ac();
        Komut("click garagebutton");
        Komut("click sag");
        Komut("click buybutton");
        Assert.Equal(alinir ? 1 : 0, PlayerPrefs.GetInt("arac1buyed"));
        Assert.Equal(alinir ? 0 : coin, PlayerPrefs.GetInt("money"));
        Assert.Equal((alinir ? 0 : coin).ToString(), Yazi("moneyobject"));
        Assert.Equal(!alinir, Gorunur("locked"));
        Assert.Equal(alinir, Gorunur("selectbutton"));
        Assert.Equal(!alinir, Gorunur("buybutton"));
    }

    [Fact]
    public void Secilen_arac_kaydedilir_ve_menude_gosterilir()
    {
        PlayerPrefs.SetInt("arac3buyed", 1);
        Ac();
        Komut("click garagebutton");
        // Three right clicks reach index 3, the fourth car, already owned via arac3buyed, so
        // selecting saves arac 3.
        for (int i = 0; i < 3; i++)
        {
            Komut("click sag");
        }
        Assert.False(Gorunur("buybutton"));
        Komut("click selectbutton");
        Assert.Equal(3, PlayerPrefs.GetInt("arac"));
        Assert.True(Gorunur("anamenu") && Gorunur("arac4"));
        Assert.False(Gorunur("garage"));
    }

    [Fact]
    public void Magaza_sayfasi_ve_satin_alma_dugmeleri()
    {
        Ac();
        Komut("click storebutton");
        Assert.True(Gorunur("store") && Gorunur("moneymenu") && Gorunur("backmenu"));
        Assert.False(Gorunur("reklam") || Gorunur("anamenu"));
        Komut("click backmenu");
        Komut("click shopping");
        Assert.True(Gorunur("store") && Gorunur("buy2text"));
        // Ozet snapshots all prefs so the failed purchase can be shown to change nothing.
        string kayitli = PlayerPrefs.Ozet();
        Komut("click buy2");
        Assert.Contains("Satın alma hatası", log.ToString());
        Assert.Equal(kayitli, PlayerPrefs.Ozet());
        Assert.Equal("0", Yazi("moneyobject"));
        // With paid set, each pack adds its coins on top of the previous ones.
        IAPButton.paid = true;
        int[] paketler = { 10000, 20000, 80000, 100000, 210000 };
        int toplam = 0;
        for (int i = 0; i < 5; i++)
        {
            Komut("click buy" + (i + 1));
            toplam += paketler[i];
            Assert.Equal(toplam, PlayerPrefs.GetInt("money"));
            Assert.Equal("" + toplam, Yazi("moneyobject"));
        }
    }

    [Fact]
    public void Ayarlar_sayfasi_secilenleri_kaydeder_ve_uygular()
    {
        Ac();
        Komut("click settingsbutton");
        Assert.True(Gorunur("settings") && Gorunur("diller"));
        Komut("select diller 2");
        Komut("select kontroller 1");
        Komut("select kalite 3");
        Assert.Equal(2, PlayerPrefs.GetInt("dil"));
        Assert.Equal("LA LANGUE", Yazi("settings1text"));
        Assert.Equal(1, PlayerPrefs.GetInt("kontrol"));
        Assert.Equal(RCC_Settings.MobileController.Gyro, RCC_Settings.selected);
        Assert.Equal(3, PlayerPrefs.GetInt("kalite"));
        Assert.Equal(3, QualitySettings.GetQualityLevel());
        // Out-of-range choice 9 is ignored, so kontrol stays 1 and Gyro stays selected.
        Komut("select kontroller 9");
        Assert.Equal(1, PlayerPrefs.GetInt("kontrol"));
        Assert.Equal(RCC_Settings.MobileController.Gyro, RCC_Settings.selected);
    }

    [Fact]
    public void Reklam_izlenince_400_coin_verir()
    {
        Ac();
        // After 0.05 s the ad button is usable. Each finished ad adds 400, so two give 800.
        Bekle(0.05f);
        Assert.True(Bul("adButton").GetComponent<Button>().interactable);
        Komut("click adButton");
        Komut("click adButton");
        Assert.Equal(800, PlayerPrefs.GetInt("money"));
        Assert.Equal("800", Yazi("moneyobject"));
    }

    [Theory]
    [InlineData(ShowResult.Skipped)]
    [InlineData(ShowResult.Failed)]
    public void Atlanan_ya_da_gosterilemeyen_reklam_odul_vermez(ShowResult sonuc)
    {
        Ac();
        // Only a finished show pays; Skipped and Failed leave money at 0.
        Monetization.nextShowResult = sonuc;
        Komut("click adButton");
        Assert.Equal(0, PlayerPrefs.GetInt("money"));
        Assert.Equal("0", Yazi("moneyobject"));
    }

    [Fact]
    public void Admob_acilista_ve_her_basista_video_ister()
    {
        Ac();
        // Opening sends one init and one rewarded load, and each press loads again: 1 + 2 = 3.
        Assert.Equal(new[] { "Initialize YOUR_ADMOB_APP_ID", "RewardBasedVideoAd.LoadAd YOUR_REWARDED_AD_UNIT_ID" }, MobileAds.requests);
        Komut("click buttonreklam");
        Komut("click buttonreklam");
        Assert.Equal(3, MobileAds.requests.FindAll(r => r.StartsWith("RewardBasedVideoAd.LoadAd")).Count);
    }
}
