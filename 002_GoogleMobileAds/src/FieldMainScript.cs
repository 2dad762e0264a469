/*
 * Plays background music for the field: Start applies bgmIndex, and changeBGM stores a new index
 * and reapplies it. Indexes 0, 3 and 4 start nothing, and any index above 4 or below 0 falls back
 * to the main menu track.
 */
using UnityEngine;

public class FieldMainScript : MonoBehaviour 
{
	public int bgmIndex = 0;

	// Use this for initialization
	void Awake () 
	{
	}
	void Start()
	{
		updateBGM();
	}

	public void changeBGM(int bgmIndex)
	{
		this.bgmIndex = bgmIndex;
		updateBGM();
	}
	public void updateBGM()
	{
		switch(this.bgmIndex){
		case 0:
			break;
		case 1:
			AudioScript.startBGM_MainMenu();
			break;
		case 2:
			AudioScript.startBGM_Sabaku();
			break;
		case 3:
			break;
		case 4:
			break;
		default:
			AudioScript.startBGM_MainMenu();
			break;
		}
	}

	// Update is called once per frame
	void Update () 
	{

	}
}
