/*
 * push creates the FieldEvent/News prefab under the scene object named Boad through
 * CommonFunc.createPrefab.
 */
using UnityEngine;
using UnityEngine.UI;


public class WhatNewButtonScript : MonoBehaviour {

    // Use this for initialization
    void Start () {
    }
	
	// Update is called once per frame
	void Update () {
        
    }

    public void push()
    {
        CommonFunc.createPrefab(GameObject.Find("Boad"), "FieldEvent/News");

    }

}
