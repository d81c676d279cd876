using UnityEngine;

public class removeButton : MonoBehaviour {
 public GameObject remover;
	public GameObject machine;
    public GameObject soundObj;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(Utility.isClicked_2D(gameObject.GetComponent<Collider2D>()))
		{
			remover.SetActive(true);
			machine.SetActive(false);
			// Hides this button so the swap happens only once; the sound plays from a separate
			// object.
			gameObject.SetActive(false);
			AppController.isTaskOpen=false;
            soundObj.GetComponent<AudioSource>().Play();
        }
	}
}
