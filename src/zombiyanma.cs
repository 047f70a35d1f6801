using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class zombiyanma : MonoBehaviour {
	public RCC_CarControllerV3 player;
	public haritadagilim scriptharita;
	public int zombisayisi;
	public float say;
	void Start () {

		player=FindObjectOfType<RCC_CarControllerV3>();
	}
	
	// Update is called once per frame
	void Update () {
	}
	public void Load_Level(int Level_index){
		StartCoroutine(Load_Progress(Level_index));
	}
	
	/// <summary>
	/// Unity's progress stops at 0.9 until the scene activates. Dividing by 0.9 and clamping gives
	/// 0..1 while loading, for example 0.45/0.9 = 0.5, and 1 once progress reaches 0.9.
	/// </summary>
	IEnumerator Load_Progress(int level_index){
		AsyncOperation operation = SceneManager.LoadSceneAsync(level_index);
		
		while (!operation.isDone) {
			
			float progress = Mathf.Clamp01(operation.progress/ 0.9f);
			Debug.Log(progress);
			yield return null;
		}
	}
	void OnTriggerEnter(Collider target){
	}
}
