using UnityEngine;

public class playAnim : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void playAnimationNow()
    {
        // Plays the default clip of this object's Animation component.
        gameObject.GetComponent<Animation>().Play();
    }

}
