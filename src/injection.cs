using UnityEngine;

public class injection : MonoBehaviour {
	public GameObject serange;
	public GameObject circle;
	public GameObject hand;
	public GameObject soundObj;
	// Use this for initialization
	void Start () 
	{
		
	}
	// Update is called once per frame
	void Update ()
	{
		if(Utility.isClicked_2D(gameObject.GetComponent<Collider2D>()))
		{
			serange.SetActive(true);
			circle.SetActive (true);
			hand.SetActive (false);
			gameObject.SetActive(false);
			// This still runs after this object is deactivated, because the sound comes from a
			// separate object.
			soundObj.GetComponent<AudioSource>().Play();
		}
	}
}
