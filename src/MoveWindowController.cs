using UnityEngine;

/// <summary>
/// Empty behaviour; it has no effect in the scene.
/// </summary>
public class MoveWindowController : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
