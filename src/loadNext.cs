using UnityEngine;

public class loadNext : MonoBehaviour {
    private int next;
    void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(Utility.isClicked_2D(gameObject.GetComponent<Collider2D>()))
		{
			next = AppController._selectedLevel;
			Debug.Log(next);
			Application.LoadLevel((next));
		}
	}
}
