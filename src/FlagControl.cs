using UnityEngine;

public class FlagControl : MonoBehaviour {

	public Material mat;
	public static Animator _ani;
	public Animator _animator;
	void Start () {
		this.GetComponent<MeshRenderer>().material = mat;
		_ani = _animator;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
