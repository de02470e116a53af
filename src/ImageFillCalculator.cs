/*
 * Start and Update are empty, so this component adds no behavior.
 */
using UnityEngine;

public class ImageFillCalculator : MonoBehaviour
{
    
    #region UNITY FUNCTIONS
    void Start()
    {
    }

    void Update()
    {
        
    }
    #endregion
}
