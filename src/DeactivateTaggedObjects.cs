/*
 * When the main camera enters this trigger, all loaded GameObjects are scanned and every one whose
 * tag equals illnessTag is deactivated.
 */
using UnityEngine;

public class deactivateTagObjects : MonoBehaviour {
    public string illnessTag = "TagOfTheObjectsToDeactivate";

    void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("MainCamera"))
        {
            GameObject[] allObjects = Resources.FindObjectsOfTypeAll(typeof(GameObject)) as GameObject[];
            Debug.Log("Remove triggered!");
            Debug.Log(allObjects.Length);
            deactivateTagGameObjects(allObjects);
        }
    }

    void deactivateTagGameObjects(GameObject[] objects)
    {
        for (int i = 0; i < objects.Length; i++)
        {
            // Objects already inactive also match, and SetActive(false) leaves them inactive.
            if (objects[i].CompareTag(illnessTag))
            {
                Debug.Log("object with tag deactivated!");
                objects[i].SetActive(false);
            }
        }
    }
}
