/*
 * While haritadagilim.oyun is nonzero, every 2 s this averages the positions of the twelve
 * assigned zombie transforms. It stores that centre and its distance from the car, which is found
 * 0.1 s after start.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class zombisenaryo : MonoBehaviour {


public Transform[] zombiler=new Transform[12];
public float randomx;
public float randomz;

public int baslatsenaryo;
public RCC_CarControllerV3 araba;
public float sayac;
float kordinatx;
float kordinaty;
float kordinatz;
public Vector3 ortalama;
public float uzaklik;
public haritadagilim scriptharitadagilim;

	void Start () {
		StartCoroutine(bekle());
	}

	IEnumerator bekle () {

		yield return new WaitForSeconds(0.1f);
		
		araba=FindObjectOfType<RCC_CarControllerV3>();
	
	}
	
	// Update is called once per frame
	void Update () {
		
		if(scriptharitadagilim.oyun!=0)
		{

			sayac+=Time.deltaTime*1f;

			if(sayac>=2)
			{
			
			kordinatx=0;
			kordinaty=0;
			kordinatz=0;
			// Every entry counts, whether active or not; an unassigned slot throws when its
			// transform is read.
			for(int i=0;i<zombiler.Length;i++)
			{
			kordinatx+=zombiler[i].transform.position.x;
			kordinaty+=zombiler[i].transform.position.y;
			kordinatz+=zombiler[i].transform.position.z;
			}
			kordinatx=kordinatx/zombiler.Length;
			kordinaty=kordinaty/zombiler.Length;
			kordinatz=kordinatz/zombiler.Length;

			ortalama=new Vector3(kordinatx, kordinaty, kordinatz);
			uzaklik=Vector3.Distance(araba.transform.position,ortalama);
			// Resetting to 0 rather than subtracting 2 drops any overshoot, so each period is
			// slightly longer than 2 s.
			sayac=0;
			
		}
		
		
		}
		
	}
}
