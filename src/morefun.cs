using UnityEngine;

public class morefun : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	}
	void OnMouseUp()
	{	
		// Behaviour depends on the GameObject's name, so renaming either button turns off its
		// link.
		if (gameObject.name == "RateUs") 
		{
			Application.OpenURL ( "https://play.google.com/store/apps/details?id=com.example.tattoo.surgery");
		}
		if (gameObject.name == "morefun") 
		{
			Application.OpenURL ( "https://play.google.com/store/apps/developer?id=Example+Studio");
		}

	}
}
