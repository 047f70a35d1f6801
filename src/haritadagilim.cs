/*
 * Runs one rescue per scene load: after a random delay Update picks a random, not yet completed
 * region whose spawn lies 900 to 1400 units from the car, moves the victim, colony and marker
 * there and starts a countdown. Zombie groups are placed ahead of the car both ways, and reaching
 * the victim starts a new countdown toward the nearest of four return points. Integer flags and
 * shared timers, kamerasure above all, carry the mission stage between frames. Failure or success
 * ends in a cutscene and a reload of scene 1, with PlayerPrefs keeping settings, completed regions
 * and money.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.AI;
using TMPro;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;

public class haritadagilim : MonoBehaviour
{
    /// <summary>
    /// Set to 1 when the third return zombie group spawns; it arms the check that hides that group
    /// once its uzaklik exceeds 300.
    /// </summary>
    public int sonuncusil;
    /// <summary>
    /// Return group stage: 1 lets the first group spawn, 2 while it is active, 3 after it is
    /// removed, 4 after the second group spawns.
    /// </summary>
    public int donusbasla;
    /// <summary>
    /// Whole seconds left, rounded up, on the way to the victim, captured when the arrival cutscene
    /// ends; the first part of the score.
    /// </summary>
    public float ilkartanzaman;
    /// <summary>
    /// Whole seconds left, rounded up, on the return leg, captured during the success cutscene; the
    /// second part of the score.
    /// </summary>
    public float ikinciartanzaman;
    /// <summary>
    /// Money reward, (ilkartanzaman + ikinciartanzaman + killcount) * 27 clamped to 400..2000.
    /// </summary>
    public float kazanc;
    /// <summary>
    /// 0 until the success results are written, then 1, so they are written once per mission.
    /// </summary>
    public int sonucekran;
    public GameObject basarilisonucekrani;
    public GameObject biryildiz;
    public GameObject ikiyildiz;
    public GameObject ucyildiz;
    public GameObject time1artantext;
    public GameObject time2artantext;
    public GameObject killsayisitext;
    public GameObject kazancmiktartext;
    public GameObject settings;
    public GameObject settings1text;
    public GameObject settings2text;
    public GameObject settings3text;
    public GameObject backmenutext;
    public GameObject resumetext;
    public GameObject restarttext;

    public Button mainmenu;
    public Button resume;
    public Button restart;
    public string bolge = string.Empty;
    /// <summary>
    /// Per-region points indexed by yakinsec 0..29: victim pose, zombie colony position, and the
    /// spawn point used by every distance check.
    /// </summary>
    public Transform[] bolgeinsan = new Transform[30];
    public Transform[] bolgezombie = new Transform[30];
    public Transform[] bolgespawn = new Transform[30];
    /// <summary>
    /// Target groups per region; Update hides all 30 and shows only the picked region's group.
    /// </summary>
    public GameObject[] bolgehedefler = new GameObject[30];
    public GameObject[] bolgehedeflerasil = new GameObject[30];
    /// <summary>
    /// Scenario number per region, handed to the victim; scenario 2 widens the arrival radius to
    /// 120 units and needs the object named kosuhedef.
    /// </summary>
    public int[] bolgesenaryo = new int[30];
    public GameObject kurtarma1senaryo;
    public GameObject kurtarma2senaryo;
    public GameObject kurtarma3senaryo;
    public GameObject kurtarma4senaryo;

    public GameObject bolge1hedefler;
    public GameObject bolge2hedefler;
    public GameObject bolge3hedefler;
    public GameObject bolge4hedefler;
    public GameObject bolge5hedefler;
    public GameObject bolge6hedefler;
    public GameObject bolge7hedefler;
    public GameObject bolge8hedefler;
    public GameObject bolge9hedefler;
    public GameObject bolge10hedefler;
    public GameObject bolge11hedefler;
    public GameObject bolge12hedefler;
    public GameObject bolge13hedefler;
    public GameObject bolge14hedefler;
    public GameObject bolge15hedefler;
    public GameObject bolge16hedefler;
    public GameObject bolge17hedefler;
    public GameObject bolge18hedefler;
    public GameObject bolge19hedefler;
    public GameObject bolge20hedefler;
    public GameObject bolge21hedefler;
    public GameObject bolge22hedefler;
    public GameObject bolge23hedefler;
    public GameObject bolge24hedefler;
    public GameObject bolge25hedefler;
    public GameObject bolge26hedefler;
    public GameObject bolge27hedefler;
    public GameObject bolge28hedefler;
    public GameObject bolge29hedefler;
    public GameObject bolge30hedefler;
    public zombisenaryo zombiparentscript;
    public zombilerdolas zombidolasscript;
    public zombilerdolas zombidolas2script;
    public zombilerdolas zombidolasdonusscript;
    public zombilerdolas zombidolas2donusscript;
    public zombilerdolas zombidolas3donusscript;
    public GameObject bolgeisik;
    public GameObject bolgedonus;
    /// <summary>
    /// Car-to-spawn distance per region, refilled on each pick attempt.
    /// </summary>
    public float[] bolgearacuzaklik = new float[30];
    /// <summary>
    /// Region picks are attempted only while this is 0.
    /// </summary>
    public int yakin;
    public string[] bolgeler = new string[]{
        "a",
        "b",
        "c",
        "d"
    };
    public string[] bolgeleruzak = new string[]{
        "kayip",
        "kilise",
        "misir",
        "col"
    };
    public int[] bolgelerindis = new int[]{
        0,
        1,
        2,
        3
    };
    public int[] bolgeleruzakindis = new int[]{
        0,
        1,
        2,
        3
    };
    /// <summary>
    /// Index of the chosen region, 0..29; also the suffix of its tekrareden PlayerPrefs key.
    /// </summary>
    public int yakinsec;
    public int uzaksec;
    /// <summary>
    /// 0 while waiting to pick a region, 1 once a mission runs.
    /// </summary>
    public int oyun;
    public int senaryohazirla;
    public string hedefkonum = string.Empty;
    public Vector3 hedefkonumtransform = new Vector3(0f, 0f, 0f);
    public string gecerlikonum = string.Empty;
    public Vector3 gecerlikonumtransform = new Vector3(0f, 0f, 0f);
    public Text zamantext;
    /// <summary>
    /// Countdown in seconds; computed at mission start and again when the arrival cutscene ends,
    /// and allowed to fall below 0 to time the failure view.
    /// </summary>
    public float zaman;
    /// <summary>
    /// 1 starts the success branch; the selection phase keeps it at 2.
    /// </summary>
    public int basarili = 2;
    /// <summary>
    /// 1 during the return leg toward donus[donusrandom]; the return timeout sets it back to 0.
    /// </summary>
    public int donushazirla;
    public Transform[] donus = new Transform[4];
    /// <summary>
    /// Index 0..3 into donus and into the per-return-point cameras, animations and kurtarma senaryo
    /// objects.
    /// </summary>
    public int donusrandom;
    public GameObject[] zombiler;
    public GameObject koloni;
    public GameObject kolonidaginik;
    public GameObject kolonibiting;
    public GameObject insan;
    public Transform[] hedefler = new Transform[6];
    /// <summary>
    /// Shared cutscene clock in seconds for the intro, the first-leg timeout and the success
    /// sequence; each phase resets or keeps counting it.
    /// </summary>
    public float kamerasure;
    /// <summary>
    /// 1 while the intro cutscene runs.
    /// </summary>
    public int kamerasurekontrol;
    public GameObject sahnecam;
    public GameObject camkurban;
    public Animator anim2;
    float insangidissay;
    public Transform insaninis;
    public Transform insaniniscam;
    public Transform insangidis;
    public Transform insaninis2;
    public Transform insaninis2cam;
    public Transform insangidis2;
    public Transform insaninis3;
    public Transform insaninis3cam;
    public Transform insangidis3;
    public Transform insaninis4;
    public Transform insaninis4cam;
    public Transform insangidis4;
    /// <summary>
    /// Running minimum while searching for the return point nearest the chosen region.
    /// </summary>
    public float enkucukdonus;
    /// <summary>
    /// When 1, the success cutscene places the victim and the scene camera on its first frame, then
    /// clears it.
    /// </summary>
    public int insankonumkontrol;
    /// <summary>
    /// Seconds spent in the selection phase; a pick is attempted once it reaches suresinir.
    /// </summary>
    public float oyunbaslangic;
    /// <summary>
    /// 0 asks the selection phase to reinitialize; the running phase resets it to 0.
    /// </summary>
    public int surebelirle;
    public float suresinir;
    public int[] yakinsecili = new int[30];
    public GameObject textmeshPro;
    public GameObject textmeshPro2;
    public int yakinkontrol;
    /// <summary>
    /// Keeps the intro camera setup to a single frame.
    /// </summary>
    public int camkurbankontrol;
    TextMeshProUGUI textsure;
    public TextMeshProUGUI uyari;
    public TextMeshProUGUI kill;
    public TextMeshProUGUI killobje;
    public int killcount;
    /// <summary>
    /// Current car-to-region-spawn distance; it drives the 900, 1500, 300, 275, 120 and 85 unit
    /// thresholds in Update.
    /// </summary>
    public float arackurbanuzaklik;
    public GameObject maincam;
    /// <summary>
    /// Arrival cutscene clock: 0..5 s first message, 5..9 s second message, above 9 the cutscene
    /// ends.
    /// </summary>
    public float uyarizaman;
    /// <summary>
    /// 1 once the arrival cutscene has run.
    /// </summary>
    public int uyarikontrol;
    /// <summary>
    /// 1 after the return hand-over shot has finished.
    /// </summary>
    public int donusgeciskontrol;
    /// <summary>
    /// Hand-over shot timer; the shot ends at 1.2 s.
    /// </summary>
    public float donusgecissure;
    /// <summary>
    /// 1 while the outbound roaming zombie group is active.
    /// </summary>
    public int kolonidaginikkontrol;
    public GameObject minicam;
    public float deger;
    public float hiz;
    public float saniye;
    public RCC_CarControllerV3 player;
    public GameObject zombilersenaryoobje;
    public GameObject zombilerdolasobje;
    public GameObject zombilerdolasobje2;
    public int gidiszombie;
    public GameObject zombilerdolasdonus;
    public GameObject zombilerdolasdonus2;
    public GameObject zombilerdolasdonus3;
    public GameObject zombilerbitinganimasyon;
    public GameObject manlost;
    public GameObject okisareti;
    /// <summary>
    /// 1 while the victim and colony are hidden, during the approach or after the car leaves the
    /// site.
    /// </summary>
    public int zombiedolaskontrol;
    public int zombiedonuskontrol;
    public Transform kosuhedef;
    /// <summary>
    /// Countdown multiplier: 0 pauses zaman, 1 runs it.
    /// </summary>
    public int zamandevamet = 1;
    /// <summary>
    /// 1 once the car is inside the victim's arrival radius.
    /// </summary>
    public int yaklasti;
    private admobreklam admobscript;
    /// <summary>
    /// Return group chain: 1 after the first group's removal, 2 after the second's, 3 after the
    /// third spawns, 10 after it is removed.
    /// </summary>
    public int donuskolonisira;


    public Transform kurtarma1basarilicam;
    public Transform kurtarma2basarilicam;
    public Transform kurtarma3basarilicam;
    public Transform kurtarma1basarisizcam;
    public Transform kurtarma2basarisizcam;
    public Transform kurtarma3basarisizcam;
    public GameObject kurtarma1animate;
    public GameObject kurtarma2animate;
    public GameObject kurtarma3animate;

    public GameObject skipbutton;
    /// <summary>
    /// Limits the intro skip to one use.
    /// </summary>
    public int skipsayisi;
    /// <summary>
    /// Tutorial stage read from PlayerPrefs: 0 shows only the tutorial target, 1 runs the guided
    /// camera flight, 2 is normal play.
    /// </summary>
    public int tutorial;
    public GameObject imlec;
    public GameObject Controller_Buttons;
    public RCC_UIDashboardDisplay mobilecontrollerscript;
    /// <summary>
    /// 1 after the guided flight's first-frame setup.
    /// </summary>
    public int tutorialkontrol;
    public GameObject tutorialsettingsparmak;
    public GameObject settingsparmaktakip1;
    public GameObject settingsparmaktakip2;
    public GameObject settingsparmaktakip3;
    public GameObject sahnecamok;
    public float tutorialsayac;
    public GameObject[] kadinlar = new GameObject[1];
    public GameObject[] erkekler = new GameObject[1];
    /// <summary>
    /// 1 after the arrival cutscene camera has taken its start position.
    /// </summary>
    public int sabitle;
    float deneme;
    /// <summary>
    /// 1 after the first-leg timeout view has been set up.
    /// </summary>
    public int bitinganimatekontrol;
    public GameObject hedeftutorial;

    public GameObject diller;
    public GameObject kontroller;
    public GameObject kalite;
    public GameObject pausee;
    public GameObject resumee;

    // Start is called before the first frame update
    void Start()
    {
    


        // The saved tutorial stage is read here, before anything else, because Update branches on
        // it from the first frame. The rest of setup is deferred to bekle.
        tutorial=PlayerPrefs.GetInt("tutorial");
        tutorialkontrol=0;
        StartCoroutine(bekle());
    }
    /// <summary>
    /// Finishes setup 0.1 s after Start: resets per-mission counters, locates scene objects,
    /// applies saved settings and requests an ad. Update already runs during the wait, but its
    /// first read of player is in the region pick. That pick needs oyunbaslangic to reach a
    /// suresinir of at least 5 s, so player is assigned by then.
    /// </summary>
    IEnumerator bekle(){
        yield return new WaitForSeconds(0.1f);
        tutorialsayac=0;
        
        imlec.SetActive(true);
        killcount=0;
        donusbasla=0;
        donuskolonisira=0;
        gidiszombie=0;
        sonucekran=0;
        skipsayisi=0;
        // FindObjectOfType returns one active RCC_CarControllerV3 in the scene; every distance
        // check and every car freeze in Update goes through this reference.
        player = FindObjectOfType<RCC_CarControllerV3>();
        settingskontrol();
        // GameObject.Find only sees active objects, so the arrow named ok must start active; it is
        // hidden here and shown again once a mission region is chosen.
        okisareti=GameObject.Find("ok");
        okisareti.SetActive(false);
        // GetComponent searches only this GameObject, so admobreklam must sit on it; Update calls
        // GameOver and DestoyInterstatial on it before each scene reload.
        admobscript = GetComponent<admobreklam>();
        dilkontrol();
        zombilerbitinganimasyon.SetActive(false);
        settings.SetActive(false);
        sahnecam.SetActive(false);
        kurtarma1animate.SetActive(false);
        kurtarma2animate.SetActive(false);
        kurtarma3animate.SetActive(false);
        kamerasure=0;
        // Caches the TextMeshPro components behind the timer, warning and kill labels, which
        // Update rewrites through these references.
        textsure=textmeshPro.GetComponent<TextMeshProUGUI>();
        uyari=textmeshPro2.GetComponent<TextMeshProUGUI>();
        kill=killobje.GetComponent<TextMeshProUGUI>();
        // bolgeisik is later moved to the chosen region spawn, then to the chosen return point,
        // and finally to the origin on success.
        bolgeisik=GameObject.FindWithTag("bolgeisik");
        bolgedonus=GameObject.FindWithTag("donusspawn");
        yakinkontrol=0;
        zamandevamet=1;
        oyun=0;
        // dil selects the language: 0 English, 1 Turkish, 2 French, 3 Spanish, the same mapping as
        // every text in this class; any other value leaves the kill label as it was.
        if(PlayerPrefs.GetInt("dil")==0){
            kill.SetText("Kill:"+killcount);
        }
        if(PlayerPrefs.GetInt("dil")==1){
            kill.SetText("Öldürme:"+killcount);
        }
        if(PlayerPrefs.GetInt("dil")==2){
            kill.SetText("Tuer:"+killcount);
        }
        if(PlayerPrefs.GetInt("dil")==3){
            kill.SetText("Matar:"+killcount);
        }
        
       


        
        
        
        // One analytics event per scene load, so each mission attempt is counted once.
        Analytics.CustomEvent("Oyun Acilma", new Dictionary<string, object>
        {
            {"Oynama Sayisi", " oyun baslatildi."},
            
           
        });
        admobscript.RequestInterstitial();

    }
    /// <summary>
    /// Clears the completed-region history once enough rescues are recorded, so regions become
    /// eligible again. It counts the regions whose tekrareden flag is 1, among all 30. When 15 or
    /// more are, it zeroes the counter and all 30 flags. For example, after 15 successes on any 15
    /// regions, the next round starts with every region available.
    /// </summary>
    void senaryoTekrarKontrol(){
        int deger=0;
        for(int a=0;a<30;a++){
            // Keys are tekrareden followed by the region index, for example tekrareden7; a key
            // never written reads as 0 through GetInt's default, so on a fresh install no region
            // counts as done.
            if(PlayerPrefs.GetInt("tekrareden"+a)==1){
                deger++;
            }

        }
        if(deger>=15){
            PlayerPrefs.SetInt("tekraretmesayi",0);
            for(int b=0;b<30;b++){
                PlayerPrefs.SetInt("tekrareden"+b,0);

            }
        }

    }
    // Update is called once per frame
    void Update()
    {
        // With tutorial 0 the mission logic is skipped entirely, and only the tutorial target
        // shows, with the mobile dashboard script disabled and its buttons hidden, on every frame
        // while it stays 0.
        if(tutorial==0){
            hedeftutorial.SetActive(true);
            mobilecontrollerscript.enabled=false;
            Controller_Buttons.SetActive(false);

        }
        else{
            // oyun 0 is the selection phase: initialize once, wait a random delay, then try to
            // pick a region.
            if (oyun == 0)
            {
                // surebelirle 0 marks a fresh round: controls come back, per-mission flags are
                // cleared, and senaryoTekrarKontrol frees the regions if enough are done. Setting
                // surebelirle to 1 makes this run once per round.
                if (surebelirle == 0)
                {hedeftutorial.SetActive(false);
                Controller_Buttons.SetActive(true);
                mobilecontrollerscript.enabled=true;
                    bitinganimatekontrol = 0;
                    zamandevamet = 1;
                    zombiedolaskontrol = 0;
                    sabitle = 0;
                    uyarizaman = 0f;
                    uyarikontrol = 0;
                    oyunbaslangic = 0;
                    senaryoTekrarKontrol();

                    
                    // Random.Range with int bounds excludes the maximum, so donusrandom is 0 to 3,
                    // a valid donus index; a successful pick replaces it with the nearest return
                    // point. The float overload gives a 5 to 10 s delay before the first attempt.
                    donusrandom = Random.Range(0, 4);
                    suresinir = Random.Range(5f, 10f);
                    surebelirle = 1;
                }

                // Forcing basarili to 2 here keeps the success branch further down off while no
                // mission is running.
                basarili = 2;

                oyunbaslangic += 1f * Time.deltaTime;
                // Once the delay has passed this stays true, so each frame makes a fresh random
                // attempt until a region passes both the completed-region test and the distance
                // test.
                if (oyunbaslangic >= suresinir && yakin == 0)
                {
                    if (yakinkontrol == 0)
                    {

                        yakinkontrol = 1;
                    }
                    // All 30 distances are refreshed and all 30 target groups hidden on every
                    // attempt, so a region whose attempt fails does not keep its targets shown;
                    // every bolgespawn and bolgehedefler slot must hold an object.
                    for (int a = 0; a < 30; a++)
                    {
                        bolgearacuzaklik[a] = Vector3.Distance(player.transform.position, bolgespawn[a].transform.position);
                    }
                    for (int b = 0; b < 30; b++)
                    {
                        bolgehedefler[b].SetActive(false);
                    }
                    yakinsec = Random.Range(0, 30);
                    // Only regions whose tekrareden flag is still 0 can be picked; a done region
                    // just ends this frame's attempt.
                    if (PlayerPrefs.GetInt("tekrareden" + yakinsec) == 0)
                    {
                        Debug.Log("44");

                        // The picked region's targets are shown before the distance test; if that
                        // test fails, the next attempt hides them again.
                        yakinsecili[yakinsec] = 1;
                        bolgehedefler[yakinsec].SetActive(true);
                        // The spawn must lie strictly between 900 and 1400 units from the car:
                        // 1000 passes, while 850 or exactly 1400 fails and another random region
                        // is tried next frame.
                        if (bolgearacuzaklik[yakinsec] > 900 && bolgearacuzaklik[yakinsec] < 1400)
                        {
                            Debug.Log("55");
                            // The minimum is seeded with 40000 so any closer return point replaces
                            // it; the loop leaves donusrandom at the point nearest the region
                            // spawn, with ties keeping the lower index. For distances 500, 300,
                            // 800 and 1200 it ends at donusrandom 1.
                            enkucukdonus = 40000;
                            for (int b = 0; b < 4; b++)
                            {
                                Debug.Log(Vector3.Distance(donus[b].position, bolgespawn[yakinsec].transform.position) + "----");
                                Debug.Log(Vector3.Distance(donus[b].position, bolgespawn[yakinsec].transform.position) + "----" + enkucukdonus);
                                if (Vector3.Distance(donus[b].position, bolgespawn[yakinsec].transform.position) < enkucukdonus)
                                {

                                    enkucukdonus = Vector3.Distance(donus[b].position, bolgespawn[yakinsec].transform.position);
                                    donusrandom = b;

                                }
                            }
                            Debug.Log("en kucuk" + donusrandom + "----");
                            // The direction arrow is shown only once a region has passed both
                            // tests.
                            okisareti.SetActive(true);
                            int insantipi = 1;
                            int insankim = Random.Range(0, 3);
                            if (insantipi == 0)
                            {
                                kadinlar[0].transform.position = bolgeinsan[yakinsec].position;
                                kadinlar[0].transform.rotation = bolgeinsan[yakinsec].rotation;
                                kadinlar[0].GetComponent<insan>().senaryo = bolgesenaryo[yakinsec];

                            }
                            if (insantipi == 1)
                            {
                                // Places erkekler[0] at the region's bolgeinsan pose and hands the
                                // region's scenario number to its insan component.
                                erkekler[0].transform.position = bolgeinsan[yakinsec].position;
                                erkekler[0].transform.rotation = bolgeinsan[yakinsec].rotation;
                                erkekler[0].GetComponent<insan>().senaryo = bolgesenaryo[yakinsec];


                            }
                            // Scenario 2 needs the object named kosuhedef; the NavMeshAgent is
                            // switched off and on so it re-attaches to the NavMesh at its current
                            // position.
                            if (bolgesenaryo[yakinsec] == 2)
                            {
                                kosuhedef = GameObject.Find("kosuhedef").transform;
                                this.insan.GetComponent<NavMeshAgent>().enabled = false;
                                this.insan.GetComponent<NavMeshAgent>().enabled = true;
                            }


                            // Time budget: distance to the spawn divided by 20 and floored, plus a
                            // bonus that shrinks as gecis, raised at each success, grows: 100, 75,
                            // 50, 35, then 10 from 4 on. At 1100 units and gecis 0 that is 55 +
                            // 100 = 155 s; at gecis 5 it is 65 s. A negative gecis matches no
                            // branch and leaves zaman unchanged.
                            if (PlayerPrefs.GetInt("gecis") == 0)
                            {
                                zaman = Mathf.Floor(Vector3.Distance(player.transform.position, bolgespawn[yakinsec].transform.position) / 20f) + 100;
                            }
                            else if (PlayerPrefs.GetInt("gecis") == 1)
                            {
                                zaman = Mathf.Floor(Vector3.Distance(player.transform.position, bolgespawn[yakinsec].transform.position) / 20f) + 75;
                            }
                            else if (PlayerPrefs.GetInt("gecis") == 2)
                            {
                                zaman = Mathf.Floor(Vector3.Distance(player.transform.position, bolgespawn[yakinsec].transform.position) / 20f) + 50;
                            }
                            else if (PlayerPrefs.GetInt("gecis") == 3)
                            {
                                zaman = Mathf.Floor(Vector3.Distance(player.transform.position, bolgespawn[yakinsec].transform.position) / 20f) + 35;
                            }
                            else if (PlayerPrefs.GetInt("gecis") > 3)
                            {
                                zaman = Mathf.Floor(Vector3.Distance(player.transform.position, bolgespawn[yakinsec].transform.position) / 20f) + 10;
                            }
                            // The marker goes to the region spawn and the colony to the region's
                            // zombie point; the biting animation shown on a first-leg timeout is
                            // later placed at this marker.
                            bolgeisik.transform.position = bolgespawn[yakinsec].transform.position;
                            koloni.transform.position = bolgezombie[yakinsec].transform.position;
                            // The six targets are looked up by name at each mission start;
                            // GameObject.Find skips inactive objects and .transform on its null
                            // result throws, so hedef1 to hedef6 must be active at this point.
                            hedefler[0] = GameObject.Find("hedef1").transform;
                            hedefler[1] = GameObject.Find("hedef2").transform;
                            hedefler[2] = GameObject.Find("hedef3").transform;
                            hedefler[3] = GameObject.Find("hedef4").transform;
                            hedefler[4] = GameObject.Find("hedef5").transform;
                            hedefler[5] = GameObject.Find("hedef6").transform;
                            // Every object tagged zombie gets its NavMeshAgent toggled, so the
                            // agents re-attach to the NavMesh after the colony has moved.
                            zombiler = GameObject.FindGameObjectsWithTag("zombie");
                            for (int a = 0; a < zombiler.Length; a++)
                            {
                                zombiler[a].GetComponent<NavMeshAgent>().enabled = false;
                                zombiler[a].GetComponent<NavMeshAgent>().enabled = true;
                            }
                            // Starts the intro cutscene; the running phase takes over from the
                            // next frame.
                            kamerasurekontrol = 1;
                            oyun = 1;

                        }

                    }
                }

            }
            else if (oyun == 1 && basarili != 1)
            {

                // Clearing surebelirle here means the next return to oyun 0 reinitializes the
                // round.
                yakinkontrol = 0;
                surebelirle = 0;
                // Intro cutscene timed by kamerasure: after 0.5 s the scene camera takes the
                // camkurban view, the countdown pauses and the car is made kinematic so physics
                // cannot move it; camkurbankontrol keeps that setup to one frame.
                if (kamerasurekontrol == 1)
                {
                    bolgeisik.SetActive(false);
                    insan.SetActive(true);
                    if (kamerasure > 0.5f && camkurbankontrol == 0)
                    {
                        imlec.SetActive(false);
                        skipbutton.SetActive(true);
                        zamandevamet = 0;
                        // camkurban is found here by name; the timeout, arrival and hand-over
                        // cutscenes later reuse this reference.
                        camkurban = GameObject.Find("camkurban");
                        sahnecam.transform.position = camkurban.transform.position;
                        sahnecam.transform.rotation = camkurban.transform.rotation;
                        sahnecam.SetActive(true);
                        maincam.GetComponent<Camera>().enabled = false;
                        camkurbankontrol = 1;
                        minicam.SetActive(false);
                        player.GetComponent<Rigidbody>().isKinematic = true;
                        if (PlayerPrefs.GetInt("dil") == 0)
                        {
                            uyari.SetText("You must save the victim before caught by the zombies.");
                        }
                        else if (PlayerPrefs.GetInt("dil") == 1)
                        {
                            uyari.SetText("Kurbanı zombiler yakalamadan kurtalmalısın.");
                        }
                        else if (PlayerPrefs.GetInt("dil") == 2)
                        {
                            uyari.SetText("Vous devez sauver la victime avant d'être attrapé par les zombies.");
                        }
                        else if (PlayerPrefs.GetInt("dil") == 3)
                        {
                            uyari.SetText("Debes salvar a la víctima antes de que te atrapen los zombies..");
                        }



                    }
                    kamerasure += Time.deltaTime * 1f;
                }
                // Ends the intro once kamerasure passes 5 s, restoring cameras, countdown and car
                // physics; resetting kamerasure to 0 frees it for the later cutscenes.
                if (kamerasure > 5f && zaman>0)
                {
                    
                    player.GetComponent<Rigidbody>().isKinematic = false;
                    zamandevamet = 1;
                    uyari.SetText(string.Empty);
                    bolgeisik.SetActive(true);
                    maincam.GetComponent<Camera>().enabled = true;
                    sahnecam.SetActive(false);
                    kamerasurekontrol = 0;
                    kamerasure = 0;
                    uyarizaman = 0;
                    camkurbankontrol = 0;
                    skipbutton.SetActive(false);
                    minicam.SetActive(true);
                    imlec.SetActive(true);
                }
                // Guided flight, run after the intro while tutorial is 1: its first frame puts the
                // scene camera at the arrow's pose and shows sahnecamok, then the camera eases
                // toward the victim each frame.
                if(tutorial==1 && kamerasurekontrol==0){
                    tutorialsayac+=Time.deltaTime*1f;
                    if(tutorialkontrol==0){
                        maincam.GetComponent<Camera>().enabled = false;
                        sahnecam.SetActive(true);
                        sahnecam.transform.position=okisareti.transform.position;
                        sahnecam.transform.rotation=okisareti.transform.rotation;
                        sahnecamok.SetActive(true);
                        tutorialsayac=0f;
                        tutorialkontrol=1;
                    }
                    // Within 25 units of the victim the flight ends, the main camera returns and
                    // tutorial 2 is saved, so later loads skip both tutorial stages.
                    if(Vector3.Distance(insan.transform.position,sahnecam.transform.position)<=25){
                         sahnecam.SetActive(false);
                        maincam.GetComponent<Camera>().enabled = true;
                        sahnecamok.SetActive(false);
                        tutorial=2;
                        PlayerPrefs.SetInt("tutorial",2);
                        

                        

                    }
                     else{
                       // Lerp with t = deltaTime closes that fraction of the gap per frame, about
                       // 1/60 at 60 fps, so the camera slows as it nears the victim and relies on
                       // the 25-unit check to stop.
                       sahnecam.transform.position=Vector3.Lerp(sahnecam.transform.position,insan.transform.position,Time.deltaTime*1f);



                    }

                }
                // zamandevamet is 0 during cutscenes and 1 otherwise, so this single line both
                // runs and pauses the countdown; it keeps running below 0, which the failure
                // branches use as a delay.
                zaman -= Time.deltaTime*zamandevamet;
                if(PlayerPrefs.GetInt("dil")==0){
                    // The label shows the floored value, so 12.7 s reads as 12 and the last
                    // partial second reads as 0.
                    textsure.SetText("Time:" + Mathf.Floor(zaman));

                }
                else if(PlayerPrefs.GetInt("dil")==1){
                    textsure.SetText("Zaman:" + Mathf.Floor(zaman));

                }
                else if(PlayerPrefs.GetInt("dil")==2){
                    textsure.SetText("Temps:" + Mathf.Floor(zaman));
                }
                else if(PlayerPrefs.GetInt("dil")==3){
                    textsure.SetText("Hora:" + Mathf.Floor(zaman));

                }
                
                // Timeout before reaching the victim: the first frame parks the colony at a fixed
                // point, freezes car and countdown, shows the biting animation at the marker and
                // hides the victim, once through bitinganimatekontrol. kamerasure then runs 5 s
                // before the reload.
                if (zaman <= 0  && donushazirla == 0 && yaklasti==0)
                {
                    textsure.SetText(string.Empty);
                    imlec.SetActive(false);
                    kill.SetText(string.Empty);
                    
                    if (bitinganimatekontrol == 0)
                    {
                        koloni.transform.position = new Vector3(110, 0, 100);
                        zamandevamet = 0;
                        sahnecam.transform.position = camkurban.transform.position;
                        sahnecam.transform.rotation = camkurban.transform.rotation;
                        sahnecam.SetActive(true);
                        maincam.GetComponent<Camera>().enabled = false;
                        player.GetComponent<Rigidbody>().isKinematic = true;
                        bolgeisik.SetActive(false);
                        zombilerbitinganimasyon.transform.position = bolgeisik.transform.position;
                        bitinganimatekontrol = 1;
                        zombilerbitinganimasyon.SetActive(true);
                        kamerasure = 0;
                        insan.SetActive(false);
                        if (PlayerPrefs.GetInt("dil") == 0)
                        {
                            uyari.SetText("           You are late...");
                        }
                        else if (PlayerPrefs.GetInt("dil") == 1)
                        {
                            uyari.SetText("              Geç kaldın...");
                        }
                        else if (PlayerPrefs.GetInt("dil") == 2)
                        {
                            uyari.SetText("            tu es en retard.");
                        }
                        else if (PlayerPrefs.GetInt("dil") == 3)
                        {
                            uyari.SetText("            llegas tarde...");
                        }
                        // This event is sent once, with the setup; the next one is sent on the
                        // frame the 5 s view ends.
                        Analytics.CustomEvent("Yanma1once", new Dictionary<string, object>
                        {
                            {"Yanma1once", " yanma1once"},
                        
                           
                        });
                    }
                    Debug.Log("geç kaldın "+kamerasure);
                    kamerasure += Time.deltaTime * 1f;
                    if (kamerasure > 5f)
                    {
                        Analytics.CustomEvent("Yanma1", new Dictionary<string, object>
                        {
                            {"Yanma1 gerceklesti", " yanma 1 tamam"},
                        
                           
                        });
                        // The ad script's GameOver and DestoyInterstatial run before each reload
                        // in Update.
                        admobscript.GameOver();
                        admobscript.DestoyInterstatial();
                        kamerasure = 0;
                        Load_Level(1);
                    }



                }
                if (senaryohazirla == 0 && yakin == 1)
                {
                    senaryohazirla = 1;


                }
                
                // Distance from the car to the chosen region spawn, recomputed every running frame
                // and read by each approach test below.
                arackurbanuzaklik = Vector3.Distance(player.transform.position, bolgespawn[yakinsec].transform.position);
                // Within 900 units and before arrival, one roaming group is placed ahead of the
                // car; kolonidaginikkontrol keeps it to one group at a time.
                if (arackurbanuzaklik <= 900 && kolonidaginikkontrol == 0 && yaklasti==0 )
                {
                    zombilerdolasobje.transform.position = player.transform.position;
                    zombilerdolasobje.transform.rotation = player.transform.rotation;
                    // Translate defaults to local space and the group has just copied the car's
                    // rotation, so this moves it 120 units along the car's facing; the height is
                    // then pinned to 4. A car at the origin facing +x puts the group at (120, 4,
                    // 0).
                    zombilerdolasobje.transform.Translate(Vector3.forward * 120f);
                    zombilerdolasobje.transform.position = new Vector3(zombilerdolasobje.transform.position.x, 4, zombilerdolasobje.transform.position.z);
                    zombilerdolasobje.SetActive(true);
                    kolonidaginikkontrol = 1;

                }
                // Once the group's own script reports uzaklik above 300, it is hidden and the flag
                // cleared, so a new group can be placed ahead if the car is still within 900
                // units.
                if (kolonidaginikkontrol == 1 && zombidolasscript.uzaklik > 300)
                {
                    zombilerdolasobje.SetActive(false);
                    kolonidaginikkontrol = 0;
                }
                // Between 300 and 1500 units, after the intro and in normal play, the colony and
                // victim are hidden; they reappear at 300 units or less through the block further
                // down.
                if (arackurbanuzaklik <= 1500 && arackurbanuzaklik > 300 && kamerasurekontrol == 0 && yaklasti == 0 && tutorial==2 && zombiedolaskontrol==0)
                {
                    koloni.SetActive(false);
                    insan.SetActive(false);
                    Debug.Log("adsasdadssadsad");
                    zombiedolaskontrol = 1;
                }
                // Return-leg groups appear in a chain, each placed ahead of the car like the
                // outbound one. donusbasla 1 spawns the first and moves to 2; the donushazirla
                // block below removes it at uzaklik above 300 and sets donusbasla 3 with
                // donuskolonisira 1.
                if (donushazirla == 1 && donusbasla == 1)
                {
                    zombilerdolasdonus.transform.position = player.transform.position;
                    zombilerdolasdonus.transform.rotation = player.transform.rotation;
                    zombilerdolasdonus.transform.Translate(Vector3.forward * 120f);
                    zombilerdolasdonus.transform.position = new Vector3(zombilerdolasdonus.transform.position.x, 4, zombilerdolasdonus.transform.position.z);
                    Debug.Log("BALEEEEE2");
                    zombilerdolasdonus.SetActive(true);
                    zombiedonuskontrol = 1;
                    donusbasla = 2;
                }

                // The second group spawns 130 units ahead once the car is more than 275 units from
                // the return point; donusbasla 4 stops it spawning again.
                if (donuskolonisira == 1 && Vector3.Distance(player.transform.position, donus[donusrandom].position) > 275 && donusbasla == 3)
                {
                    zombilerdolasdonus2.transform.position = player.transform.position;
                    zombilerdolasdonus2.transform.rotation = player.transform.rotation;
                    zombilerdolasdonus2.transform.Translate(Vector3.forward * 130f);
                    zombilerdolasdonus2.transform.position = new Vector3(zombilerdolasdonus2.transform.position.x, 4, zombilerdolasdonus2.transform.position.z);
                    Debug.Log("BALEEEEE2");
                    zombilerdolasdonus2.SetActive(true);
                    donusbasla = 4;
                }
                // The third group follows the same rule once the second is removed; sonuncusil 1
                // arms its removal check and donuskolonisira 3 stops it respawning.
                if (donuskolonisira == 2 && Vector3.Distance(player.transform.position, donus[donusrandom].position) > 275)
                {
                    zombilerdolasdonus3.transform.position = player.transform.position;
                    zombilerdolasdonus3.transform.rotation = player.transform.rotation;
                    zombilerdolasdonus3.transform.Translate(Vector3.forward * 130f);
                    zombilerdolasdonus3.transform.position = new Vector3(zombilerdolasdonus3.transform.position.x, 4, zombilerdolasdonus3.transform.position.z);
                    Debug.Log("BALEEEEE2");
                    zombilerdolasdonus3.SetActive(true);
                    sonuncusil = 1;
                    donuskolonisira = 3;
                }

                if (arackurbanuzaklik <= 300 && zombiedolaskontrol == 1)
                {
                    insan.SetActive(true);
                    koloni.SetActive(true);
                    zombiedolaskontrol = 0;
                }
                if (zombilerdolasobje.active.ToString()=="True"){
                }
                // The arrival radius is 120 units for scenario 2 and 85 for the others; this class
                // only ever sets yaklasti to 1, so arrival holds until the scene reloads.
                if(bolgesenaryo[yakinsec]==2 && arackurbanuzaklik<120){
                    yaklasti=1;
                }
                if(bolgesenaryo[yakinsec]!=2 &&arackurbanuzaklik<85 ){
                    yaklasti = 1;
                }

                // Arrival cutscene timed by uyarizaman and run once, since uyarikontrol becomes 1
                // at its end: up to 5 s the first message with the camera easing toward camkurban,
                // 5 to 9 s the second message at the return view, then the new countdown.
                if (yaklasti == 1 && uyarikontrol==0)
                {
                    zombilerdolasobje.SetActive(false);
                    koloni.SetActive(true);
                    if (uyarizaman <= 5)
                    {
                        skipbutton.SetActive(true);
                        zamandevamet = 0;
                        player.GetComponent<Rigidbody>().isKinematic = true;
                        uyarizaman += 1f* Time.deltaTime;
                        if (PlayerPrefs.GetInt("dil") == 0)
                        {
                            uyari.SetText("You can shoot the zombies with your gun. After escaping from zombies you should save the victims.");
                        }
                        else if(PlayerPrefs.GetInt("dil") == 1)
                        {
                            uyari.SetText("Zombileri silahınla vurabilirsin , zombileri atlattıktan sonra kurbanı kurtarın");
                        }
                        else if (PlayerPrefs.GetInt("dil") == 2)
                        {
                            uyari.SetText("Vous pouvez tirer sur les zombies avec votre arme. Après vous être échappé des zombies, vous devriez sauver les victimes.");
                        }
                        else if (PlayerPrefs.GetInt("dil") == 3)
                        {
                            uyari.SetText("Puedes disparar a los zombies con tu arma. Después de escapar de zombies debes salvar a las víctimas.");
                        }
                        sahnecam.SetActive(true);
                        maincam.GetComponent<Camera>().enabled = false;
                        minicam.SetActive(false);
                        imlec.SetActive(false);
                        // sabitle puts the scene camera at the main camera's position on the first
                        // frame only, giving the Lerp below a starting point to ease from.
                        if (sabitle == 0)
                        {

                            sahnecam.transform.position = maincam.transform.position;
                            sabitle = 1;
                        }
                        sahnecam.transform.position = Vector3.Lerp(sahnecam.transform.position, camkurban.transform.position, 1 * Time.deltaTime);
                        sahnecam.transform.rotation = camkurban.transform.rotation;


                    }
                    else if (uyarizaman <= 9 && uyarizaman > 5)
                    {

                        // Shows the return view chosen by donusrandom and turns on only the
                        // matching one of the four kurtarma senaryo objects.
                        zamandevamet = 0;
                        uyarizaman += 1f * Time.deltaTime;
                        if (PlayerPrefs.GetInt("dil") == 0)
                        {
                            uyari.SetText("After saving the victim you should be able to catch fleet that is about to leave the area.");
                        }
                        else if (PlayerPrefs.GetInt("dil") == 1)
                        {
                            uyari.SetText("Kurbanı kurtarıp süre bitmeden kalkmak üzere olan filoya yetiştirmelisiniz.");
                        }
                        else if (PlayerPrefs.GetInt("dil") == 2)
                        {
                            uyari.SetText("Après avoir sauvé la victime, vous devriez pouvoir attraper une flotte sur le point de quitter la zone.");
                        }
                        else if (PlayerPrefs.GetInt("dil") == 3)
                        {
                            uyari.SetText("Después de salvar a la víctima, debería poder capturar la flota que está a punto de abandonar el área.");
                        }
                        if (donusrandom == 0)
                        {
                            // With t = 30 * deltaTime the camera covers half the gap per frame at
                            // 60 fps; Lerp clamps t at 1, so below about 30 fps it snaps straight
                            // to the view.
                            sahnecam.transform.position = Vector3.Lerp(sahnecam.transform.position, insaniniscam.transform.position, 30 * Time.deltaTime);
                            sahnecam.transform.rotation = insaniniscam.transform.rotation;
                            kurtarma1senaryo.SetActive(true);
                            kurtarma2senaryo.SetActive(false);
                            kurtarma3senaryo.SetActive(false);
                            kurtarma4senaryo.SetActive(false);
                        }
                        if (donusrandom == 1)
                        {
                            sahnecam.transform.position = Vector3.Lerp(sahnecam.transform.position, insaninis2cam.transform.position, 30 * Time.deltaTime);
                            sahnecam.transform.rotation = insaninis2cam.transform.rotation;
                            kurtarma1senaryo.SetActive(false);
                            kurtarma2senaryo.SetActive(true);
                            kurtarma3senaryo.SetActive(false);
                            kurtarma4senaryo.SetActive(false);
                        }
                        if (donusrandom == 2)
                        {
                            sahnecam.transform.position = Vector3.Lerp(sahnecam.transform.position, insaninis3cam.transform.position, 30 * Time.deltaTime);
                            sahnecam.transform.rotation = insaninis3cam.transform.rotation;
                            kurtarma1senaryo.SetActive(false);
                            kurtarma2senaryo.SetActive(false);
                            kurtarma3senaryo.SetActive(true);
                            kurtarma4senaryo.SetActive(false);
                        }
                        if (donusrandom == 3)
                        {
                            sahnecam.transform.position = Vector3.Lerp(sahnecam.transform.position, insaninis4cam.transform.position, 30 * Time.deltaTime);
                            sahnecam.transform.rotation = insaninis4cam.transform.rotation;
                            kurtarma1senaryo.SetActive(false);
                            kurtarma2senaryo.SetActive(false);
                            kurtarma3senaryo.SetActive(false);
                            kurtarma4senaryo.SetActive(true);
                        }

                    }
                    else if (uyarizaman > 9)
                    {
                        // Ceil of the outbound time left becomes the first score part: 42.3 s left
                        // scores 43.
                        ilkartanzaman = Mathf.Ceil(zaman);
                        
                        if (PlayerPrefs.GetInt("gecis") == 0)
                        {
                            // New budget toward the chosen return point: distance / 20 floored,
                            // plus 110, 80, 55, 35 or 24 by gecis. At 800 units and gecis 2 that
                            // is 40 + 55 = 95 s. A negative gecis again leaves zaman as it was.
                            zaman = Mathf.Floor(Vector3.Distance(player.transform.position, donus[donusrandom].position) / 20f) + 110;
                        }
                        else if (PlayerPrefs.GetInt("gecis") == 1)
                        {
                            zaman = Mathf.Floor(Vector3.Distance(player.transform.position, donus[donusrandom].position) / 20f) + 80;
                        }
                        else if (PlayerPrefs.GetInt("gecis") == 2)
                        {
                            zaman = Mathf.Floor(Vector3.Distance(player.transform.position, donus[donusrandom].position) / 20f) + 55;
                        }
                        else if (PlayerPrefs.GetInt("gecis") == 3)
                        {
                            zaman = Mathf.Floor(Vector3.Distance(player.transform.position, donus[donusrandom].position) / 20f) + 35;
                        }
                        else if (PlayerPrefs.GetInt("gecis") > 3)
                        {
                            zaman = Mathf.Floor(Vector3.Distance(player.transform.position, donus[donusrandom].position) / 20f) + 24;
                        }
                        if (bolgesenaryo[yakinsec] == 2)
                        {
                            kosuhedef=GameObject.Find("kosuhedef").transform;
                        }
                        zamandevamet = 1;
                        skipbutton.SetActive(false);
                        player.GetComponent<Rigidbody>().isKinematic = false;
                        sahnecam.SetActive(false);
                        maincam.GetComponent<Camera>().enabled = true;
                        imlec.SetActive(true);
                        minicam.SetActive(true);
                        uyari.SetText(string.Empty);
                        // uyarikontrol 1 stops the whole arrival block from running again in this
                        // scene.
                        uyarikontrol = 1;
                    }
                    
                   



                }
                // donushazirla 1 is the return leg: these blocks hide the victim site, advance the
                // return group chain, play a short hand-over shot and handle the return timeout.
                if (donushazirla == 1)
                {
                    if (bolgesenaryo[yakinsec] == 2)
                    {
                        // At 275 units or more from the region spawn, the victim and colony are
                        // hidden and donusbasla 1 lets the first return group spawn on the next
                        // frame, because the spawning block sits above this one.
                        if (arackurbanuzaklik >= 275 && zombiedolaskontrol == 0)
                        {
                            insan.SetActive(false);
                            koloni.SetActive(false);
                            zombiedolaskontrol = 1;
                            donusbasla = 1;

                            Debug.Log("asdasdas");
                        }
                    }
                    else if (bolgesenaryo[yakinsec] != 2)
                    {
                        if (arackurbanuzaklik >= 275 && zombiedolaskontrol == 0)
                        {
                            insan.SetActive(false);
                            koloni.SetActive(false);
                            zombiedolaskontrol = 1;
                            donusbasla = 1;

                            Debug.Log("asdasdas");
                        }
                    }
                    // Removal checks for the three return groups, each waiting for its group's
                    // uzaklik to exceed 300; they advance the stage fields that the spawning
                    // blocks above read on the next frame.
                    if (donusbasla == 2 && zombidolasdonusscript.uzaklik > 300)
                    {
                        zombilerdolasdonus.SetActive(false);
                        kolonidaginikkontrol = 0;
                        donuskolonisira = 1;
                        donusbasla = 3;
                    }
                    if (donuskolonisira == 1 && zombidolas2donusscript.uzaklik > 300)
                    {
                        zombilerdolasdonus2.SetActive(false);
                        donuskolonisira = 2;
                    }
                    if (sonuncusil == 1 && zombidolas3donusscript.uzaklik > 300)
                    {
                        zombilerdolasdonus3.SetActive(false);
                        donuskolonisira = 10;
                    }
                    // Hand-over shot, once per mission: for 1.2 s the victim's audio is muted, the
                    // scene camera holds the camkurban view with the car frozen, and the victim
                    // drifts toward the car; then the marker jumps to the return point and control
                    // returns.
                    if (donusgeciskontrol == 0)
                    {
                       insan.GetComponent<AudioSource>().volume = 0f;
                        kolonidaginik.transform.localPosition = player.transform.InverseTransformPoint(player.transform.localPosition.x, player.transform.localPosition.y, player.transform.localPosition.z + 25);
                        donusgecissure += 1 * Time.deltaTime;
                        sahnecam.SetActive(true);
                        player.GetComponent<Rigidbody>().isKinematic = true;
                        maincam.GetComponent<Camera>().enabled = false;
                        sahnecam.transform.position = camkurban.transform.position;
                        sahnecam.transform.rotation = camkurban.transform.rotation;
                        // 0.5 * deltaTime closes about 0.8% of the gap per frame at 60 fps, so
                        // over 1.2 s the victim covers roughly 45% of it before being parked at
                        // the origin.
                        insan.transform.position = Vector3.Lerp(insan.transform.position, player.transform.position, 0.5f * Time.deltaTime);
                        if (donusgecissure >= 1.2)
                        {
                            insan.transform.position = new Vector3(0, 0, 0);
                            bolgeisik.transform.position = donus[donusrandom].position;
                            donusgecissure = 0;
                            donusgeciskontrol = 1;
                            sahnecam.SetActive(false);
                            maincam.GetComponent<Camera>().enabled = true;
                            player.GetComponent<Rigidbody>().isKinematic = false;
                            minicam.SetActive(false);
                            minicam.SetActive(true);

                        }

                    }
                    // Return timeout: while zaman is at or below 0, the failure message and the
                    // failure camera for donusrandom are set every frame.
                    if (zaman <= 0 && donushazirla == 1)
                    {
                        textsure.SetText(string.Empty);
                        imlec.SetActive(false);
                        if (PlayerPrefs.GetInt("dil") == 0)
                        {
                            uyari.SetText("           You are late.Fleet is gone.");
                        }
                        else if (PlayerPrefs.GetInt("dil") == 1)
                        {
                            uyari.SetText("              Geç kaldın.Filo gitti.");
                        }
                        else if (PlayerPrefs.GetInt("dil") == 2)
                        {
                            uyari.SetText("            Vous êtes en retard La flotte est partie.");
                        }
                        else if (PlayerPrefs.GetInt("dil") == 3)
                        {
                            uyari.SetText("            Llegas tarde La flota se ha ido.");
                        }

                        sahnecam.SetActive(true);
                        maincam.GetComponent<Camera>().enabled = false;
                        player.GetComponent<Rigidbody>().isKinematic = true;
                        if (donusrandom == 0)
                        {
                            kurtarma1animate.SetActive(true);
                            kurtarma2animate.SetActive(false);
                            kurtarma3animate.SetActive(false);
                            sahnecam.transform.position = kurtarma1basarisizcam.transform.position;
                            sahnecam.transform.rotation = kurtarma1basarisizcam.transform.rotation;
                        }
                        else if (donusrandom == 1)
                        {
                            kurtarma1animate.SetActive(false);
                            kurtarma2animate.SetActive(true);
                            kurtarma3animate.SetActive(false);
                            sahnecam.transform.position = kurtarma2basarisizcam.transform.position;
                            sahnecam.transform.rotation = kurtarma2basarisizcam.transform.rotation;
                        }
                        else if (donusrandom == 2)
                        {
                            kurtarma1animate.SetActive(false);
                            kurtarma2animate.SetActive(false);
                            kurtarma3animate.SetActive(true);
                            sahnecam.transform.position = kurtarma3basarisizcam.transform.position;
                            sahnecam.transform.rotation = kurtarma3basarisizcam.transform.rotation;
                        }
                        else if (donusrandom == 3)
                        {
                            // donusrandom 3 uses the third animation and camera, as only three
                            // such sets are declared.
                            kurtarma1animate.SetActive(false);
                            kurtarma2animate.SetActive(false);
                            kurtarma3animate.SetActive(true);
                            sahnecam.transform.position = kurtarma3basarisizcam.transform.position;
                            sahnecam.transform.rotation = kurtarma3basarisizcam.transform.rotation;
                        }

                    }
                    // zamandevamet is left as it was, normally 1 after the arrival cutscene, so
                    // zaman keeps falling and the failure view lasts about 4 s before this reload.
                    if (zaman <= -4 && donushazirla == 1)
                    {
                        donushazirla = 0;
                        zaman = 0;
                        Analytics.CustomEvent("Yanma2", new Dictionary<string, object>
                        {
                            {"Yanma2 gerceklesti", " yanma 2 tamam"},
                        
                           
                        });
                        admobscript.GameOver();
                        admobscript.DestoyInterstatial();
                        Load_Level(1);


                    }






                }
                


                // Runs whenever the car has reached the victim, whether or not the return leg has
                // begun, with the same failure view as the branch above.
                if (zaman <= 0 && yaklasti == 1)
                {
                    
                        textsure.SetText(string.Empty);
                        imlec.SetActive(false);
                        if (PlayerPrefs.GetInt("dil") == 0)
                        {
                            uyari.SetText("           You are late.Fleet is gone.");
                        }
                        else if (PlayerPrefs.GetInt("dil") == 1)
                        {
                            uyari.SetText("              Geç kaldın.Filo gitti.");
                        }
                        else if (PlayerPrefs.GetInt("dil") == 2)
                        {
                            uyari.SetText("            Vous êtes en retard La flotte est partie.");
                        }
                        else if (PlayerPrefs.GetInt("dil") == 3)
                        {
                            uyari.SetText("            Llegas tarde La flota se ha ido.");
                        }

                        sahnecam.SetActive(true);
                        maincam.GetComponent<Camera>().enabled = false;
                        player.GetComponent<Rigidbody>().isKinematic = true;
                        if (donusrandom == 0)
                        {
                            kurtarma1animate.SetActive(true);
                            kurtarma2animate.SetActive(false);
                            kurtarma3animate.SetActive(false);
                            sahnecam.transform.position = kurtarma1basarisizcam.transform.position;
                            sahnecam.transform.rotation = kurtarma1basarisizcam.transform.rotation;
                        }
                        else if (donusrandom == 1)
                        {
                            kurtarma1animate.SetActive(false);
                            kurtarma2animate.SetActive(true);
                            kurtarma3animate.SetActive(false);
                            sahnecam.transform.position = kurtarma2basarisizcam.transform.position;
                            sahnecam.transform.rotation = kurtarma2basarisizcam.transform.rotation;
                        }
                        else if (donusrandom == 2)
                        {
                            kurtarma1animate.SetActive(false);
                            kurtarma2animate.SetActive(false);
                            kurtarma3animate.SetActive(true);
                            sahnecam.transform.position = kurtarma3basarisizcam.transform.position;
                            sahnecam.transform.rotation = kurtarma3basarisizcam.transform.rotation;
                        }
                        else if (donusrandom == 3)
                        {
                            kurtarma1animate.SetActive(false);
                            kurtarma2animate.SetActive(false);
                            kurtarma3animate.SetActive(true);
                            sahnecam.transform.position = kurtarma3basarisizcam.transform.position;
                            sahnecam.transform.rotation = kurtarma3basarisizcam.transform.rotation;
                        }

                    
                    
                }
                // Reload for that case, also about 4 s after zaman reached 0.
                if (zaman <= -4 && yaklasti == 1)
                {
                    Analytics.CustomEvent("Yanma2", new Dictionary<string, object>
                        {
                            {"Yanma2 gerceklesti", " yanma 2 tamam"},
                        
                           
                        });
                    donushazirla = 0;
                        zaman = 0;
                        admobscript.GameOver();
                        admobscript.DestoyInterstatial();
                        Load_Level(1);


                }





            }
            
            // The success branch sits outside the oyun chain and runs whenever basarili is 1.
            // kamerasure times it: victim walk until 5 s, congratulations until 8 s, results at 8
            // s, reload after 13 s.
            if (basarili == 1)
            {
                zamandevamet = 0;
                // With the countdown paused, this captures the same rounded-up return time left on
                // every frame, giving the second score part.
                ikinciartanzaman = Mathf.Ceil(zaman);
                imlec.SetActive(false);
                minicam.SetActive(false);
                kill.SetText(string.Empty);

                if (kamerasure < 5)
                {
                    if (donusrandom == 0)
                    {
                        // insankonumkontrol 1 asks for a one-time setup: the scene camera and the
                        // victim take the chosen return point's poses, then the flag is cleared.
                        if (insankonumkontrol == 1)
                        {
                            bolgeisik.SetActive(false);
                            player.GetComponent<Rigidbody>().isKinematic = true;
                            insan.SetActive(true);
                            maincam.GetComponent<Camera>().enabled = false;
                            sahnecam.SetActive(true);
                            sahnecam.transform.position = insaniniscam.position;
                            sahnecam.transform.rotation = insaniniscam.rotation;
                            insankonumkontrol = 0;
                            insan.transform.position = insaninis.position;
                            insan.transform.rotation = insaninis.rotation;
                        }
                        kamerasure += Time.deltaTime * 1f;
                        // Return point 0 uses MoveTowards at a constant 0.5 units per second; the
                        // others use Lerp, which closes 0.5 * deltaTime of the remaining gap each
                        // frame.
                        insan.transform.position = Vector3.MoveTowards(insan.transform.position, insangidis.position, 0.5f * Time.deltaTime);
                    }
                    else if (donusrandom == 1)
                    {
                        if (insankonumkontrol == 1)
                        {
                            player.GetComponent<Rigidbody>().isKinematic = true;
                            insan.SetActive(true);
                            maincam.GetComponent<Camera>().enabled = false;
                            sahnecam.SetActive(true);
                            sahnecam.transform.position = insaninis2cam.position;
                            sahnecam.transform.rotation = insaninis2cam.rotation;
                            insankonumkontrol = 0;
                            insan.transform.position = insaninis2.position;
                            insan.transform.rotation = insaninis2.rotation;
                        }
                        kamerasure += Time.deltaTime * 1f;
                        insan.transform.position = Vector3.Lerp(insan.transform.position, insangidis2.position, 0.5f * Time.deltaTime);
                    }
                    else if (donusrandom == 2)
                    {
                        if (insankonumkontrol == 1)
                        {
                            player.GetComponent<Rigidbody>().isKinematic = true;
                            insan.SetActive(true);
                            maincam.GetComponent<Camera>().enabled = false;
                            sahnecam.SetActive(true);
                            sahnecam.transform.position = insaninis3cam.position;
                            sahnecam.transform.rotation = insaninis3cam.rotation;
                            insankonumkontrol = 0;
                            insan.transform.position = insaninis3.position;
                            insan.transform.rotation = insaninis3.rotation;
                        }
                        kamerasure += Time.deltaTime * 1f;
                        insan.transform.position = Vector3.Lerp(insan.transform.position, insangidis3.position, 0.5f * Time.deltaTime);
                    }
                    else if (donusrandom == 3)
                    {
                        if (insankonumkontrol == 1)
                        {
                            player.GetComponent<Rigidbody>().isKinematic = true;
                            insan.SetActive(true);
                            maincam.GetComponent<Camera>().enabled = false;
                            sahnecam.SetActive(true);
                            sahnecam.transform.position = insaninis4cam.position;
                            sahnecam.transform.rotation = insaninis4cam.rotation;
                            insankonumkontrol = 0;
                            insan.transform.position = insaninis4.position;
                            insan.transform.rotation = insaninis4.rotation;
                        }
                        kamerasure += Time.deltaTime * 1f;
                        insan.transform.position = Vector3.Lerp(insan.transform.position, insangidis4.position, 0.5f * Time.deltaTime);
                    }
                }

                // Congratulations view from 5 to 8 s, with the success animation and camera for
                // donusrandom; point 3 shares the third set.
                if (kamerasure >= 5f && kamerasure < 8f)
                {

                    kamerasure += Time.deltaTime * 1f;
                    zamandevamet = 0;
                    if (PlayerPrefs.GetInt("dil") == 0)
                    {
                        uyari.SetText("Congratulations.You saved the victim");

                    }
                    else if (PlayerPrefs.GetInt("dil") == 1)
                    {
                        uyari.SetText("Tebrikler.Kurbanı kurtardın.");
                    }
                    else if (PlayerPrefs.GetInt("dil") == 2)
                    {
                        uyari.SetText("Toutes nos félicitations.Vous avez sauvé la victime.");
                    }
                    else if (PlayerPrefs.GetInt("dil") == 3)
                    {
                        uyari.SetText("Felicidades.Salvaste a la victima.");
                    }

                    sahnecam.SetActive(true);
                    zamandevamet = 0;
                    minicam.SetActive(false);
                    maincam.GetComponent<Camera>().enabled = false;
                    if (donusrandom == 0)
                    {
                        kurtarma1animate.SetActive(true);
                        kurtarma2animate.SetActive(false);
                        kurtarma3animate.SetActive(false);
                        sahnecam.transform.position = kurtarma1basarilicam.transform.position;
                        sahnecam.transform.rotation = kurtarma1basarilicam.transform.rotation;
                    }
                    else if (donusrandom == 1)
                    {
                        kurtarma1animate.SetActive(false);
                        kurtarma2animate.SetActive(true);
                        kurtarma3animate.SetActive(false);
                        sahnecam.transform.position = kurtarma2basarilicam.transform.position;
                        sahnecam.transform.rotation = kurtarma2basarilicam.transform.rotation;
                    }
                    else if (donusrandom == 2)
                    {
                        kurtarma1animate.SetActive(false);
                        kurtarma2animate.SetActive(false);
                        kurtarma3animate.SetActive(true);
                        sahnecam.transform.position = kurtarma3basarilicam.transform.position;
                        sahnecam.transform.rotation = kurtarma3basarilicam.transform.rotation;
                    }
                    else if (donusrandom == 3)
                    {
                        kurtarma1animate.SetActive(false);
                        kurtarma2animate.SetActive(false);
                        kurtarma3animate.SetActive(true);
                        sahnecam.transform.position = kurtarma3basarilicam.transform.position;
                        sahnecam.transform.rotation = kurtarma3basarilicam.transform.rotation;
                    }
                }
                if (kamerasure >= 8f)
                {
                    kamerasure += Time.deltaTime * 1f;
                    zamandevamet = 0;
                    uyari.SetText(string.Empty);
                    textsure.SetText(string.Empty);
                    // sonucekran makes the money, counters and done flag get written once, even
                    // though this block runs every frame after 8 s.
                    if (sonucekran == 0)
                    {
                        // Success raises tekraretmesayi and gecis, so later missions get smaller
                        // time bonuses, and marks this region done so the picker skips it until
                        // senaryoTekrarKontrol clears the flags.
                        PlayerPrefs.SetInt("tekraretmesayi", PlayerPrefs.GetInt("tekraretmesayi") + 1);
                        PlayerPrefs.SetInt("gecis", PlayerPrefs.GetInt("gecis") + 1);
                        PlayerPrefs.SetInt("tekrareden" + yakinsec, 1);
                        player.GetComponent<Rigidbody>().isKinematic = false;
                        insan.SetActive(false);
                        bolgeisik.transform.position = new Vector3(0, 0, 0);
                        insankonumkontrol = 0;
                        basarilisonucekrani.SetActive(true);
                        // The reward is 27 per point of first time, second time and kills, clamped
                        // to 400..2000. For example 30 + 20 + 5 = 55 gives 1485; a sum of 10 gives
                        // 270, raised to 400; a sum of 80 gives 2160, capped at 2000.
                        kazanc = (ilkartanzaman + ikinciartanzaman + killcount) * 27;
                        if(kazanc>2000){
                            kazanc=2000;
                        }
                        if(kazanc<400){
                            kazanc=400;
                        }
                        // The clamped reward is rounded for display, and the same rounding feeds
                        // the money total below.
                        kazancmiktartext.GetComponent<TextMeshProUGUI>().SetText(string.Empty + Mathf.RoundToInt(kazanc));
                        if(PlayerPrefs.GetInt("dil")==0){
                        time1artantext.GetComponent<TextMeshProUGUI>().SetText("Time1: +" + ilkartanzaman);
                        time2artantext.GetComponent<TextMeshProUGUI>().SetText("Time2: +" + ikinciartanzaman);
                        killsayisitext.GetComponent<TextMeshProUGUI>().SetText("Kill =" + killcount);
                        }
                        else if(PlayerPrefs.GetInt("dil")==1){
                        time1artantext.GetComponent<TextMeshProUGUI>().SetText("Zaman1= +" + ilkartanzaman);
                        time2artantext.GetComponent<TextMeshProUGUI>().SetText("Zaman2= +" + ikinciartanzaman);
                        killsayisitext.GetComponent<TextMeshProUGUI>().SetText("Öldürme =" + killcount);

                        }
                        else if(PlayerPrefs.GetInt("dil")==2){
                        time1artantext.GetComponent<TextMeshProUGUI>().SetText("Temps1= +" +ilkartanzaman);
                        time2artantext.GetComponent<TextMeshProUGUI>().SetText("Temps2= +" + ikinciartanzaman);
                        killsayisitext.GetComponent<TextMeshProUGUI>().SetText("Tuer =" + killcount);

                        }
                        else if(PlayerPrefs.GetInt("dil")==3){
                        time1artantext.GetComponent<TextMeshProUGUI>().SetText("Hora1= +" + ilkartanzaman);
                        time2artantext.GetComponent<TextMeshProUGUI>().SetText("Hora2= +" + ikinciartanzaman);
                        killsayisitext.GetComponent<TextMeshProUGUI>().SetText("Matar =" + killcount);

                        }
                        
                        // Adds the rounded reward to the saved money balance.
                        PlayerPrefs.SetInt("money",PlayerPrefs.GetInt("money")+Mathf.RoundToInt(kazanc));
                        // Stars use the same sum: 80 or more gives three, 40 up to 80 gives two, 0
                        // up to 40 gives one; a negative sum leaves all three star objects as they
                        // were.
                        if(ilkartanzaman+ikinciartanzaman+killcount>=80){
                            ucyildiz.SetActive(true);
                            ikiyildiz.SetActive(false);
                            biryildiz.SetActive(false);
                        }
                        else if(ilkartanzaman+ikinciartanzaman+killcount>=40){
                            ucyildiz.SetActive(false);
                            ikiyildiz.SetActive(true);
                            biryildiz.SetActive(false);
                        }
                        else if(ilkartanzaman+ikinciartanzaman+killcount>=0){
                            ucyildiz.SetActive(false);
                            ikiyildiz.SetActive(false);
                            biryildiz.SetActive(true);
                        }

                        sonucekran = 1;
                    }
                }
                // After 13 s, five seconds past the results, the mission closes: flags are reset,
                // the ad script is called and scene 1 reloads, with sonucekran 1 letting this fire
                // once.
                if (kamerasure > 13)
                {

                    kamerasure += Time.deltaTime * 1f;
                    uyari.SetText(string.Empty);
                    textsure.SetText(string.Empty);
                    minicam.SetActive(false);
                    if (sonucekran == 1)
                    {
                        Analytics.CustomEvent("Gorev gecildi", new Dictionary<string, object>
                        {
                            {"Gorev gecildi", " Gorev gecildi"},
                        
                           
                        });
                        basarili = 2;
                        oyun = 0;
                        kamerasure = 0;
                        sonucekran = 0;
                        admobscript.GameOver();
                        admobscript.DestoyInterstatial();
                        Load_Level(1);



                    }




                }
                else if (basarili == 0)
                {

                }





            }

        }
        
    







    

    }
    /// <summary>
    /// Pushes the saved language, control and quality choices into their dropdowns and applies the
    /// control scheme and quality level; values outside 0..3 leave the current controller and
    /// quality unchanged.
    /// </summary>
    void settingskontrol(){

        Dropdown dildropdown=diller.GetComponent<Dropdown>();
        // Setting Dropdown.value from code fires onValueChanged when the value differs, so any
        // listener on these dropdowns also runs here.
        dildropdown.value=PlayerPrefs.GetInt("dil");
        Dropdown kontroldropdown=kontroller.GetComponent<Dropdown>();
        kontroldropdown.value=PlayerPrefs.GetInt("kontrol");
        Dropdown kaliteldropdown=kalite.GetComponent<Dropdown>();
        kaliteldropdown.value=PlayerPrefs.GetInt("kalite");
        switch (PlayerPrefs.GetInt("kontrol"))
        {
            case 0:
                // kontrol 0 is touch screen, 1 gyro, 2 steering wheel, 3 joystick, the same
                // mapping that SetMobileController saves.
                RCC.SetMobileController(RCC_Settings.MobileController.TouchScreen);
                break;
            case 1:
                RCC.SetMobileController(RCC_Settings.MobileController.Gyro);
                break;
            case 2:
                RCC.SetMobileController(RCC_Settings.MobileController.SteeringWheel);
                break;
            case 3:
                RCC.SetMobileController(RCC_Settings.MobileController.Joystick);
                break;

        }
         switch (PlayerPrefs.GetInt("kalite"))
        {
            case 0:
               // kalite is used directly as the QualitySettings level index.
               QualitySettings.SetQualityLevel(0);
                break;
            case 1:
                QualitySettings.SetQualityLevel(1);
                break;
            case 2:
                QualitySettings.SetQualityLevel(2);
                break;
                case 3:
                QualitySettings.SetQualityLevel(3);
                break;

        }
        if (kaliteldropdown.value==0){
            
        }
    }
    /// <summary>
    /// Writes the pause and settings menu labels in the saved language; any dil outside 0..3 leaves
    /// them as they are. Called from bekle, pausemenu and SetLanguage.
    /// </summary>
    void dilkontrol(){
         if(PlayerPrefs.GetInt("dil")==0){
            settings1text.GetComponent<TextMeshProUGUI>().SetText("LANGUAGE");
            settings2text.GetComponent<TextMeshProUGUI>().SetText("CONTROL");
             settings3text.GetComponent<TextMeshProUGUI>().SetText("QUALITY");
            backmenutext.GetComponent<TextMeshProUGUI>().SetText("MAIN MENU");
            resumetext.GetComponent<TextMeshProUGUI>().SetText("RESUME");
            restarttext.GetComponent<TextMeshProUGUI>().SetText("RESTART");
        }
        else if(PlayerPrefs.GetInt("dil")==1){
            settings1text.GetComponent<TextMeshProUGUI>().SetText("DİL");
            settings2text.GetComponent<TextMeshProUGUI>().SetText("KONTROL");
            settings3text.GetComponent<TextMeshProUGUI>().SetText("KALİTE");
            backmenutext.GetComponent<TextMeshProUGUI>().SetText("ANA MENÜ");
            resumetext.GetComponent<TextMeshProUGUI>().SetText("DEVAM ET");
            restarttext.GetComponent<TextMeshProUGUI>().SetText("Tekrar Başlat");
        }
        else if(PlayerPrefs.GetInt("dil")==2){
            settings1text.GetComponent<TextMeshProUGUI>().SetText("LA LANGUE");
            settings2text.GetComponent<TextMeshProUGUI>().SetText("CONTROLE");
            settings3text.GetComponent<TextMeshProUGUI>().SetText("QUALITE");
            backmenutext.GetComponent<TextMeshProUGUI>().SetText("MENU PRINCIPAL");
            resumetext.GetComponent<TextMeshProUGUI>().SetText("CONTINUER");
            restarttext.GetComponent<TextMeshProUGUI>().SetText("REDEMARRER");
        }
        else if(PlayerPrefs.GetInt("dil")==3){
            settings1text.GetComponent<TextMeshProUGUI>().SetText("IDIOMA");
            settings2text.GetComponent<TextMeshProUGUI>().SetText("CONTROLER");
            settings3text.GetComponent<TextMeshProUGUI>().SetText("CALIDAD");
            backmenutext.GetComponent<TextMeshProUGUI>().SetText("MENU PRINCIPAL");
            resumetext.GetComponent<TextMeshProUGUI>().SetText("CONTINUAR");
            restarttext.GetComponent<TextMeshProUGUI>().SetText("REINİCIAR");
        }
    }
    /// <summary>
    /// Handler for the control dropdown: it saves the choice as kontrol and applies it at once, so
    /// settingskontrol restores the same scheme on the next load.
    /// </summary>
    public void SetMobileController()
    {

        Dropdown kontroldropdown = kontroller.GetComponent<Dropdown>();

        if (kontroldropdown.value == 0)
        {
            PlayerPrefs.SetInt("kontrol", 0);
           

            RCC.SetMobileController(RCC_Settings.MobileController.TouchScreen);

        }
        else if (kontroldropdown.value == 1)
        {
            PlayerPrefs.SetInt("kontrol", 1);
           



            RCC.SetMobileController(RCC_Settings.MobileController.Gyro);

        }

        else if (kontroldropdown.value == 2)
        {
            PlayerPrefs.SetInt("kontrol", 2);
           



            RCC.SetMobileController(RCC_Settings.MobileController.SteeringWheel);

        }
        else if (kontroldropdown.value == 3)
        {
            PlayerPrefs.SetInt("kontrol", 3);
           

            RCC.SetMobileController(RCC_Settings.MobileController.Joystick);

        }

    }
    /// <summary>
    /// Handler for the language dropdown: it saves dil and refreshes the menu labels. The timer
    /// label follows on the next frame because Update reads dil every frame, while the kill label
    /// changes only at the next kill. Values outside 0..3 are not saved.
    /// </summary>
    public void SetLanguage()
    {
        Dropdown dil = diller.GetComponent<Dropdown>();
        int value = dil.value;

       

                 if (value == 0)
            {
                PlayerPrefs.SetInt("dil",0);
                
            }
            else if (value == 1)
            {
                PlayerPrefs.SetInt("dil",1);
                
            }
            else if (value == 2)
            {
                PlayerPrefs.SetInt("dil",2);
            }
            else if (value == 3)
            {
                PlayerPrefs.SetInt("dil",3);
            }
        
            dilkontrol();

    }
    /// <summary>
    /// Handler for the quality dropdown: it saves kalite and applies that level index at once;
    /// values outside 0..3 do neither.
    /// </summary>
    public void SetQuality()
    {
        Dropdown kalitedropdown = kalite.GetComponent<Dropdown>();
        int value = kalitedropdown.value;

        switch (value)
        {
            case 0:
            PlayerPrefs.SetInt("kalite",0);
                QualitySettings.SetQualityLevel(value);
                break;
            case 1:
                PlayerPrefs.SetInt("kalite",1);
                QualitySettings.SetQualityLevel(value);
                break;
            case 2:
             PlayerPrefs.SetInt("kalite",2);
                QualitySettings.SetQualityLevel(value);
                break;
             case 3:
              PlayerPrefs.SetInt("kalite",3);
                QualitySettings.SetQualityLevel(value);
                break;


        }

    }
    /// <summary>
    /// The first press during the intro (kamerasurekontrol 1) adds 11 s to kamerasure, which ends
    /// it: 1 s in, it jumps to 12, past the 5 s end. Any other press, as in the arrival cutscene,
    /// sets uyarizaman to 8, one second before that cutscene ends.
    /// </summary>
    public void skip()
    {
        if(skipsayisi==0&&kamerasurekontrol==1){
             kamerasure = kamerasure +11;
             skipsayisi++;
        }
        else{
            uyarizaman=8;
        }
       
    }
    /// <summary>
    /// timeScale 0 makes Time.deltaTime 0, so every timer and countdown in Update stops;
    /// AudioListener.pause silences all audio. The dropdowns and labels are refreshed from
    /// PlayerPrefs on each open.
    /// </summary>
    public void pausemenu()
    {
        resumee.SetActive(true);
        pausee.SetActive(false);
        AudioListener.pause = true;
        settings.SetActive(true);
        settingskontrol();
        dilkontrol();
        Time.timeScale = 0f;
    }
    /// <summary>
    /// Adds one kill to the sum that drives the reward and stars, and rewrites the label in the
    /// current language.
    /// </summary>
    public void increasesetkill()
    {
        killcount++;

        if(PlayerPrefs.GetInt("dil")==0){
             kill.SetText("Kill:"+killcount);
            }
            if(PlayerPrefs.GetInt("dil")==1){
            kill.SetText("Öldürme:"+killcount);
            }
            if(PlayerPrefs.GetInt("dil")==2){
            kill.SetText("Tuer:"+killcount);
            }
            if(PlayerPrefs.GetInt("dil")==3){
            kill.SetText("Matar:"+killcount);
            }
    }
    /// <summary>
    /// Reverses pausemenu; timeScale and AudioListener.pause are global, so they must be restored
    /// here or play stays frozen and silent.
    /// </summary>
    public void resumemenu()
    {
        resumee.SetActive(false);
        pausee.SetActive(true);
        AudioListener.pause = false;
        settings.SetActive(false);
        Time.timeScale = 1f;
    }
    /// <summary>
    /// Starts the reload first, then restores time and audio; both settings carry over across scene
    /// loads, so without resumemenu the new scene would start paused.
    /// </summary>
    public void restartmenu()
    {
        Load_Level(1);
        resumemenu();
    }
    /// <summary>
    /// Time and audio are restored before loading scene 0 for the same reason.
    /// </summary>
    public void mainmenudon()
    {
        AudioListener.pause = false;
        Time.timeScale = 1f;
        Load_Level(0);
    }
    /// <summary>
    /// StartCoroutine runs Load_Progress up to its first yield right away, so LoadSceneAsync has
    /// already begun when this returns.
    /// </summary>
    public void Load_Level(int Level_index)
    {
        StartCoroutine(Load_Progress(Level_index));
    }
    IEnumerator Load_Progress(int level_index)
    {
        // LoadSceneAsync takes a build index; the loop below only waits one frame at a time until
        // the load completes.
        AsyncOperation operation=SceneManager.LoadSceneAsync(level_index);
        while(!operation.isDone){
            // LoadSceneAsync reports at most 0.9 until activation, so dividing by 0.9 and clamping
            // gives 0..1 while loading and 1 when ready. The value is only logged.
            var progress=Mathf.Clamp01(operation.progress/0.9f);
            Debug.Log(progress);
            yield return null;
        }
    }
}
