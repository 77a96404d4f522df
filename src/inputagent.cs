using UnityEngine;
using UnityEngine.UI;


public class inputagent : MonoBehaviour
{
    public Text txt;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void Wprowadz()
    {
        // Needs a pojawienieTeksty on this same object; the text is stored with the prefix.
        gameObject.GetComponent<pojawienieTeksty>().fullText = "agencie " + txt.text;
    }
}
