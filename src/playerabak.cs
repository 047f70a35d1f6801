/*
 * Turns this arrow on the horizontal plane toward one of two tagged targets, chosen by oyun on the
 * haritadagilim component of the object named obje. okmesh is shown whenever oyun is above 0. All
 * references are found once in Start, so those objects must already exist.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class playerabak : MonoBehaviour
{
  private Transform player;
  private Transform player2;
  private GameObject ok;
  private GameObject okmesh;
  public haritadagilim scriptt;
  void Start()
  {
    player=GameObject.FindWithTag("bolgeisik").transform;
    player2=GameObject.FindWithTag("donusspawn").transform;
    scriptt=GameObject.Find("obje").GetComponent<haritadagilim>();
    okmesh=GameObject.Find("okmesh");
   
    

  }

  public void Update()
  {
    if(scriptt.oyun==0){
      okmesh.GetComponent<MeshRenderer>().enabled=false;
    }
    if(scriptt.oyun>0){
      okmesh.GetComponent<MeshRenderer>().enabled=true;
    }
    if(scriptt.oyun==1){

    Vector3 direction = (player.position-transform.position);
    direction.y = 0;
    
    // Slerp by 0.1 covers a tenth of the remaining angle per frame, so turning speed depends on
    // frame rate.
    transform.rotation = Quaternion.Slerp(transform.rotation,Quaternion.LookRotation(direction),.1f);
    }
    if(scriptt.oyun==2){
      Vector3 direction = (player2.position-transform.position);
    direction.y = 0;
    
    transform.rotation = Quaternion.Slerp(transform.rotation,Quaternion.LookRotation(direction),.1f);
    }
  }

}
