/*
 * Drives the main menu scene of a vehicle game, using PlayerPrefs as its only lasting store for
 * coins ("money"), language ("dil", 0 to 3), controller ("kontrol"), quality ("kalite"), sound
 * ("ses"), the chosen vehicle ("arac") and per-vehicle ownership flags. Start reads those
 * preferences into the dropdowns, labels and audio volume. It then wires the buttons and shows the
 * main panel. The garage keeps a carousel index, aracsecdeger, that the arrow, buy and select
 * handlers all share, and every one of them redraws through arackontrol. Play shows a loading
 * panel and loads build scene 1 asynchronously, writing the progress into a localized label each
 * frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;


using UnityEngine.SceneManagement;


/// <summary>
/// Start fetches an AudioSource from this GameObject and fetches TextMeshProUGUI, Dropdown and
/// Button components from the referenced objects, so each of those components must exist or the
/// lookups return null and later calls throw.
/// </summary>
public class menufonksiyonlar : MonoBehaviour
{
    /// <summary>
    /// Start replaces this reference with the TextMeshProUGUI on moneyobject, so whatever the
    /// inspector assigned here is discarded.
    /// </summary>
    public TextMeshProUGUI money;
    /// <summary>
    /// Start likewise replaces this with the label on loadobject; Load_Progress writes the
    /// percentage into it.
    /// </summary>
    public TextMeshProUGUI loadtext;
    /// <summary>
    /// Back button shown only on the garage, store and settings panels; its Button click is wired
    /// to menudon in Start.
    /// </summary>
    public GameObject backmenu;
    /// <summary>
    /// Main menu and settings labels from here down are rewritten by dilkontrol whenever the
    /// language changes.
    /// </summary>
    public GameObject anamenu1text;
    public GameObject anamenu2text;
    public GameObject anamenu3text;
    public GameObject anamenu4text;
    public GameObject settings1text;
    public GameObject settings2text;
    public GameObject settings3text;

    public GameObject moneymenu1;
    public GameObject reklammenu1;
    public GameObject backmenutext;
    public GameObject buy1text;
    public GameObject buy2text;
    public GameObject buy3text;
    public GameObject buy4text;
    public GameObject buy5text;
    /// <summary>
    /// Price and stat labels from here to shootpowertext are written only by arackontrol, so they
    /// show the language that was active the last time the garage redrew.
    /// </summary>
    public GameObject pricetext;
    public GameObject garaj2text;
    public GameObject garaj3text;
    public GameObject speedtext;
    public GameObject powertext;
    public GameObject torktext;
    public GameObject shootpowertext;

    /// <summary>
    /// Overlay shown over a vehicle that the player has not bought.
    /// </summary>
    public GameObject locked;
    /// <summary>
    /// Shown for carousel indexes 2, 3 and 4 and hidden for 0 and 1.
    /// </summary>
    public GameObject nitro;

    /// <summary>
    /// buybutton and selectbutton are shown one at a time: buy for an unowned vehicle, select for
    /// an owned one.
    /// </summary>
    public GameObject buybutton;
    public GameObject selectbutton;

    public GameObject reklam1text;


    public GameObject moneyobject;
    public GameObject loadobject;
    public GameObject loadekran;

    public Button playbutton;
    public Button garagebutton;
    public Button storebutton;
    public Button settingsbutton;

    /// <summary>
    /// Garage carousel index, 0 to 4. It is not saved, so it starts at 0 each time this scene
    /// loads, and it keeps its value between garage visits within the scene. Index n shows object
    /// arac(n+1) and reads the flag "arac{n}buyed".
    /// </summary>
    int aracsecdeger;
    /// <summary>
    /// The five vehicle models. Exactly one is made visible, either by the saved "arac" value on
    /// the main menu or by aracsecdeger in the garage.
    /// </summary>
    public GameObject arac1;
    public GameObject arac2;
    public GameObject arac3;
    public GameObject arac4;
    public GameObject arac5;
    /// <summary>
    /// Start overwrites this with the AudioSource on this GameObject.
    /// </summary>
    public AudioSource anases;

    /// <summary>
    /// Left and right carousel arrows. arackontrol hides sol at index 0 and sag at index 4.
    /// </summary>
    public GameObject sol;
    public GameObject sag;
    /// <summary>
    /// Second entry point to the store; its click runs the same storefunc as storebutton.
    /// </summary>
    public GameObject shopping;
   
    
    /// <summary>
    /// Panels that menudon, garagefunc, storefunc and settingsfunc switch on and off.
    /// </summary>
    public GameObject garage;
    public GameObject reklam;
    public GameObject moneymenu;
    public GameObject anamenu;
    public GameObject settings;
    public GameObject store;
    /// <summary>
    /// Dropdowns for language, controller and quality. Their selected index is the value stored in
    /// PlayerPrefs.
    /// </summary>
    public GameObject diller;
    public GameObject kontroller;
    public GameObject kalite;




    /// <summary>
    /// The order matters: settingskontrol and dilkontrol run before the money label and panels are
    /// set up, and the listeners are added once per scene load.
    /// </summary>
    void Start()
    {

        // Time.timeScale is global and survives scene changes, so it is reset here in case the
        // scene that was left had paused time.
        Time.timeScale = 1;
        loadekran.SetActive(false);
        // Setting Dropdown.value raises onValueChanged when the value differs, so any handler
        // hooked to these dropdowns also runs during Start.
        settingskontrol();

        anases = GetComponent<AudioSource>();
        // "ses" 0 plays at full volume and 1 mutes. A missing key reads as 0, so a first launch
        // has sound, and any other value keeps the AudioSource's own volume.
        if (PlayerPrefs.GetInt("ses") == 0)
        {
            anases.volume = 1;
        }
        else if (PlayerPrefs.GetInt("ses") == 1)
        {
            anases.volume = 0;
        }
        // A missing "dil" key reads as 0, which selects the English labels.
        dilkontrol();
        money = moneyobject.GetComponent<TextMeshProUGUI>();
        // The int is turned into text by concatenation, so a missing "money" key shows 0.
        money.SetText(PlayerPrefs.GetInt("money") + string.Empty);
        loadtext = loadobject.GetComponent<TextMeshProUGUI>();
        // The load label stays empty until Load_Progress starts writing to it.
        loadtext.SetText(string.Empty);

        loadekran.SetActive(false);
        backmenu.SetActive(false);
        
        // Sets the initial panel layout and shows the saved vehicle.
        menudon();

        playbutton.onClick.AddListener(playfunc);
        garagebutton.onClick.AddListener(garagefunc);
        settingsbutton.onClick.AddListener(settingsfunc);


        // Back returns to the main layout from any sub-panel.
        backmenu.GetComponent<Button>().onClick.AddListener(menudon);
        
       

        storebutton.GetComponent<Button>().onClick.AddListener(storefunc);
        shopping.GetComponent<Button>().onClick.AddListener(storefunc);

        // Buy and select act on the vehicle at the current aracsecdeger.
        buybutton.GetComponent<Button>().onClick.AddListener(buybuttonfunc);
        selectbutton.GetComponent<Button>().onClick.AddListener(selectbuttonfunc);

        // Each arrow changes aracsecdeger by one and redraws the garage.
        sag.GetComponent<Button>().onClick.AddListener(sagbuton);
        sol.GetComponent<Button>().onClick.AddListener(solbuton);
    
    arackontrolanamenu();



    }

    /// <summary>
    /// Copies the stored language, controller and quality indexes into their dropdowns so the
    /// settings panel matches the saved choices. It runs at Start and each time the settings panel
    /// opens.
    /// </summary>
    void settingskontrol()
    {
        Dropdown diller1 = diller.GetComponent<Dropdown>();

        diller1.value = PlayerPrefs.GetInt("dil");


        Dropdown kontroller1 = kontroller.GetComponent<Dropdown>();
        kontroller1.value = PlayerPrefs.GetInt("kontrol");

        Dropdown kalite1 = kalite.GetComponent<Dropdown>();
        kalite1.value = PlayerPrefs.GetInt("kalite");



    }


    /// <summary>
    /// Rewrites the menu, settings, garage-button and buy labels for "dil" 0 to 3. For any other
    /// value the labels keep their current text. It runs at Start and after SetLanguage.
    /// </summary>
    void dilkontrol()
    {
        if (PlayerPrefs.GetInt("dil") == 0)
        {
            anamenu1text.GetComponent<TextMeshProUGUI>().SetText("PLAY");
            anamenu2text.GetComponent<TextMeshProUGUI>().SetText("GARAGE");
            anamenu3text.GetComponent<TextMeshProUGUI>().SetText("STORE");
            anamenu4text.GetComponent<TextMeshProUGUI>().SetText("SETTINGS");
            settings1text.GetComponent<TextMeshProUGUI>().SetText("LANGUAGE");
            settings2text.GetComponent<TextMeshProUGUI>().SetText("CONTROL");
            settings3text.GetComponent<TextMeshProUGUI>().SetText("QUALITY");
            backmenutext.GetComponent<TextMeshProUGUI>().SetText("MAIN MENU");
            garaj2text.GetComponent<TextMeshProUGUI>().SetText("BUY");
            garaj3text.GetComponent<TextMeshProUGUI>().SetText("SELECT");
            reklam1text.GetComponent<TextMeshProUGUI>().SetText("Earn Free Coins");
            buy1text.GetComponent<TextMeshProUGUI>().SetText("BUY");
            buy2text.GetComponent<TextMeshProUGUI>().SetText("BUY");
            buy3text.GetComponent<TextMeshProUGUI>().SetText("BUY");
            buy4text.GetComponent<TextMeshProUGUI>().SetText("BUY");
            buy5text.GetComponent<TextMeshProUGUI>().SetText("BUY");
        }




        else if (PlayerPrefs.GetInt("dil") == 1)
        {

            anamenu1text.GetComponent<TextMeshProUGUI>().SetText("OYNA");
            anamenu2text.GetComponent<TextMeshProUGUI>().SetText("GARAJ");
            anamenu3text.GetComponent<TextMeshProUGUI>().SetText("MARKET");
            anamenu4text.GetComponent<TextMeshProUGUI>().SetText("AYARLAR");
            settings1text.GetComponent<TextMeshProUGUI>().SetText("DİL");
            settings2text.GetComponent<TextMeshProUGUI>().SetText("KONTROL");
            settings3text.GetComponent<TextMeshProUGUI>().SetText("KALİTE");
            backmenutext.GetComponent<TextMeshProUGUI>().SetText("ANA MENÜ");
            garaj2text.GetComponent<TextMeshProUGUI>().SetText("SATIN AL");
            garaj3text.GetComponent<TextMeshProUGUI>().SetText("SEÇ");
            reklam1text.GetComponent<TextMeshProUGUI>().SetText("Coin Kazan");
            buy1text.GetComponent<TextMeshProUGUI>().SetText("SATIN AL");
            buy2text.GetComponent<TextMeshProUGUI>().SetText("SATIN AL");
            buy3text.GetComponent<TextMeshProUGUI>().SetText("SATIN AL");
            buy4text.GetComponent<TextMeshProUGUI>().SetText("SATIN AL");
            buy5text.GetComponent<TextMeshProUGUI>().SetText("SATIN AL");
        }
        else if (PlayerPrefs.GetInt("dil") == 2)
        {



            anamenu1text.GetComponent<TextMeshProUGUI>().SetText("JOUER");
            anamenu2text.GetComponent<TextMeshProUGUI>().SetText("GARAGE");
            anamenu3text.GetComponent<TextMeshProUGUI>().SetText("MARCHE");
            anamenu4text.GetComponent<TextMeshProUGUI>().SetText("REGLAGES");
            settings1text.GetComponent<TextMeshProUGUI>().SetText("LA LANGUE");
            settings2text.GetComponent<TextMeshProUGUI>().SetText("CONTROLE");
            settings3text.GetComponent<TextMeshProUGUI>().SetText("QUALITE");
            backmenutext.GetComponent<TextMeshProUGUI>().SetText("MENU PRINCIPAL");
            garaj2text.GetComponent<TextMeshProUGUI>().SetText("ACHETEZ");
            garaj3text.GetComponent<TextMeshProUGUI>().SetText("SELECTIONNER");
            reklam1text.GetComponent<TextMeshProUGUI>().SetText("Gagnez Coin Gratuit");
            buy1text.GetComponent<TextMeshProUGUI>().SetText("ACHETEZ");
            buy2text.GetComponent<TextMeshProUGUI>().SetText("ACHETEZ");
            buy3text.GetComponent<TextMeshProUGUI>().SetText("ACHETEZ");
            buy4text.GetComponent<TextMeshProUGUI>().SetText("ACHETEZ");
            buy5text.GetComponent<TextMeshProUGUI>().SetText("ACHETEZ");
        }
        else if (PlayerPrefs.GetInt("dil") == 3)
        {

            anamenu1text.GetComponent<TextMeshProUGUI>().SetText("JUGAR");
            anamenu2text.GetComponent<TextMeshProUGUI>().SetText("GARAJE");
            anamenu3text.GetComponent<TextMeshProUGUI>().SetText("MERCADO");
            anamenu4text.GetComponent<TextMeshProUGUI>().SetText("AJUSTES");
            settings1text.GetComponent<TextMeshProUGUI>().SetText("IDIOMA");
            settings2text.GetComponent<TextMeshProUGUI>().SetText("CONTROLER");
            settings3text.GetComponent<TextMeshProUGUI>().SetText("CALIDAD");
            backmenutext.GetComponent<TextMeshProUGUI>().SetText("MENU PRINCIPAL");
            garaj2text.GetComponent<TextMeshProUGUI>().SetText("COMPRA");
            garaj3text.GetComponent<TextMeshProUGUI>().SetText("SELECCIONAR");
            reklam1text.GetComponent<TextMeshProUGUI>().SetText("Ganar Coin Gratis");
            buy1text.GetComponent<TextMeshProUGUI>().SetText("COMPRA");
            buy2text.GetComponent<TextMeshProUGUI>().SetText("COMPRA");
            buy3text.GetComponent<TextMeshProUGUI>().SetText("COMPRA");
            buy4text.GetComponent<TextMeshProUGUI>().SetText("COMPRA");
            buy5text.GetComponent<TextMeshProUGUI>().SetText("COMPRA");
        }
    }

    /// <summary>
    /// Hides the main menu, then shows the loading panel before the scene load starts, so the
    /// progress label is visible for the first frame.
    /// </summary>
    void playfunc()
    {
        anamenu.SetActive(false);
        loadekran.SetActive(true);

        // Build index 1 is the scene that is loaded.
        Load_Level(1);



    }

    /// <summary>
    /// Public so it can also be called from outside this class. It restores the main-menu layout,
    /// with the ad and money panels visible, and redraws the vehicle from the saved "arac" value
    /// rather than from the garage index.
    /// </summary>
    public void menudon()
    {
        anamenu.SetActive(true);
        reklam.SetActive(true);
        moneymenu.SetActive(true);
        settings.SetActive(false);
        garage.SetActive(false);
        backmenu.SetActive(false);
        store.SetActive(false);

        arackontrolanamenu();

    }

    /// <summary>
    /// arackontrol runs first, using the current aracsecdeger and not the saved vehicle, so the
    /// garage reopens on the last vehicle browsed in this scene.
    /// </summary>
    void garagefunc()
    {
        arackontrol();
        anamenu.SetActive(false);
        reklam.SetActive(true);
        moneymenu.SetActive(true);
        settings.SetActive(false);
        garage.SetActive(true);
        backmenu.SetActive(true);
        store.SetActive(false);

    }

    /// <summary>
    /// Unlike the other sub-panels, the store hides the reklam panel while keeping the money
    /// display.
    /// </summary>
    void storefunc()
    {
        store.SetActive(true);
        anamenu.SetActive(false);
        reklam.SetActive(false);
        moneymenu.SetActive(true);
        settings.SetActive(false);
        garage.SetActive(false);
        backmenu.SetActive(true);




    }
    void languagesfunc()
    {
    }



    /// <summary>
    /// Shows the settings panel, then re-syncs the dropdowns from PlayerPrefs so they reflect the
    /// stored values.
    /// </summary>
    void settingsfunc()
    {
        anamenu.SetActive(false);
        reklam.SetActive(true);
        moneymenu.SetActive(true);
        settings.SetActive(true);
        store.SetActive(false);

        garage.SetActive(false);
        backmenu.SetActive(true);
        settingskontrol();
    }


    /// <summary>
    /// The index has no clamp here. Hiding sag at index 4 and sol at index 0 in arackontrol is what
    /// keeps the arrows from taking it outside 0 to 4.
    /// </summary>
    void sagbuton()
    {
        aracsecdeger++;
        arackontrol();
    }

    void solbuton()
    {
        aracsecdeger--;
        arackontrol();
    }

    /// <summary>
    /// Saves the carousel index as the chosen vehicle and returns to the main menu, which redraws
    /// from "arac". For example, index 3 stores "arac" = 3 and the main menu then shows arac4. An
    /// index outside 0 to 4 matches no branch, so nothing happens.
    /// </summary>
    void selectbuttonfunc()
    {
        if (aracsecdeger == 0)
        {

            PlayerPrefs.SetInt("arac", 0);
            menudon();


        }
        if (aracsecdeger == 1)
        {

            PlayerPrefs.SetInt("arac", 1);
            menudon();

        }
        if (aracsecdeger == 2)
        {

            PlayerPrefs.SetInt("arac", 2);
            menudon();

        }
        if (aracsecdeger == 3)
        {

            PlayerPrefs.SetInt("arac", 3);
            menudon();

        }
        if (aracsecdeger == 4)
        {

            PlayerPrefs.SetInt("arac", 4);
            menudon();

        }
    }

    /// <summary>
    /// Prices are 10000, 20000, 70000 and 100000 for indexes 1 to 4. Index 0 has no branch because
    /// it is owned from the start. For example, with 25000 coins at index 2, the check 25000 &gt;=
    /// 20000 passes, "arac2buyed" becomes 1 and the balance drops to 5000. With too few coins, no
    /// branch runs and nothing changes on screen.
    /// </summary>
    void buybuttonfunc()
    {
        if (aracsecdeger == 1 && PlayerPrefs.GetInt("money") >= 10000)
        {
            PlayerPrefs.SetInt("arac1buyed", 1);
            // Switches the garage UI to the owned state right away instead of calling arackontrol.
            locked.SetActive(false);
            selectbutton.SetActive(true);
            buybutton.SetActive(false);
            PlayerPrefs.SetInt("money", PlayerPrefs.GetInt("money") - 10000);
            // The label is refreshed by reading the balance back from PlayerPrefs after the
            // subtraction.
            money.SetText(PlayerPrefs.GetInt("money") + string.Empty);
        }
        if (aracsecdeger == 2 && PlayerPrefs.GetInt("money") >= 20000)
        {
            PlayerPrefs.SetInt("arac2buyed", 1);
            locked.SetActive(false);
            selectbutton.SetActive(true);
            buybutton.SetActive(false);
            PlayerPrefs.SetInt("money", PlayerPrefs.GetInt("money") - 20000);
            money.SetText(PlayerPrefs.GetInt("money") + string.Empty);
        }
        if (aracsecdeger == 3 && PlayerPrefs.GetInt("money") >= 70000)
        {
            PlayerPrefs.SetInt("arac3buyed", 1);
            locked.SetActive(false);
            selectbutton.SetActive(true);
            buybutton.SetActive(false);
            PlayerPrefs.SetInt("money", PlayerPrefs.GetInt("money") - 70000);
            money.SetText(PlayerPrefs.GetInt("money") + string.Empty);
        }
        if (aracsecdeger == 4 && PlayerPrefs.GetInt("money") >= 100000)
        {
            PlayerPrefs.SetInt("arac4buyed", 1);
            locked.SetActive(false);
            selectbutton.SetActive(true);
            buybutton.SetActive(false);
            PlayerPrefs.SetInt("money", PlayerPrefs.GetInt("money") - 100000);
            money.SetText(PlayerPrefs.GetInt("money") + string.Empty);
        }
    }

    /// <summary>
    /// Shows only the model matching the saved "arac" value (0 shows arac1, 4 shows arac5). Any
    /// other value leaves the models as they are.
    /// </summary>
    void arackontrolanamenu()
    {
        if (PlayerPrefs.GetInt("arac") == 0)
        {
            arac1.SetActive(true);
            arac2.SetActive(false);
            arac3.SetActive(false);
            arac4.SetActive(false);
            arac5.SetActive(false);


        }
        else if (PlayerPrefs.GetInt("arac") == 1)
        {
            arac1.SetActive(false);
            arac2.SetActive(true);
            arac3.SetActive(false);
            arac4.SetActive(false);
            arac5.SetActive(false);

        }
        else if (PlayerPrefs.GetInt("arac") == 2)
        {
            arac1.SetActive(false);
            arac2.SetActive(false);
            arac3.SetActive(true);
            arac4.SetActive(false);
            arac5.SetActive(false);

        }
        else if (PlayerPrefs.GetInt("arac") == 3)
        {
            arac1.SetActive(false);
            arac2.SetActive(false);
            arac3.SetActive(false);
            arac4.SetActive(true);
            arac5.SetActive(false);

        }
        else if (PlayerPrefs.GetInt("arac") == 4)
        {
            arac1.SetActive(false);
            arac2.SetActive(false);
            arac3.SetActive(false);
            arac4.SetActive(false);
            arac5.SetActive(true);

        }
    }
    /// <summary>
    /// Redraws the garage for aracsecdeger. It sets the arrows, shows one model, sets the nitro
    /// badge and the locked, buy and select state from the ownership flag, and writes fixed price
    /// and stat text in the current language. An index outside 0 to 4 matches no block and changes
    /// nothing.
    /// </summary>
    void arackontrol()
    {
        // Index 0 is always owned and free, so it skips the ownership flag, and hiding sol stops
        // the index from going below 0.
        if (aracsecdeger == 0)
        {
            sol.SetActive(false);
            sag.SetActive(true);
            arac1.SetActive(true);
            arac2.SetActive(false);
            arac3.SetActive(false);
            arac4.SetActive(false);
            arac5.SetActive(false);

            locked.SetActive(false);
            nitro.SetActive(false);
            buybutton.SetActive(false);
            selectbutton.SetActive(true);
            // A language value outside 0 to 3 matches no branch, so the stat labels keep their
            // previous text.
            if (PlayerPrefs.GetInt("dil") == 0)
            {
                pricetext.GetComponent<TextMeshProUGUI>().SetText("PRICE:0");
                speedtext.GetComponent<TextMeshProUGUI>().SetText("Speed:170");
                powertext.GetComponent<TextMeshProUGUI>().SetText("Power:%60");
                torktext.GetComponent<TextMeshProUGUI>().SetText("Torque:2500");
                shootpowertext.GetComponent<TextMeshProUGUI>().SetText("Shoot Power:%60");
            }
            else if (PlayerPrefs.GetInt("dil") == 1)
            {

                pricetext.GetComponent<TextMeshProUGUI>().SetText("FİYAT:0");
                speedtext.GetComponent<TextMeshProUGUI>().SetText("Hız:170");
                powertext.GetComponent<TextMeshProUGUI>().SetText("Güç:%60");
                torktext.GetComponent<TextMeshProUGUI>().SetText("Tork:2500");
                shootpowertext.GetComponent<TextMeshProUGUI>().SetText("Ateş Gücü:%60");
            }
            else if (PlayerPrefs.GetInt("dil") == 2)
            {

                pricetext.GetComponent<TextMeshProUGUI>().SetText("PRIX:0");
                speedtext.GetComponent<TextMeshProUGUI>().SetText("Vitesse:170");
                powertext.GetComponent<TextMeshProUGUI>().SetText("Puissance:%60");
                torktext.GetComponent<TextMeshProUGUI>().SetText("Torque:2500");
                shootpowertext.GetComponent<TextMeshProUGUI>().SetText("Pouvoir Tir:%60");
            }
            else if (PlayerPrefs.GetInt("dil") == 3)
            {

                pricetext.GetComponent<TextMeshProUGUI>().SetText("PRECIO:0");
                speedtext.GetComponent<TextMeshProUGUI>().SetText("Velocidad:170");
                powertext.GetComponent<TextMeshProUGUI>().SetText("Poder:%60");
                torktext.GetComponent<TextMeshProUGUI>().SetText("Torque:2500");
                shootpowertext.GetComponent<TextMeshProUGUI>().SetText("Poder Disparo:%60");
            }

            
        }

        if (aracsecdeger == 1)
        {
            sol.SetActive(true);
            sag.SetActive(true);
            arac1.SetActive(false);
            arac2.SetActive(true);
            arac3.SetActive(false);
            arac4.SetActive(false);
            arac5.SetActive(false);
            nitro.SetActive(false);
            // A flag that was never set reads as 0, which shows the vehicle as locked with the buy
            // button.
            if (PlayerPrefs.GetInt("arac1buyed") == 1)
            {
                locked.SetActive(false);

                buybutton.SetActive(false);
                selectbutton.SetActive(true);

            }
            else if (PlayerPrefs.GetInt("arac1buyed") == 0)
            {
                locked.SetActive(true);
                selectbutton.SetActive(false);
                buybutton.SetActive(true);


            }
            if (PlayerPrefs.GetInt("dil") == 0)
            {
                pricetext.GetComponent<TextMeshProUGUI>().SetText("PRICE:10000");
                speedtext.GetComponent<TextMeshProUGUI>().SetText("Speed:220");
                powertext.GetComponent<TextMeshProUGUI>().SetText("Power:%70");
                torktext.GetComponent<TextMeshProUGUI>().SetText("Torque:3000");
                shootpowertext.GetComponent<TextMeshProUGUI>().SetText("Shoot Power:%70");
            }
            else if (PlayerPrefs.GetInt("dil") == 1)
            {

                pricetext.GetComponent<TextMeshProUGUI>().SetText("FİYAT:10000");
                speedtext.GetComponent<TextMeshProUGUI>().SetText("Hız:220");
                powertext.GetComponent<TextMeshProUGUI>().SetText("Güç:%70");
                torktext.GetComponent<TextMeshProUGUI>().SetText("Tork:3000");
                shootpowertext.GetComponent<TextMeshProUGUI>().SetText("Ateş Gücü:%70");
            }
            else if (PlayerPrefs.GetInt("dil") == 2)
            {

                pricetext.GetComponent<TextMeshProUGUI>().SetText("PRIX:10000");
                speedtext.GetComponent<TextMeshProUGUI>().SetText("Vitesse:220");
                powertext.GetComponent<TextMeshProUGUI>().SetText("Puissance:%70");
                torktext.GetComponent<TextMeshProUGUI>().SetText("Torque:3000");
                shootpowertext.GetComponent<TextMeshProUGUI>().SetText("Pouvoir Tir:%70");
            }
            else if (PlayerPrefs.GetInt("dil") == 3)
            {

                pricetext.GetComponent<TextMeshProUGUI>().SetText("PRECIO:10000");
                speedtext.GetComponent<TextMeshProUGUI>().SetText("Velocidad:220");
                powertext.GetComponent<TextMeshProUGUI>().SetText("Poder:%70");
                torktext.GetComponent<TextMeshProUGUI>().SetText("Torque:3000");
                shootpowertext.GetComponent<TextMeshProUGUI>().SetText("Poder Disparo:%70");
            }
        }
        // This block leaves sol and sag as they were. Arriving from index 1 or 3 has already made
        // both visible.
        if (aracsecdeger == 2)
        {

            arac1.SetActive(false);
            arac2.SetActive(false);
            arac3.SetActive(true);
            arac4.SetActive(false);
            arac5.SetActive(false);
            nitro.SetActive(true);
            if (PlayerPrefs.GetInt("arac2buyed") == 1)
            {
                locked.SetActive(false);

                buybutton.SetActive(false);
                selectbutton.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("arac2buyed") == 0)
            {
                locked.SetActive(true);
                selectbutton.SetActive(false);
                buybutton.SetActive(true);
            }
            if (PlayerPrefs.GetInt("dil") == 0)
            {
                pricetext.GetComponent<TextMeshProUGUI>().SetText("PRICE:20000");
                speedtext.GetComponent<TextMeshProUGUI>().SetText("Speed:235");
                powertext.GetComponent<TextMeshProUGUI>().SetText("Power:%80");
                torktext.GetComponent<TextMeshProUGUI>().SetText("Torque:3500");
                shootpowertext.GetComponent<TextMeshProUGUI>().SetText("Shoot Power:%80");
            }
            else if (PlayerPrefs.GetInt("dil") == 1)
            {

                pricetext.GetComponent<TextMeshProUGUI>().SetText("FİYAT:20000");
                speedtext.GetComponent<TextMeshProUGUI>().SetText("Hız:235");
                powertext.GetComponent<TextMeshProUGUI>().SetText("Güç:%80");
                torktext.GetComponent<TextMeshProUGUI>().SetText("Tork:3500");
                shootpowertext.GetComponent<TextMeshProUGUI>().SetText("Ateş Gücü:%80");
            }
            else if (PlayerPrefs.GetInt("dil") == 2)
            {

                pricetext.GetComponent<TextMeshProUGUI>().SetText("PRIX:20000");
                speedtext.GetComponent<TextMeshProUGUI>().SetText("Vitesse:235");
                powertext.GetComponent<TextMeshProUGUI>().SetText("Puissance:%80");
                torktext.GetComponent<TextMeshProUGUI>().SetText("Torque:3500");
                shootpowertext.GetComponent<TextMeshProUGUI>().SetText("Pouvoir Tir:%80");
            }
            else if (PlayerPrefs.GetInt("dil") == 3)
            {

                pricetext.GetComponent<TextMeshProUGUI>().SetText("PRECIO:20000");
                speedtext.GetComponent<TextMeshProUGUI>().SetText("Velocidad:235");
                powertext.GetComponent<TextMeshProUGUI>().SetText("Poder:%80");
                torktext.GetComponent<TextMeshProUGUI>().SetText("Torque:3500");
                shootpowertext.GetComponent<TextMeshProUGUI>().SetText("Poder Disparo:%80");
            }
        }
        if (aracsecdeger == 3)
        {
            sol.SetActive(true);
            sag.SetActive(true);
            arac1.SetActive(false);
            arac2.SetActive(false);
            arac3.SetActive(false);
            arac4.SetActive(true);
            arac5.SetActive(false);
            nitro.SetActive(true);
            if (PlayerPrefs.GetInt("arac3buyed") == 1)
            {
                locked.SetActive(false);

                buybutton.SetActive(false);
                selectbutton.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("arac3buyed") == 0)
            {
                locked.SetActive(true);
                selectbutton.SetActive(false);
                buybutton.SetActive(true);
            }
            if (PlayerPrefs.GetInt("dil") == 0)
            {
                pricetext.GetComponent<TextMeshProUGUI>().SetText("PRICE:70000");
                speedtext.GetComponent<TextMeshProUGUI>().SetText("Speed:250");
                powertext.GetComponent<TextMeshProUGUI>().SetText("Power:%90");
                torktext.GetComponent<TextMeshProUGUI>().SetText("Torque:5000");
                shootpowertext.GetComponent<TextMeshProUGUI>().SetText("Shoot Power:%90");

            }
            else if (PlayerPrefs.GetInt("dil") == 1)
            {

                pricetext.GetComponent<TextMeshProUGUI>().SetText("FİYAT:70000");
                speedtext.GetComponent<TextMeshProUGUI>().SetText("Hız:250");
                powertext.GetComponent<TextMeshProUGUI>().SetText("Güç:%90");
                torktext.GetComponent<TextMeshProUGUI>().SetText("Tork:5000");
                shootpowertext.GetComponent<TextMeshProUGUI>().SetText("Ateş Gücü:%90");
            }
            else if (PlayerPrefs.GetInt("dil") == 2)
            {

                pricetext.GetComponent<TextMeshProUGUI>().SetText("PRIX:70000");
                speedtext.GetComponent<TextMeshProUGUI>().SetText("Vitesse:250");
                powertext.GetComponent<TextMeshProUGUI>().SetText("Puissance:%90");
                torktext.GetComponent<TextMeshProUGUI>().SetText("Torque:5000");
                shootpowertext.GetComponent<TextMeshProUGUI>().SetText("Pouvoir Tir:%90");
            }
            else if (PlayerPrefs.GetInt("dil") == 3)
            {

                pricetext.GetComponent<TextMeshProUGUI>().SetText("PRECIO:70000");
                speedtext.GetComponent<TextMeshProUGUI>().SetText("Velocidad:250");
                powertext.GetComponent<TextMeshProUGUI>().SetText("Poder:%90");
                torktext.GetComponent<TextMeshProUGUI>().SetText("Torque:5000");
                shootpowertext.GetComponent<TextMeshProUGUI>().SetText("Poder Disparo:%90");
            }

        }
        // Hiding sag here stops the index from going above 4.
        if (aracsecdeger == 4)
        {
            sol.SetActive(true);
            sag.SetActive(false);
            arac1.SetActive(false);
            arac2.SetActive(false);
            arac3.SetActive(false);
            arac4.SetActive(false);
            arac5.SetActive(true);
            nitro.SetActive(true);
            if (PlayerPrefs.GetInt("arac4buyed") == 1)
            {
                locked.SetActive(false);

                buybutton.SetActive(false);
                selectbutton.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("arac4buyed") == 0)
            {
                locked.SetActive(true);
                selectbutton.SetActive(false);
                buybutton.SetActive(true);
            }
            if (PlayerPrefs.GetInt("dil") == 0)
            {
                pricetext.GetComponent<TextMeshProUGUI>().SetText("PRICE:100000");
                speedtext.GetComponent<TextMeshProUGUI>().SetText("Speed:270");
                powertext.GetComponent<TextMeshProUGUI>().SetText("Power:%90");
                torktext.GetComponent<TextMeshProUGUI>().SetText("Torque:7000");
                shootpowertext.GetComponent<TextMeshProUGUI>().SetText("Shoot Power:%100");
            }
            else if (PlayerPrefs.GetInt("dil") == 1)
            {

                pricetext.GetComponent<TextMeshProUGUI>().SetText("FİYAT:100000");
                speedtext.GetComponent<TextMeshProUGUI>().SetText("Hız:270");
                powertext.GetComponent<TextMeshProUGUI>().SetText("Güç:%90");
                torktext.GetComponent<TextMeshProUGUI>().SetText("Tork:7000");
                shootpowertext.GetComponent<TextMeshProUGUI>().SetText("Ateş Gücü:%100");
            }
            else if (PlayerPrefs.GetInt("dil") == 2)
            {

                pricetext.GetComponent<TextMeshProUGUI>().SetText("PRIX:100000");
                speedtext.GetComponent<TextMeshProUGUI>().SetText("Vitesse:270");
                powertext.GetComponent<TextMeshProUGUI>().SetText("Puissance:%90");
                torktext.GetComponent<TextMeshProUGUI>().SetText("Torque:7000");
                shootpowertext.GetComponent<TextMeshProUGUI>().SetText("Pouvoir Tir:%100");
            }
            else if (PlayerPrefs.GetInt("dil") == 3)
            {

                pricetext.GetComponent<TextMeshProUGUI>().SetText("PRECIO:100000");
                speedtext.GetComponent<TextMeshProUGUI>().SetText("Velocidad:270");
                powertext.GetComponent<TextMeshProUGUI>().SetText("Poder:%90");
                torktext.GetComponent<TextMeshProUGUI>().SetText("Torque:7000");
                shootpowertext.GetComponent<TextMeshProUGUI>().SetText("Poder Disparo:%100");
            }

        }
    }

    /// <summary>
    /// Stores the controller dropdown index under "kontrol" and applies the matching
    /// RCC_Settings.MobileController mode through RCC.SetMobileController. The dropdown order must
    /// be TouchScreen, Gyro, SteeringWheel, Joystick for the stored value and the applied mode to
    /// agree.
    /// </summary>
    public void SetMobileController()
    {
        Dropdown kontroller = this.kontroller.GetComponent<Dropdown>();

        switch (kontroller.value)
        {
            case 0:
                PlayerPrefs.SetInt("kontrol", 0);
                RCC.SetMobileController(RCC_Settings.MobileController.TouchScreen);
                break;
            case 1:
                PlayerPrefs.SetInt("kontrol", 1);
                RCC.SetMobileController(RCC_Settings.MobileController.Gyro);
                break;
            case 2:
                PlayerPrefs.SetInt("kontrol", 2);
                RCC.SetMobileController(RCC_Settings.MobileController.SteeringWheel);
                break;
            case 3:
                PlayerPrefs.SetInt("kontrol", 3);
                RCC.SetMobileController(RCC_Settings.MobileController.Joystick);
                break;

        }
    }
    /// <summary>
    /// Stores the chosen language and relabels the menu at once. The garage stat labels switch only
    /// the next time arackontrol runs.
    /// </summary>
    public void SetLanguage()
    {
        Dropdown diller = this.diller.GetComponent<Dropdown>();
        int secim = diller.value;
        switch (secim)
        {
            case 0:
                PlayerPrefs.SetInt("dil", 0);
                break;
            case 1:

                PlayerPrefs.SetInt("dil", 1);
                break;
            case 2:

                PlayerPrefs.SetInt("dil", 2);
                break;
            case 3:

                PlayerPrefs.SetInt("dil", 3);
                break;

        }
        dilkontrol();
    }


    /// <summary>
    /// The dropdown index goes straight to QualitySettings.SetQualityLevel, so the options must be
    /// in the same order as the project's quality levels. For example, selecting 2 stores "kalite"
    /// = 2 and applies level 2.
    /// </summary>
    public void SetQuality()
    {
        Dropdown kalite = this.kalite.GetComponent<Dropdown>();
        int secim = kalite.value;
        switch (secim)
        {
            case 0:
                PlayerPrefs.SetInt("kalite", 0);
                QualitySettings.SetQualityLevel(secim);

                break;
            case 1:
                PlayerPrefs.SetInt("kalite", 1);
                QualitySettings.SetQualityLevel(secim);
                break;
            case 2:
                PlayerPrefs.SetInt("kalite", 2);
                QualitySettings.SetQualityLevel(secim);
                break;
            case 3:
                PlayerPrefs.SetInt("kalite", 3);
                QualitySettings.SetQualityLevel(secim);
                break;
        }
    }

    /// <summary>
    /// The coroutine runs on this MonoBehaviour. LoadSceneAsync with no mode replaces the current
    /// scene, so this object and its coroutine end once the new scene activates.
    /// </summary>
    public void Load_Level(int Level_index)
    {
        StartCoroutine(Load_Progress(Level_index));
    }
    /// <summary>
    /// Polls the load once per frame and writes a localized percentage until the operation reports
    /// done.
    /// </summary>
    IEnumerator Load_Progress(int level_index)
    {
        AsyncOperation operation = SceneManager.LoadSceneAsync(level_index);

        while (!operation.isDone)
        {
            // AsyncOperation.progress stops at 0.9 until the loaded scene is activated, so
            // dividing by 0.9 maps loading onto 0..1; for 0.45 it is 0.5.
            float progress = Mathf.Clamp01(operation.progress / .9f);
            // The English text is written first, and a matching "dil" branch below then overwrites
            // it, so a language value outside 0 to 3 still gets a label. For example, progress
            // 0.45 gives Floor(50) and "Loading = %50".
            loadtext.SetText("Loading = %" + Mathf.Floor(operation.progress / .9f * 100));
            if (PlayerPrefs.GetInt("dil") == 0)
            {
                loadtext.SetText("Loading = %" + Mathf.Floor(operation.progress / .9f * 100));
            }
            else if (PlayerPrefs.GetInt("dil") == 1){
                loadtext.SetText("Yükleniyor = %" + Mathf.Floor(operation.progress / .9f * 100));
            }
            else if (PlayerPrefs.GetInt("dil") == 2){
                loadtext.SetText("Chargement = %" + Mathf.Floor(operation.progress / .9f * 100));
            }
            else if (PlayerPrefs.GetInt("dil") == 3){
                loadtext.SetText("Cargando = %" + Mathf.Floor(operation.progress / .9f * 100));
            }


            // Logs the clamped 0 to 1 value each frame; the label uses the unclamped percentage.
            Debug.Log(progress);

            // Yielding null resumes the loop on the next frame, so the label updates once per
            // frame while the scene loads.
            yield return null;
        }


    }






    /// <summary>
    /// Logs the garage index next to the saved vehicle every frame, which makes it easy to compare
    /// the two while browsing.
    /// </summary>
    private void Update()
    {
        Debug.Log(aracsecdeger + "---" + PlayerPrefs.GetInt("arac"));
    }
}
