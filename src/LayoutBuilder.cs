/*
 * Forces an immediate layout rebuild of this RectTransform when it starts and each time it is
 * enabled again.
 */
using UnityEngine;
using UnityEngine.UI;

public class LayoutBuilder : MonoBehaviour
{
    void Start()
    {
        LayoutRebuilder.ForceRebuildLayoutImmediate(transform as RectTransform);
    }

    private void OnEnable()
    {
        LayoutRebuilder.ForceRebuildLayoutImmediate(transform as RectTransform);
    }
}
