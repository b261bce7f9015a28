/*
 * Moves this camera to follow a target, either within fixed bounds or, once Actbossdie is set,
 * directly. In bounded mode, x follows the target between -2.0 and 2.1 and y between -0.38 and
 * 0.37, pinned to the edges outside them. In Actbossdie mode, losing the target finds the
 * Player-tagged object and restores orthographic size 2 and time scale 1. It also turns the
 * background and foreground sprites white, halves their scale and sets GameMgr.ActChange.
 */
using UnityEngine;

public class FollowCam : MonoBehaviour {
	public Transform target;
	public float dist = 10.0f;
	
	private Transform tr;
	public bool Actbossdie = false;
	private GameObject CameraZoomIn;
	private SpriteRenderer spback;
	private SpriteRenderer spfront;
	// Use this for initialization
	void Start () {
		tr = GetComponent<Transform>();
		tr.position = target.position - new Vector3(0.0f, 0.0f, dist);
		CameraZoomIn = GameObject.FindGameObjectWithTag("MainCamera").gameObject;
		spback = GameObject.FindGameObjectWithTag("BACKGROUND").GetComponent<SpriteRenderer>();
		spfront = GameObject.FindGameObjectWithTag("FRONTGROUND").GetComponent<SpriteRenderer>();
	}
	
	// Update is called once per frame
	void Update () {
		
		if(Actbossdie == false){
			if (target.position.x < 2.1f) {
				if (target.position.x > -2.0f) {
					tr.position = new Vector3(target.position.x, tr.position.y, dist);	
				}
			}
			if (target.position.y < 0.37f) {
				if (target.position.y > -0.38f) {
					tr.position = new Vector3(tr.position.x, target.position.y, dist);	
				}
			}
			// When the target lies beyond a range, the camera is pinned to that edge. If the
			// target sits exactly on an edge value, no branch runs, so the camera keeps its last
			// position on that axis.
			if (target.position.x > 2.1f) {
				tr.position = new Vector3(2.1f, tr.position.y, tr.position.z);	
			}
			if (target.position.x < -2.0f) {
				tr.position = new Vector3(-2.0f, tr.position.y, tr.position.z);	
			}
			if (target.position.y > 0.37f) {
				tr.position = new Vector3(tr.position.x, 0.37f, tr.position.z);	
			}
			if (target.position.y < -0.38f) {
				tr.position = new Vector3(tr.position.x, -0.38f, tr.position.z);	
			}
		
		}
		else
		{
			if(target == null)
			{
		//방어코드
				target = GameObject.FindWithTag("Player").gameObject.transform;
				Actbossdie = false;
				CameraZoomIn.GetComponent<Camera>().orthographicSize = 2.0f;
				Time.timeScale = 1;
				spback.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
				spback.GetComponent<SpriteRenderer>().transform.localScale = spback.GetComponent<SpriteRenderer>().transform.localScale / 2f;
				spfront.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
				spfront.GetComponent<SpriteRenderer>().transform.localScale = spfront.GetComponent<SpriteRenderer>().transform.localScale / 2f;
				
				GameMgr.ActChange = true; 
			}
			else
			{	
				tr.position = target.position;	
			}
		}	
	}
}
