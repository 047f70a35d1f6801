/*
 * Randomly shows or hides fourteen zombie objects once. After that, every 2 s it averages the
 * positions of all active objects tagged zombie and stores that centre and its distance from the
 * car.
 */
using UnityEngine;

public class zombilerdolas : MonoBehaviour {


public GameObject[] zombiler=new GameObject[14];
public float randomx;
public float randomz;
public int active;
public int baslatsenaryo;
public RCC_CarControllerV3 araba;
public float sayac;
float kordinatx;
float kordinaty;
float kordinatz;
public Vector3 ortalama;
public float uzaklik;
public haritadagilim scriptharitadagilim;



public int zombisayisi;
public GameObject[] aktifzombiler;
	// Use this for initialization
	void Start () {
		zombisayisi=0;
		araba=FindObjectOfType<RCC_CarControllerV3>();
	}
	
	// Update is called once per frame
	void Update () {
		if(baslatsenaryo==0)
		{
			for(int i=0;i<14;i++)
		{
			 // Range(0,5) yields 0..4, so each zombie is hidden with a one in five chance; all 14
			 // slots must be assigned.
			 active=Random.Range(0,5);
			if(active==0)
			{
				zombiler[i].SetActive(false);
			}else{
				
				zombiler[i].SetActive(true);
			}
			
		}
		baslatsenaryo=1;
		}
		
		
			sayac+=Time.deltaTime;

			if(sayac>=2)
			{
			
			kordinatx=0;
			kordinaty=0;
			kordinatz=0;
				aktifzombiler=GameObject.FindGameObjectsWithTag("zombie");
			for(int i=0;i<aktifzombiler.Length;i++)
			{
			kordinatx+=aktifzombiler[i].transform.position.x;
			kordinaty+=aktifzombiler[i].transform.position.y;
			kordinatz+=aktifzombiler[i].transform.position.z;

			}
			// With no active tagged object, Length is 0, and 0/0 makes every coordinate NaN.
			kordinatx=kordinatx/aktifzombiler.Length;
			kordinaty=kordinaty/aktifzombiler.Length;
			kordinatz=kordinatz/aktifzombiler.Length;

			ortalama=new Vector3(kordinatx, kordinaty, kordinatz);
			uzaklik=Vector3.Distance(araba.transform.position,ortalama);
			
			sayac=0;
			
		}
		
		
		
	}
}
