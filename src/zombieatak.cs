/*
 * Drives one zombie that chases the car, attacks it when close, heads for map targets when far,
 * and plays a sinking death either when its health runs out or when its carpisma component reports
 * a hit. Setup is deferred by 0.1 s in bekle, which looks up the car, the seven bolge region
 * transforms, the haritadagilim component on the object named obje and this object's own
 * components. Update does nothing until those are found and haritadagilim.oyun is nonzero. After
 * that, each frame the distance to the car picks the branch: under 55 it chases or attacks, from
 * 55 on it heads for a haritadagilim target.
 */
using UnityEngine;
using UnityEngine.AI;
using System.Collections;

public class zombieatak : MonoBehaviour {

	public Transform player;
	// Transform del jugador en el cual queremos ir, el target sería el jugador.
	public Transform[] aracbolge=new Transform[7];
	private Animator anim;
	private NavMeshAgent yapayZeka;
	public int health=100;
	public int olu=0;
	public Transform mekan;
	public Transform gecerlitransform;
	private NavMeshAgent nav;
	private BoxCollider col;
	private AudioSource ses;
	public int arachedefdegis;
	public int randomhedef;
	public int sayac;
	public GameObject obje;
	public haritadagilim script1;
	public carpisma script2;
	public int atak;
	Rigidbody rb;
	private carpisma script;
	private insan script3;
	public float sayi;
	public GameObject insan;
	public int zombiehiz;
	public RCC_CarControllerV3 araba;
	public int navmeshaktif;
	public int vurulma;
	public float vurulmasayac;
	public GameObject zombieolumsesi;
	/// <summary>
	/// Resets the life state and defers every lookup by 0.1 s, so Update sees null script1 and
	/// script until bekle has run.
	/// </summary>
	private void Start()
	{
		 health=100;
		 olu=0;
		StartCoroutine(bekle());
		vurulma=0;
	}private IEnumerator bekle()
	{
		yield return new WaitForSeconds(0.1f);
		araba=FindObjectOfType<RCC_CarControllerV3>();
		Debug.Log(araba.transform.position);
		 script2=GetComponent<carpisma>();
		 obje=GameObject.Find("obje");
		anim = GetComponent<Animator>();
		player=araba.transform;
		navmeshaktif=1;
		// Fills region slots 0..6 from bolge1..bolge7. A missing object makes .transform throw and
		// ends the coroutine before script and script1 are set, so Update stays idle.
		aracbolge[0]=GameObject.Find("bolge1").transform;
		aracbolge[1]=GameObject.Find("bolge2").transform;
		aracbolge[2]=GameObject.Find("bolge3").transform;
		aracbolge[3]=GameObject.Find("bolge4").transform;
		aracbolge[4]=GameObject.Find("bolge5").transform;
		aracbolge[5]=GameObject.Find("bolge6").transform;
		aracbolge[6]=GameObject.Find("bolge7").transform;
		this.insan=GameObject.Find("erkek");
		zombieolumsesi=GameObject.Find("zombieolumsesi");
		nav = GetComponent<NavMeshAgent>();
		nav.enabled=false;
		nav.enabled=true;
		rb = GetComponent<Rigidbody>();
		col = GetComponent<BoxCollider>();
		yapayZeka = GetComponent<NavMeshAgent>();
		ses = GetComponent<AudioSource>();
		// The int Range excludes its top, so randomhedef is 0..5 and the speed drawn below is
		// always 8.
		randomhedef=Random.Range(0,6);
		 script=GetComponent<carpisma>();
		 script1=obje.GetComponent<haritadagilim>();
		zombiehiz=Random.Range(8,9);
		yapayZeka.speed=zombiehiz;
		// In scenario 2 of the chosen region, the carpisma component is flagged as a wandering
		// zombie; this is checked once here, not every frame.
		if(script1.bolgesenaryo[script1.yakinsec]==2)
		{
			GetComponent<carpisma>().dolasanzombie=1;
		}
		
	}private void Update()
	{
		// script and script1 are found 0.1 s after Start; until then there is nothing to run.
		if(script1!=null&&script!=null&&script1.oyun!=0)
		{
		// carp 0 means no collision: this branch runs chasing, attacking and the health death,
		// while carp 1 runs the collision death below instead.
		if(script.carp==0)
		{
		 // Runs once the camera timer has started. sayac then becomes 1, so the target and the
		 // attack style (atak 0 or 1) stay fixed from then on.
		 if (sayac==0 && script1.kamerasure >0)
		{
			this.insan=GameObject.Find("erkek");
			randomhedef=Random.Range(0,6);
			atak=Random.Range(0,2);
			sayac++;
		}
	Vector3 direction = player.position - this.transform.position;
float angle = Vector3.Angle(direction, transform.forward);

	if( Vector3.Distance(player.position,transform.position) < 55f )
			{
				Vector3 donusyonu = player.position - transform.position;
				donusyonu.y = 0;
				direction.y = 0;
				// vurulma 1 is a hit reaction: the damage pose plays with every other flag cleared
				// until vurulmasayac reaches 0.3 s, about 18 frames at 60 fps, after which both
				// reset.
				if(vurulma==1)
				{
					vurulmasayac+=Time.deltaTime*1f;
					

					anim.SetBool("isWalking", false);
				anim.SetBool("isAttacking", false);
				anim.SetBool("isAttacking2", false);
				anim.SetBool("isFalling", false);
				anim.SetBool("isIdle", false);
				anim.SetBool("zombiehasar", true);
					if(vurulmasayac>=0.3f)
					{
						vurulma=0;
						vurulmasayac=0;
					}
				}
				// Beyond 3.5 units the agent is sent to region aracbolge[arachedefdegis], not to
				// the car itself; within 3.5 units no destination is set and the zombie attacks.
				if(Vector3.Distance(player.position,transform.position) > 3.5f&&vurulma==0&&navmeshaktif==1)
			{
						yapayZeka.destination = aracbolge[arachedefdegis].transform.position;
						direction = player.position - transform.position;
				direction.y = 0;

				anim.SetBool("isWalking", true);
				anim.SetBool("isAttacking", false);
				anim.SetBool("isAttacking2", false);
				anim.SetBool("isFalling", false);
				anim.SetBool("isIdle", false);
			anim.SetBool("zombiehasar", false);
						

					}
					
				else if(vurulma==0)
				{
					
						anim.SetBool("isWalking", false);
					// Only the chosen attack flag is set here; the other keeps its earlier value.
					if(atak==0)
					{
						anim.SetBool("isAttacking", true);
					}else if(atak==1)
					{
				anim.SetBool("isAttacking2", true);

					}
				anim.SetBool("isFalling", false);
				anim.SetBool("isIdle", false);
				anim.SetBool("zombiehasar", false);

				}
				
				if(vurulma==1)
				{
					

					anim.SetBool("isWalking", false);
				anim.SetBool("isAttacking", false);
				anim.SetBool("isAttacking2", false);
				anim.SetBool("isFalling", false);
				anim.SetBool("isIdle", false);
				anim.SetBool("zombiehasar", true);
					if(vurulmasayac>=0.3f)
					{
						vurulma=0;
					}
				}
			}
			else if( Vector3.Distance(player.position,transform.position) >= 55f)
			{
				Vector3 donusyonu = this.insan.transform.position - transform.position;
				donusyonu.y = 0;
				
				// Stops issuing destinations once within 0.5 units of hedefler[randomhedef]. That
				// check uses hedefler even in scenario 2, where the destination is kosuhedef.
				if(Mathf.Abs(Vector3.Distance(transform.position,script1.hedefler[randomhedef].transform.position))>0.5f&&navmeshaktif==1)
				{
					
					if(script1.bolgesenaryo[script1.yakinsec]==2)
					{
						yapayZeka.destination = script1.kosuhedef.transform.position;
					}else{
					yapayZeka.destination = script1.hedefler[randomhedef].transform.position;

					}
					
				}
				// Scenario 2 zombies keep walking while far away; the others stand idle.
				if(script1.bolgesenaryo[script1.yakinsec]==2)
				{
					anim.SetBool("isIdle", false);
				anim.SetBool("isWalking", true);
				anim.SetBool("isAttacking", false);
				anim.SetBool("isAttacking2", false);
				anim.SetBool("isFalling", false);

				}
				else
				{
				anim.SetBool("isIdle", true);
				anim.SetBool("isWalking", false);
				anim.SetBool("isAttacking", false);
				anim.SetBool("isAttacking2", false);
				anim.SetBool("isFalling", false);
				}

				
			}
		// Checked every frame while carp is 0. The olu flag makes the sound, the kill count and
		// olu=1 happen only once, while the sinking and the falling pose repeat every frame.
		if(health<=0)
		{
				if(olu==0)
				{GameObject olumsesi = Instantiate(zombieolumsesi, transform.position, transform.rotation);
							olumsesi.GetComponent<AudioSource>().enabled = true;
                Destroy(olumsesi, 2.5f);
				script1.increasesetkill();
				
					olu=1;
				}sayi+=1*Time.deltaTime;


			this.gameObject.GetComponent<AudioSource>().volume=0;
							// Lerp with Time.deltaTime*4 closes a fixed share of the gap to y 2.3
							// each frame, about 0.067 of it at 60 fps, so the body eases toward
							// that height.
							transform.position=Vector3.Lerp(transform.position,new Vector3(transform.position.x,2.3f,transform.position.z),Time.deltaTime*4f);

		anim.SetBool("isIdle", false);
				anim.SetBool("isWalking", false);
				anim.SetBool("isAttacking", false);
				anim.SetBool("isAttacking2", false);
				anim.SetBool("isFalling", true);
				
				// The agent and collider are turned off so the agent doesn't move the body and it
				// can't be hit again; navmeshaktif 0 stops the destinations.
				nav.enabled=false;
				navmeshaktif=0;
				col.enabled=false;
		}
		}else if(script.carp==1)
		{
			if(olu==0)
				{GameObject olumsesi = Instantiate(zombieolumsesi, transform.position, transform.rotation);
							olumsesi.GetComponent<AudioSource>().enabled = true;
                Destroy(olumsesi, 2.5f);
				script1.increasesetkill();
				
					olu=1;
				}if(sayi<2)
			{sayi+=1*Time.deltaTime;
			this.gameObject.GetComponent<AudioSource>().volume=0;
							transform.position=Vector3.Lerp(transform.position,new Vector3(transform.position.x,2.3f,transform.position.z),Time.deltaTime*4f);
				anim.SetBool("isIdle", false);
				anim.SetBool("isWalking", false);
				anim.SetBool("isAttacking", false);
				anim.SetBool("isAttacking2", false);
				anim.SetBool("isFalling", true);
				
				nav.enabled=false;
				col.enabled=false;
			}
			
		}
	}
	}
}
