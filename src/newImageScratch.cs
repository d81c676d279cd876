/*
 * Declares only one static integer field, selectedtatoo, shared without instances.
 */
using UnityEngine;

public class newImageScratch : MonoBehaviour {
	public static int selectedtatoo;
}
