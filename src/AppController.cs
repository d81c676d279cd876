using UnityEngine;

public class AppController : MonoBehaviour {
	public static int _buySweet;
	public static bool isTaskOpen;
}
