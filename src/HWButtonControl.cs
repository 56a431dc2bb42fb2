using UnityEngine;

public class HWButtonControl : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}
	
}
