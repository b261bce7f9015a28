/*
 * Picks the background and frontground sprites from the current round and places them on the named
 * children of the Backgrounds object.
 */
using UnityEngine;

public class BackgorundControll : MonoBehaviour 
{
    /// <summary>
    /// Needs at least five sprites; indexes 0 through 4 are used.
    /// </summary>
    public Sprite[] back;
    
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    /// <summary>
    /// Must be called whenever Round changes, since nothing here runs on its own.
    /// </summary>
    public void BackGroundSet()
    {
        //background 
        //frontground

		if(GameMgr.Round <= 9 )
		{
			GameObject.Find("Backgrounds").transform.FindChild("background").gameObject.GetComponent<SpriteRenderer>().sprite = back[0];
			GameObject.Find("Backgrounds").transform.FindChild("frontground").gameObject.GetComponent<SpriteRenderer>().sprite = back[1];
		}
		else if ( GameMgr.Round >= 10 && GameMgr.Round <= 29 )
		{
			GameObject.Find("Backgrounds").transform.FindChild("background").gameObject.GetComponent<SpriteRenderer>().sprite = back[1];
			GameObject.Find("Backgrounds").transform.FindChild("frontground").gameObject.GetComponent<SpriteRenderer>().sprite = back[2];
		}
		else if ( GameMgr.Round >= 30 && GameMgr.Round <= 59 )
		{
			GameObject.Find("Backgrounds").transform.FindChild("background").gameObject.GetComponent<SpriteRenderer>().sprite = back[2];
			GameObject.Find("Backgrounds").transform.FindChild("frontground").gameObject.GetComponent<SpriteRenderer>().sprite = back[3];
		}
		else if ( GameMgr.Round >= 60 && GameMgr.Round <= 99 )
		{
			GameObject.Find("Backgrounds").transform.FindChild("background").gameObject.GetComponent<SpriteRenderer>().sprite = back[3];
			GameObject.Find("Backgrounds").transform.FindChild("frontground").gameObject.GetComponent<SpriteRenderer>().sprite = back[4];
		}
		else
		{
			// From round 100 upward, back[4] fills both layers.
			GameObject.Find("Backgrounds").transform.FindChild("background").gameObject.GetComponent<SpriteRenderer>().sprite = back[4];
			GameObject.Find("Backgrounds").transform.FindChild("frontground").gameObject.GetComponent<SpriteRenderer>().sprite = back[4];
		}
    }
}
