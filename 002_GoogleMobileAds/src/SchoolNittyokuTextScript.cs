/*
 * Fills this Text with a vertical label: two fixed characters one per line, a blank line, then the
 * name of a random entry in CommonStatus.charaBox.charas, one piece per line as returned by
 * CommonFunc.splitStrPositive.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchoolNittyokuTextScript : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        // Without a charaBox the text is left as it was set in the scene.
        if (CommonStatus.charaBox == null)
        {
            return;
        }

        Text nitttyokuN = GetComponent<Text>();

        string str = CommonStatus.charaBox.charas[Random.Range(0, CommonStatus.charaBox.charas.Count)].name;

        string[] moji = CommonFunc.splitStrPositive(str);
        nitttyokuN.text = "日\n直\n";
        foreach (string m in moji)
        {
            string m2 = m;

            // Horizontal long-vowel and wave marks are replaced with a vertical bar so they read
            // correctly when stacked one per line.
            m2 = m2.Replace("ー", "｜");
            m2 = m2.Replace("～", "｜");

            nitttyokuN.text = nitttyokuN.text + "\n" + m2;
        }

    }

    // Update is called once per frame
    void Update()
    {

    }
}
