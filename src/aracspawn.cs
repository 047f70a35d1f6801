using UnityEngine;

public class aracspawn : MonoBehaviour
{
    // Start is called before the first frame update
    public int rastgelekonum;                                       //1. spawn secımı
    public int ilkatama;                                            //spawn seçildimi tag'i
    public Transform[] konum = new Transform[20];               //20 spawn noktalarını aldık tag için
 
    
    void Start()
    {
        ilkatama = 0;                                               // tag'i 0 yapıyoruz
        // The int Range excludes the max, so the index is 0 to 19, matching the 20 slots.
        rastgelekonum = Random.Range(0, 20);                        //0-20 arasında rastgele spawn seçiyoruz
    }

    // Update is called once per frame
    void Update()
    {
        //Amaç; Oyunun açıldığı anda bir kez spawn oluyor.
        //Daha sonra bloğumuz hareket etmeye başlıyor.
        //Artık spawn olma işlemi görmüyoruz.
        //Ancak hareketlerimiz oyunun başında görünüyor çünkü ilk spawn aktif.
        
        if (ilkatama == 0)                                  //spawn 1 kez olmasını istiyoruz!
        {
            // Runs on the first Update, so every konum slot must be assigned by then.
            transform.position = konum[rastgelekonum].position;     //seçilen transformu transform konumunuza alıyoruz.
            // Physics is enabled only after placement, so the body starts from the spawn point.
            GetComponent<Rigidbody>().isKinematic = false;          //bloğumuz hareket etmeye başlıyor
            ilkatama = 1;                                           //ilk atama yapıldıktan sonra ilkatama = 1  olduu için bilok artık spawn olmuyor.
        }
    }
}
