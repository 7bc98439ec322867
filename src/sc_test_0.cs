using UnityEngine;

/// <summary>
/// Public field, so Unity serializes it and shows it in the Inspector.
/// </summary>
public class sc_test_0 : MonoBehaviour {

	public Transform obj;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
