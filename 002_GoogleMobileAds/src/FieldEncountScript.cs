using UnityEngine;

/// <summary>
/// Per-map encounter settings held as inspector data; this component only stores the values.
/// </summary>
public class FieldEncountScript : MonoBehaviour
{
	public string encountClassName;		//敵クラス名
	public int encountPar;				//現在地比
	public int encountParMax;			//最大地比

	// Use this for initialization
	void Start ()
	{

	}
	
	// Update is called once per frame
	void Update ()
	{

	}
}
