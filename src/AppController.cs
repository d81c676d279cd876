/*
 * Declares two static fields, a selected level and a task flag.
 */
using UnityEngine;

public class AppController : MonoBehaviour {
	public static int _selectedLevel;
	public static bool isTaskOpen;
}
