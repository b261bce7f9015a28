/*
 * Counts frames over roughly one-second windows and draws the last count as a label, and it
 * survives scene loads.
 */
using UnityEngine;

public class FPSDisplayScript : MonoBehaviour {
	
	private float timeA;
	public int fps = 0;
	public int lastFPS = 0;
	public GUIStyle textStyle;
	// Use this for initialization
	void Start () {
		timeA = Time.time;
		DontDestroyOnLoad(this);
	}
	
	
	void Update () {
		if ( Time.time - timeA <= 1){
			fps++;
		}else{
			lastFPS = fps+1;
			timeA = Time.time;
			fps = 0;
		}
	}
	void OnGUI(){
		GUI.Label(new Rect(450, 5, 30, 30), ""+lastFPS , textStyle);
	}
}
