/*
 * Draws IMGUI buttons that send playback commands via SendMessage to the active one of two
 * assigned objects; Start makes patha active, and SWITCH stops it and toggles to pathb.
 */
using UnityEngine;

[System.Serializable]
public class ExternalControlExampleJS : MonoBehaviour
{

	[SerializeField]
	GameObject patha,
	pathb;
	GameObject usePath;



	public void Start()
	{
		if(patha == null)
			return;

        usePath = patha;

    }
	
	public void OnGUI()
	{
		if(usePath == null)
			return;
	
	
		//start button
			if (GUILayout.Button("START"))
			 usePath.SendMessage("Play");
			//pause button
			if (GUILayout.Button("PAUSE"))
			  usePath.SendMessage("Pause");
			//stop button
			if (GUILayout.Button("STOP"))
			   usePath.SendMessage("Stop");
		
			if (GUILayout.Button("PLAY FROM HALFWAY")) {
				usePath.SendMessage("Seek", 0.5f);
				usePath.SendMessage("Play");
			}
			// The button is still drawn when pathb is null; the && only skips the switch.
			if (GUILayout.Button("SWITCH") && pathb != null) {
				usePath.SendMessage("Stop");
				if(usePath == patha)
					usePath = pathb;
				else
					usePath = patha;
				
				usePath.SendMessage("Play");
			}

		
			//reverse button
			if (GUILayout.Button("REVERSE"))
			usePath.SendMessage("Reverse");
		
		
			
		}
	}
