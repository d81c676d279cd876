/*
 * Clicking this object activates the laser beam and hides cameraBtn and hand; when the beam's
 * collider overlaps emptyobj's, tool appears and this object deactivates.
 */
using UnityEngine;

public class lazerDevice : MonoBehaviour {
	public GameObject lazerBeam;
	public GameObject tool;
	public GameObject emptyobj;
	public GameObject cameraBtn;
	public GameObject hand;
	public GameObject soundObj;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(Utility.isClicked_2D(gameObject.GetComponent<Collider2D>()))
		{
			lazerBeam.SetActive(true);
			cameraBtn.SetActive(false);
			hand.SetActive(false);
			soundObj.GetComponent<AudioSource>().Play();
		}


		if(lazerBeam.GetComponent<Collider2D>().bounds.Intersects(emptyobj.GetComponent<Collider2D>().bounds))
		{
			tool.SetActive(true);
			Debug.Log("yes");
			// Deactivating stops Update here, so the overlap check ends.
			gameObject.SetActive(false);
		}
	}
}
