/*
 * Scene singleton that holds the ability list; Instance is set in Start, not Awake.
 */
using System.Collections.Generic;
using UnityEngine;

public class ComponentData : MonoBehaviour
{
    public static ComponentData Instance;

    public List<AbilityComponent> abilities = new List<AbilityComponent>();

    public void Start()
    {
        Instance = this;
    }
}
