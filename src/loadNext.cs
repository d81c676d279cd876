using UnityEngine;

public class loadNext : MonoBehaviour {
    void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(Utility.isClicked_2D(gameObject.GetComponent<Collider2D>()))
		{
			Debug.Log(AppController._selectedLevel);
			// Loads the level index that selectionScene stored in AppController._selectedLevel.
			Application.LoadLevel(AppController._selectedLevel);
		}
	}
}
