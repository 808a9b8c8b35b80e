/*
 * Scales this camera's orthographic size at load for screens at least 0.75 height-to-width.
 */
using UnityEngine;

[System.Serializable]
public class FitUI : MonoBehaviour
{
	
	// Use this for initialization
	public void Awake()
	{
		
		
		float h = Screen.height, w = Screen.width;
		float t = h / w;
		
		
		// On 1024x768, t is 0.75, so size scales by 1.5 * 0.75 = 1.125.
		if (t >= 0.75f || Application.loadedLevelName == "Loading 1")
			GetComponent<Camera>().orthographicSize = GetComponent<Camera>().orthographicSize * 1.5f * Screen.height / Screen.width;
		if (!(t < 0.75f) && Application.loadedLevelName == "Login-2")
			GetComponent<Camera>().orthographicSize = GetComponent<Camera>().orthographicSize * 1.6f * Screen.height / Screen.width;
		
	}
	
}
