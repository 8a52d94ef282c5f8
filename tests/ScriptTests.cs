/*
 * Checks the five trigger and message scripts by building objects on the stub engine, firing
 * OnTriggerEnter, Start or Update through SendMessage, and asserting activeSelf or position
 * afterwards. Created objects stay in the stub's static list across tests, so each test uses its
 * own tag or name.
 */
using UnityEngine;
using Xunit;

public class ScriptTests
{
    static GameObject Tagged(string tag) => new GameObject(tag) { tag = tag };

    /// <summary>
    /// Sends OnTriggerEnter to every component on the trigger's object, with a Collider on a fresh
    /// object tagged MainCamera unless another tag is given.
    /// </summary>
    static void Enter(MonoBehaviour trigger, string tag = "MainCamera") => trigger.gameObject.SendMessage("OnTriggerEnter", Tagged(tag).AddComponent<Collider>());

    [Fact]
    public void ActivateTagObjectsShowsTaggedObjects()
    {
        GameObject tagged = Tagged("TagOfTheObjectsToActivate");
        tagged.SetActive(false);
        var trigger = new GameObject("trigger").AddComponent<activateTagObjects>();
        // No tag is set, so this relies on the script's default. A Player collider must leave the
        // object hidden; only MainCamera shows it.
        Enter(trigger, "Player");
        Assert.False(tagged.activeSelf);
        Enter(trigger);
        Assert.True(tagged.activeSelf);
    }

    [Fact]
    public void DeactivateTagObjectsHidesTaggedObjects()
    {
        GameObject tagged = Tagged("TagOfTheObjectsToDeactivate");
        Enter(new GameObject("trigger").AddComponent<deactivateTagObjects>());
        Assert.False(tagged.activeSelf);
    }

    [Fact]
    public void ActivateNamedObjectShowsNamedObject()
    {
        GameObject named = new GameObject("Sign");
        named.SetActive(false);
        var trigger = new GameObject("trigger").AddComponent<activateNamedObject>();
        trigger.objectName = "Sign";
        Enter(trigger);
        Assert.True(named.activeSelf);
    }

    [Fact]
    public void DeactivateOnEnterHidesItself()
    {
        GameObject door = new GameObject("door");
        Enter(door.AddComponent<deactivateOnEnter>());
        Assert.False(door.activeSelf);
    }

    [Fact]
    public void TranslateMessageMovesThenHides()
    {
        // Gives Camera.main a match.
        Tagged("MainCamera").AddComponent<Camera>();
        GameObject message = new GameObject("message");
        message.transform.position.x = 5;
        message.AddComponent<translateMessage>();
        message.SendMessage("Start", null);
        // After one 0.5 s step, x should go from 5 to 5.35 and stay active. At 10.5 s the object
        // should be hidden.
        Time.time = Time.deltaTime = 0.5f;
        message.SendMessage("Update", null);
        Assert.Equal(5.35f, message.transform.position.x, 4);
        Assert.True(message.activeSelf);
        Time.time = 10.5f;
        message.SendMessage("Update", null);
        Assert.False(message.activeSelf);
    }
}
