/*
 * Copies each string into the TextMeshPro text at the same index whenever Unity validates the
 * component in the editor.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;

public class GridStrings : MonoBehaviour
{
    private void OnValidate()
    {
        // texts needs at least as many entries as strings, and any extra texts are left unchanged.
        for (int i = 0; i < strings.Count; i++)
        {
            texts[i].text = strings[i];
        }
    }
    #region PUBLIC FIELDS
    public List<string> strings                         = new List<string>();
    public List<TextMeshProUGUI> texts                  = new List<TextMeshProUGUI>();
    #endregion
}
