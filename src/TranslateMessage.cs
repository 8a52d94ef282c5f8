/*
 * Drifts this object sideways relative to the main camera for showTime seconds after Start, then
 * deactivates it.
 */
using UnityEngine;

public class translateMessage : MonoBehaviour {
    float showMoment;
    float finalMoment;
    public float showTime = 10f;
    public double speed = 0.7;

    void Start()
    {
        showMoment = Time.time;
        finalMoment = showMoment + showTime;
    }

    void Update()
    {
        translate();
        float timeLeft = finalMoment - Time.time;
        if (timeLeft < 0)
        {
            gameObject.SetActive(false);
        }
    }

    void translate()
    {
        Transform camTransform = Camera.main.transform;
        Vector3 left = camTransform.TransformDirection(Vector3.left);
        left.y = 0;
        left.Normalize();
        // Negating left gives camera-right; with speed 0.7 and deltaTime 0.02 the step is 0.014
        // units.
        transform.Translate(left * (-1) * (float)(Time.deltaTime * speed), Space.World);
    }
}
