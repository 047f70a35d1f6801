/*
 * Drives a character's animation and navigation every frame from the state of a shared
 * haritadagilim component on the object named "obje". Setup is deferred by 0.1 seconds in a
 * coroutine, and Update does nothing until that setup assigns the script reference.
 * script.basarili takes priority, then script.kamerasure picks one of two branches, and senaryo
 * picks the animator bool within each. In the running scenario the NavMeshAgent chases kosuhedef,
 * and while donushazirla is 0 the character drags the "bolgeisik" object and a region target along
 * with it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;

public class insan : MonoBehaviour
{
    public GameObject obje;
    haritadagilim script;
    Animator anim;

    public int senaryo;
    AudioSource agla;
    AudioSource help;
    NavMeshAgent nav;
    GameObject bolgeisik;
    public Transform kosuhedef;
    public Transform player;
    public RCC_CarControllerV3 araba;
    public AudioSource screaming;
    // Use this for initialization
    void Start()
    {
        // Setup waits 0.1 seconds, so for the first frames script stays null and Update returns
        // early.
        StartCoroutine(bekle());
    }
    IEnumerator bekle()
    {
        yield return new WaitForSeconds(0.1f);
        araba=FindObjectOfType<RCC_CarControllerV3>();
        obje = GameObject.Find("obje");
        script = obje.GetComponent<haritadagilim>();
        anim = GetComponent<Animator>();
        nav = GetComponent<NavMeshAgent>();
        // The agent starts off; only the senaryo 2 branches turn it on.
        nav.enabled = false;
        bolgeisik = GameObject.FindWithTag("bolgeisik");
        player = araba.transform;
        screaming = gameObject.GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if (script == null)
        {
            return;
        }
        // Volume is reset to 1 every frame, so the mute in the basarili branch holds only while
        // basarili stays 1.
        screaming.volume =1;
        if(script.oyun==1&&script.basarili!=1)
        {
            screaming.volume =1;
        }
        // Success overrides every scenario: run animation, agent off, screaming muted.
        if(script.basarili==1)//kosma anim
        {
            anim.SetBool("isCrying", false);
            anim.SetBool("isHanging", false);
            anim.SetBool("isWaving", false);
            anim.SetBool("isRun", true);
            nav.enabled = false;
            screaming.volume=0;
        }

        else if (script.kamerasure > 0)
        {
            // While kamerasure is positive, senaryo 0 cries, 1 hangs, 3 waves and 2 runs; any
            // other value leaves the animator as it was.
            if (senaryo == 0)
            {
                anim.SetBool("isCrying", true);
                anim.SetBool("isHanging", false);
                anim.SetBool("isWaving", false);
                anim.SetBool("isRun", false);
                nav.enabled = false;
            }
            else if (senaryo == 1)
            {
                anim.SetBool("isCrying", false);
                anim.SetBool("isHanging", true);
                anim.SetBool("isWaving", false);
                anim.SetBool("isRun", false);
                nav.enabled = false;
               
            }
            else if (senaryo == 3)
            {
                anim.SetBool("isCrying", false);
                anim.SetBool("isHanging", false);
                anim.SetBool("isWaving", true);
                anim.SetBool("isRun", false);
                nav.enabled = false;
            }
            else if (senaryo == 2)
            {
                anim.SetBool("isCrying", false);
                anim.SetBool("isHanging", false);
                anim.SetBool("isWaving", false);
                anim.SetBool("isRun", true);
                nav.enabled = true;
                // While donushazirla is 0, the region marker and the target at index yakinsec
                // follow this character's position each frame.
                if (script.donushazirla == 0)
                {
                    bolgeisik.transform.position = this.transform.position;
                    script.bolgehedeflerasil[script.yakinsec].transform.position = this.transform.position;
                }
                // Uses the current kosuhedef field; only the other branch copies it from
                // script.kosuhedef.
                nav.destination = kosuhedef.transform.position;
            }
        }
        else
        {
            if (senaryo == 0)
            {
                Vector3 direction;
                direction = player.position - this.transform.position;
                // Zeroing the height keeps the turn to the horizontal plane, so the character does
                // not tilt toward the car.
                direction.y = 0;

                // A factor of 0.1 per frame closes a tenth of the remaining angle each frame.
                this.transform.rotation = Quaternion.Slerp(this.transform.rotation, Quaternion.LookRotation(direction), 0.1f);
                anim.SetBool("isCrying", false);
                anim.SetBool("isHanging", false);
                anim.SetBool("isWaving", true);
                anim.SetBool("isRun", false);
                nav.enabled = false;
            }
            else if (senaryo == 1)
            {
                // Unlike the other branches, this one does not set nav.enabled, so the agent keeps
                // its previous state.
                anim.SetBool("isCrying", false);
                anim.SetBool("isHanging", true);
                anim.SetBool("isWaving", false);
                anim.SetBool("isRun", false);
            }
            else if (senaryo == 2)
            {
                anim.SetBool("isCrying", false);
                anim.SetBool("isHanging", false);
                anim.SetBool("isWaving", false);
                anim.SetBool("isRun", true);
                nav.enabled = true;
                kosuhedef = script.kosuhedef;
                if (script.donushazirla == 0)
                {
                    bolgeisik.transform.position = this.transform.position;
                    script.bolgehedeflerasil[script.yakinsec].transform.position = this.transform.position;
                }
                nav.destination = kosuhedef.transform.position;
            }
        }

    }
}
