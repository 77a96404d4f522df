/*
 * Each time the object is enabled, clears the Text, waits delay, then reveals fullText one
 * character at a time, keeping typing set on typingSource's dzwiekPisania until done.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class pojawienieTeksty : MonoBehaviour
{
    public Text textBox;

    public GameObject audiosource;

    public float delay;
    public string fullText;

    void OnEnable()
    {
        audiosource = GameObject.Find("typingSource");
        textBox = GetComponent<Text>();
        StartCoroutine(AnimateText());
    }

    IEnumerator AnimateText()
    {
        textBox.text = string.Empty;
        yield return new WaitForSeconds(delay);
        int i = 0;
        // The loop runs i up to Length inclusive, so the last Substring shows the whole text.
        while (i < fullText.Length + 1)
        {
            audiosource.GetComponent<dzwiekPisania>().typing = true;
            textBox.text = fullText.Substring(0, i);
            yield return new WaitForSeconds(Random.Range(0.05f, 0.1f));
            i++;
        }
        audiosource.GetComponent<dzwiekPisania>().typing = false;
    }
}
