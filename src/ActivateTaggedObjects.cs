/*
 * When the main camera's collider enters this trigger, every loaded GameObject, including inactive
 * ones, is scanned and each whose tag equals illnessTag is switched active.
 */
using UnityEngine;

public class activateTagObjects : MonoBehaviour {
    public string illnessTag = "TagOfTheObjectsToActivate";

    void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("MainCamera"))
        {
            // FindObjectsOfTypeAll also returns inactive objects, which the activation needs.
            GameObject[] allObjects = Resources.FindObjectsOfTypeAll(typeof(GameObject)) as GameObject[];
            Debug.Log("Set triggered!");
            Debug.Log(allObjects.Length);
            activateTagGameObjects(allObjects);
        }
    }

    void activateTagGameObjects(GameObject[] objects)
    {
        for (int i = 0; i < objects.Length; i++)
        {
            if (objects[i].CompareTag(illnessTag))
            {
                Debug.Log("object with tag activated!");
                objects[i].SetActive(true);
            }
        }
    }
}
