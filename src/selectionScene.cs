using UnityEngine;

public class selectionScene : MonoBehaviour {
    public GameObject next;
    public GameObject soundObj1;
    public int _num;
     // Use this for initialization
    void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(Utility.isClicked_2D(gameObject.GetComponent<Collider2D>()))
		{
			next.SetActive(true);
            soundObj1.GetComponent<AudioSource>().Play();
			// Each level button sets its own _num, and loadNext later loads this index.
			AppController._selectedLevel = _num;
		}
	}
}
