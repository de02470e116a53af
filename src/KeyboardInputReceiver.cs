/*
 * Opens a RockLib named-pipe sender on Start and disposes of it when the component is destroyed.
 * SendMessages passes a string to that pipe asynchronously.
 */
using UnityEngine;
using RockLib.Messaging.NamedPipes;
using RockLib.Messaging;

public class KeyboardInputReceiver : MonoBehaviour
{
    NamedPipeSender sPipe;
    void Start()
    {
        sPipe = new NamedPipeSender("MyPipeSender", "UnityPipe");
    }

    private void SendMessages(string message)
    {
        sPipe.SendAsync(message);
    }

    private void OnDestroy()
    {
        sPipe?.Dispose();
    }

    void LateUpdate()
    {
    }

    void ProcessData(string data)
    {
    }
}
