/*
 * Each frame sets this object's sprite to itemSprite at newImageScratch.selectedtatoo and mirrors
 * that index in the static _index.
 */
using UnityEngine;

public class lastframe : MonoBehaviour {
	public Sprite[] itemSprite;
	private SpriteRenderer itemSpriteRenderer;
	public static int _index;

	void Start ()
	{
		itemSpriteRenderer = gameObject.GetComponent<SpriteRenderer> ();
	}
	
	// Update is called once per frame
	void Update () {
		
				_index = newImageScratch.selectedtatoo;
		
				itemSpriteRenderer.sprite = itemSprite [_index];

	}
}
