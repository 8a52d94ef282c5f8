/*
 * Hides its own GameObject once the main camera enters the trigger.
 */
using UnityEngine;

public class deactivateOnEnter : MonoBehaviour {
	void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("MainCamera"))
        {
            gameObject.SetActive(false);
        }
    }
}
