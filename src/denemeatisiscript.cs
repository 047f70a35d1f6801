/*
 * Drives a tutorial marker that blinks a sprite and places itself at offsets around the car found
 * by the delayed coroutine, choosing one of four layouts as vurussayisi goes from 0 to 3. Once
 * vurussayisi exceeds 3 the marker hides, and a second timer moves the settings pointer owned by
 * the haritadagilim script through three follow targets. It then closes the settings view and
 * stores tutorial completion in PlayerPrefs. This component only sets vurussayisi to 0 in Start
 * and never increases it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class denemeatisiscript : MonoBehaviour
{
    /// <summary>
    /// Step counter: values 0 to 3 each select an offset from the car, and any value above 3 ends
    /// the guide.
    /// </summary>
    public int vurussayisi;
    public RCC_CarControllerV3 player;
    public GameObject sprite;

    /// <summary>
    /// sayac is the blink timer and wraps; sayac2 times the pointer animation and is never reset,
    /// so its windows run once.
    /// </summary>
    public float sayac;
    public float sayac2;

    public haritadagilim script;
    // Start is called before the first frame update
    void Start()
    {
        vurussayisi=0;
        sayac=0;
        sayac2=0;
        // The car lookup waits 0.1 seconds, and only the step-0 placement checks whether player is
        // still null.
        StartCoroutine("bekle");
    }
    void Update()
    {
        if(vurussayisi<=3){
            // Blink cycle of 0.9 seconds: the sprite shows while sayac is between 0 and 0.3, is
            // left alone until 0.6, hides from 0.6, and sayac wraps to 0 at 0.9.
            sayac+=Time.deltaTime*1;
            if(sayac>0&&sayac<0.3f){
                sprite.SetActive(true);
            }
            if(sayac>=0.6f){
                sprite.SetActive(false);
            }
            if(sayac>=0.9){
                sayac=0;
            }
        }
        if(vurussayisi>3){
            script.settings.SetActive(true);
            script.tutorialsettingsparmak.SetActive(true);
            sayac2+=Time.deltaTime*1;
            sprite.SetActive(false);
            GetComponent<MeshRenderer>().enabled = false;
            // Pointer schedule by sayac2: it eases toward target 1 from 0.5 to 1 s, target 2 from
            // 2 to 3 s and target 3 from 3 to 4 s, holding still in the gaps, so it nears each
            // target but need not reach it.
            if(sayac2>=0.5f && sayac2<1){
                script.tutorialsettingsparmak.transform.position=Vector3.Lerp(script.tutorialsettingsparmak.transform.position, script.settingsparmaktakip1.transform.position, 4*Time.deltaTime);
            }
            if(sayac2>2 && sayac2<3){
              script.tutorialsettingsparmak.transform.position=Vector3.Lerp(script.tutorialsettingsparmak.transform.position, script.settingsparmaktakip2.transform.position, 2*Time.deltaTime);
            }
            if(sayac2>3 && sayac2<4){
              script.tutorialsettingsparmak.transform.position=Vector3.Lerp(script.tutorialsettingsparmak.transform.position, script.settingsparmaktakip3.transform.position, 2*Time.deltaTime);
            }
            // From 5 seconds on this runs every frame, closing settings and writing tutorial=1
            // again each time.
            if(sayac2>=5){
                script.settings.SetActive(false);
                script.tutorialsettingsparmak.SetActive(false);
                script.tutorial=1;
                PlayerPrefs.SetInt("tutorial",1);
            }
        }
           // Copying the car's pose first makes Translate move along the car's own axes, so step 0
           // ends 11 ahead, 6 up and 6 right of it.
           if(vurussayisi==0&&player!=null){
        transform.position=player.transform.position;
        transform.rotation=player.transform.rotation;
        transform.Translate(Vector3.forward *11);
        transform.Translate(Vector3.up *6);
        transform.Translate(Vector3.right *6);
    }
      if(vurussayisi==1){
        transform.position=player.transform.position;
        transform.rotation=player.transform.rotation;
        transform.Translate(Vector3.forward *11);
        transform.Translate(Vector3.up *6);
        transform.Translate(Vector3.right *-5);
        // Pulls the placed marker toward the car by 2*deltaTime of the gap, about 3% at 60 fps.
        if(vurussayisi>0){
            transform.position=Vector3.Lerp(transform.position,player.transform.position,2*Time.deltaTime);
        }
    }
      if(vurussayisi==2){
        transform.position=player.transform.position;
        transform.rotation=player.transform.rotation;
        transform.Translate(Vector3.forward *4);
        transform.Translate(Vector3.up *3);
        transform.Translate(Vector3.right *7);
        if(vurussayisi>0){
            transform.position=Vector3.Lerp(transform.position,player.transform.position,3*Time.deltaTime);
        }
    }
      if(vurussayisi==3){
        transform.position=player.transform.position;
        transform.rotation=player.transform.rotation;
        transform.Translate(Vector3.forward *4);
        transform.Translate(Vector3.up *3);
        transform.Translate(Vector3.right *-5);
        if(vurussayisi>0){
            transform.position=Vector3.Lerp(transform.position,player.transform.position,4*Time.deltaTime);
        }
    }
      else{

      }
    }
    
    
    /// <summary>
    /// Takes the first active RCC_CarControllerV3 found after the delay.
    /// </summary>
    IEnumerator bekle(){
        yield return new WaitForSeconds(0.1f);
        player=RCC_CarControllerV3.FindObjectOfType<RCC_CarControllerV3>();
        Debug.Log("");
    }

}
