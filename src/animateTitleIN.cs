/*
 * On start, animates the object from zero scale with an easeOutBack curve and from transparent
 * white, each with its own time and delay.
 */
using UnityEngine;

public class animateTitleIN : MonoBehaviour
{
    public float scaleTime;
    public float scaleDelay;
    public float fadeTime;
    public float fadeDelay;

    void Start()
    {
        gameObject.ScaleFrom(new Vector3(0, 0, 0), scaleTime, scaleDelay, EaseType.easeOutBack);
        gameObject.ColorFrom(new Color(1, 1, 1, 0), fadeTime, fadeDelay);
    }

}
