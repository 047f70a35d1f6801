/*
 * Drives a zombie that walks to one of twelve bolge region points while the car is within 35
 * units; otherwise it walks to the ceset object and plays its biting animation. Start resolves
 * every reference at once, with no delay, so the car, the object named obje and bolge1..bolge12
 * must already exist. Update first sets all four animator flags to true each frame, and then the
 * distance branch overrides them.
 */
using UnityEngine;
using UnityEngine.AI;

public class zombiebiting : MonoBehaviour {
	public Transform player;
	public GameObject player2;
	// Transform del jugador en el cual queremos ir, el target sería el jugador.
	public Transform[] aracbolge=new Transform[12];
	public Transform[] zombiebitingnokta=new Transform[5];
	public GameObject ceset;
	private Animator anim;
	private NavMeshAgent yapayZeka;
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
	public float sayi;
	public RCC_CarControllerV3 araba;
	private void Start()
	{
		araba=FindObjectOfType<RCC_CarControllerV3>();
		sayac=0;
		script2=GetComponent<carpisma>();
		obje=GameObject.Find("obje");
		anim = GetComponent<Animator>();
		
		aracbolge[0]=GameObject.Find("bolge1").transform;
		aracbolge[1]=GameObject.Find("bolge2").transform;
		aracbolge[2]=GameObject.Find("bolge3").transform;
		aracbolge[3]=GameObject.Find("bolge4").transform;
		aracbolge[4]=GameObject.Find("bolge5").transform;
		aracbolge[5]=GameObject.Find("bolge6").transform;
		aracbolge[6]=GameObject.Find("bolge7").transform;
		aracbolge[7]=GameObject.Find("bolge8").transform;
		aracbolge[8]=GameObject.Find("bolge9").transform;
		aracbolge[9]=GameObject.Find("bolge10").transform;
		aracbolge[10]=GameObject.Find("bolge11").transform;
		aracbolge[11]=GameObject.Find("bolge12").transform;
		
		nav = GetComponent<NavMeshAgent>();
		rb = GetComponent<Rigidbody>();
		col = GetComponent<BoxCollider>();
		yapayZeka = GetComponent<NavMeshAgent>();
		ses = GetComponent<AudioSource>();
		player=araba.transform;
		// Range(0,12) gives 0..11, which matches the twelve slots; randomhedef is 0..5.
		arachedefdegis=Random.Range(0,12);
		randomhedef=Random.Range(0,6);
		 script=GetComponent<carpisma>();
		 script1=obje.GetComponent<haritadagilim>();
	}private void Update()
	{
		// These all-true flags stay in force when no branch below overrides them: when carp is 1,
		// or when the distance is exactly 35, since neither comparison below matches that value.
		anim.SetBool("attack2", true);
		anim.SetBool("attack", true);
		anim.SetBool("biting", true);
				anim.SetBool("walking", true);
		if(script.carp==0)
		{
			// Re-rolls the region, target and attack once; after that sayac stays 1.
			if(sayac==0)
		{
		arachedefdegis=Random.Range(0,12);
		randomhedef=Random.Range(0,6);
			atak=Random.Range(0,2);
			sayac++;
		}
		
Vector3 direction = player.position - this.transform.position;
float angle = Vector3.Angle(direction, transform.forward);
	if( Vector3.Distance(player.position,transform.position) < 35f )
			{
				anim.SetBool("attack2", false);
				anim.SetBool("attack", false);
				anim.SetBool("biting", false);
				anim.SetBool("walking", true);
				Debug.Log(direction.magnitude);
				// Both sides set the same region destination; only the logged text differs.
				if(direction.magnitude>3.5f)
				{
						yapayZeka.destination = aracbolge[arachedefdegis].transform.position;
					

					}
					else
					
					{
						
						yapayZeka.destination = aracbolge[arachedefdegis].transform.position;
						Debug.Log("bale"+direction.magnitude);
					
					}

			}
			else if( Vector3.Distance(player.position,transform.position) > 35f)
			{
					// ceset is never looked up in this code, so it has to be assigned on the
					// component.
					yapayZeka.destination = ceset.transform.position;
					Debug.Log("BALEEEEEE");
					anim.SetBool("biting", true);
				anim.SetBool("walking", false);
				anim.SetBool("attack", false);
				anim.SetBool("attack2", false);
			}
		}else if (script.carp==1)
		{
		}
	
	}
}
