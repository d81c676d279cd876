using UnityEngine;

public class skipBtn : MonoBehaviour {
	public GameObject obj;
	public GameObject obj2;
	public GameObject obj3;
	public GameObject obj4;
	public GameObject soundObj;
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(Utility.isClicked_2D(GetComponent<Collider2D>()))
		{
			// This button only hides the four objects; it shows nothing.
			obj.SetActive(false);
		    obj2.SetActive(false);
			obj3.SetActive(false);
			obj4.SetActive(false);
			soundObj.GetComponent<AudioSource>().Play();
		}
	}
}
