using UnityEngine;

public class Wyjdz : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // GetKey fires every frame the key is held; Quit is ignored in the editor.
        if (Input.GetKey("escape"))
            Application.Quit();
    }
    public void Wychodze()
    {
        Application.Quit();
    }
}
