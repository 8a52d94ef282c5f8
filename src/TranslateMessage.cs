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
        float currentTime = finalMoment - Time.time;
        if (currentTime < 0)
        {
            gameObject.SetActive(false);
        }
    }

    void translate()
    {
        Transform camTransform = Camera.main.transform;
        Vector3 forward = camTransform.TransformDirection(Vector3.left);
        forward.y = 0;
        forward.Normalize();
        float tmp1 = (float)(Time.deltaTime * speed);
        transform.Translate(forward * (-1) * tmp1, Space.World);
    }
}
