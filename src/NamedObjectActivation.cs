/*
 * When the main camera enters this trigger, every loaded GameObject, inactive ones included, is
 * scanned and each whose name exactly equals objectName is activated.
 */
using UnityEngine;

public class activateNamedObject : MonoBehaviour {
    public string objectName;

    void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("MainCamera"))
        {
            GameObject[] allObjects = Resources.FindObjectsOfTypeAll(typeof(GameObject)) as GameObject[];
            Debug.Log("NamedObject triggered!");
            Debug.Log(allObjects.Length);
            activateObjectByName(allObjects);
        }
    }

    void activateObjectByName(GameObject[] objects)
    {
        for (int i = 0; i < objects.Length; i++)
        {
            // Case-sensitive equality; every object with that name activates, not only the first.
            if (objects[i].name == objectName)
            {
                Debug.Log("object with name activated!");
                objects[i].SetActive(true);
            }
        }
    }
}
