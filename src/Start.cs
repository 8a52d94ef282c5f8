using UnityEngine;

/// <summary>
/// Callbacks are empty; Unity still calls Update every frame while enabled.
/// </summary>
public class start : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
}
