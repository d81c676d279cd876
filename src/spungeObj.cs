/*
 * The first three handlers each activate next and deactivate parent, with injectionCall also
 * hiding gel, and cleaning showing gel and hiding lazer; the others hide trasparentObj or start
 * and stop the sound.
 */
using UnityEngine;

public class spungeObj : MonoBehaviour {
	public GameObject parent;
	public GameObject next;
	public GameObject gel;
	public GameObject trasparentObj;
	public GameObject lazer;
	public GameObject soundObj;
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}

	void onCall()
	{
		next.SetActive (true);
		parent.SetActive (false);
	}

	void injectionCall()
	{
		next.SetActive (true);
		gel.SetActive (false);
		parent.SetActive (false);
	}

	void cleaning()
	{
		next.SetActive (true);
		gel.SetActive (true);
		lazer.SetActive (false);
		parent.SetActive (false);
	}

	void getTransparentObj()
	{
		trasparentObj.SetActive(false);
	}
	/// <summary>
	/// Play restarts the clip from the beginning if it is already playing.
	/// </summary>
	void soundOn()
	{
		soundObj.GetComponent<AudioSource>().Play();
	}
	void soundOff()
	{
		soundObj.GetComponent<AudioSource>().Stop();
	}


}
