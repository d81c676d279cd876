/*
 * Swaps the sprite on defaultItem's renderer to the one picked by index, and passes an index on to
 * newImageScratch.selectedtatoo.
 */
using UnityEngine;

public class DressListner : MonoBehaviour {
	public Sprite[] itemSprite;
	public GameObject defaultItem;
	private SpriteRenderer itemSpriteRenderer;
	public static int _index;

	// Use this for initialization
	void Start ()
	{
		itemSpriteRenderer = defaultItem.GetComponent<SpriteRenderer> ();
	}
	
	// Update is called once per frame
	void Update () {
	
	
	}


	public void IndexRecievedSuccess(int index)
	{
		newImageScratch.selectedtatoo = index;
	}
	
	public void IndexRecieved(int index)
	{
		_index = index;

		// Start must already have cached the renderer, and index must lie within itemSprite.
		itemSpriteRenderer.sprite = itemSprite[_index];

	}
}
