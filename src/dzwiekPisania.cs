/*
 * While typing is true, plays a random clip from type through this object's AudioSource, at most
 * once every 0.1 seconds, so sounds repeat while text is being revealed.
 */
using UnityEngine;

public class dzwiekPisania : MonoBehaviour
{
    public bool typing;
    public AudioClip[] type;
    AudioSource speaker;
    float nextPlayTime;

    // Use this for initialization
    void Start()
    {
        speaker = gameObject.GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if (typing == true)
        {
            if (Time.time > nextPlayTime)
            {
                // The integer Random.Range excludes 9, so only indices 0 through 8 are picked.
                speaker.clip = type[Random.Range(0, 9)];
                speaker.Play();
                nextPlayTime = Time.time + 0.1f;
            }
        }
    }
}
