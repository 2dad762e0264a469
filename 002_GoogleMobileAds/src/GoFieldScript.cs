/*
 * Starts a field transition. goNextScene spawns the FieldChange/FieldChangeAnime prefab under the
 * Boad object and copies the target scene name, arrival coordinates and facing direction into its
 * FieldChangeAnimeScript.
 */
using UnityEngine;

public class GoFieldScript : MonoBehaviour
{
	public string nextSceneName;
	public float nextX;
	public float nextY;

	public int direct;
	
	public void goNextScene(){
		GameObject fieldChangeAnime = CommonFunc.createPrefab(GameObject.Find("Boad"),"FieldChange/FieldChangeAnime");
		fieldChangeAnime.GetComponent<FieldChangeAnimeScript> ().nextSceneName = this.nextSceneName;
		fieldChangeAnime.GetComponent<FieldChangeAnimeScript> ().nextX = this.nextX;
		fieldChangeAnime.GetComponent<FieldChangeAnimeScript> ().nextY = this.nextY;
		fieldChangeAnime.GetComponent<FieldChangeAnimeScript> ().direct = this.direct;
	}


	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
}
