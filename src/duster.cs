/*
 * While obj1's collider overlaps this object's collider, this sprite fades in a little each frame;
 * once its alpha reaches 0.6, obj1 is hidden and cotton is shown.
 */
using UnityEngine;

public class duster : MonoBehaviour {
	SpriteRenderer renderer;
	Color alphacolor;
    public GameObject obj1;
    public GameObject cotton;
    bool isclicked;
    bool clicked;
	// Use this for initialization
	void Start () {
		
		renderer = gameObject.GetComponent<SpriteRenderer> ();
		isclicked = false;

    }

    // Update is called once per frame
    void Update () {

        if (obj1.GetComponent<Collider2D>().bounds.Intersects(gameObject.GetComponent<Collider2D>().bounds))
        {
            alphacolor = new Color(renderer.color.r, renderer.color.g, renderer.color.b, renderer.color.a);
            if (alphacolor.a < 0.6f)
            {
                // Adds fixedDeltaTime on each overlapping frame whatever the frame rate, so with
                // 0.02 an alpha of 0 passes 0.6 after about 30 frames.
                alphacolor.a += Time.fixedDeltaTime;
                renderer.color = alphacolor;
            }
            else
            {
                obj1.SetActive(false);
                cotton.SetActive(true);
            }
        }
    }
}
