/*
 * Builds a small scene by hand and drives the trigger and message scripts through SendMessage
 * instead of an engine loop, logging object states after each step. A camera tagged MainCamera
 * enters an entrance and an exit trigger. Then a message object is updated on a fixed 0.5 s clock
 * until it deactivates.
 */
using UnityEngine;

GameObject camera = new GameObject("Main Camera") { tag = "MainCamera" };
camera.AddComponent<Camera>();
Collider cameraCollider = camera.AddComponent<Collider>();
GameObject sick = new GameObject("Sick") { tag = "Illness" };
GameObject sign = new GameObject("Sign");
sick.SetActive(false);
sign.SetActive(false);

GameObject entrance = new GameObject("Entrance");
entrance.AddComponent<activateTagObjects>().illnessTag = "Illness";
entrance.AddComponent<activateNamedObject>().objectName = "Sign";
GameObject exit = new GameObject("Exit");
exit.AddComponent<deactivateTagObjects>().illnessTag = "Illness";
exit.AddComponent<deactivateOnEnter>();
foreach (GameObject trigger in new[] { entrance, exit })
{
    // The camera's Collider carries the MainCamera tag, which the tests show the trigger scripts
    // check.
    trigger.SendMessage("OnTriggerEnter", cameraCollider);
    Debug.Log($"{trigger.name}: Sick {sick.activeSelf}, Sign {sign.activeSelf}, Exit {exit.activeSelf}");
}

GameObject message = new GameObject("Message");
message.transform.position.x = 5;
message.AddComponent<translateMessage>().showTime = 2;
message.SendMessage("Start", null);
Time.deltaTime = 0.5f;
// Ends only once translateMessage hides its object; Time.time starts at 0 and rises 0.5 per pass.
while (message.activeSelf)
{
    Time.time += Time.deltaTime;
    message.SendMessage("Update", null);
    Debug.Log($"Message x {message.transform.position.x}, active {message.activeSelf}");
}
