/*
 * Listens on a RockLib named pipe, logs each incoming message's string payload, then acknowledges
 * it; the receiver is disposed when this object is destroyed.
 */
using RockLib.Messaging;
using RockLib.Messaging.NamedPipes;
using System.Threading.Tasks;
using UnityEngine;

public class ReceiverScript : MonoBehaviour
{

    private readonly IReceiver _receiver;

    NamedPipeReceiver rPipe;

    void Start()
    {
        rPipe = new NamedPipeReceiver("MyReceiver", "UnityPipe");
        rPipe.Start(OnMessageReceived);
    }
    async Task OnMessageReceived(IReceiverMessage message)
    {
        Debug.Log(message.StringPayload);
        await message.AcknowledgeAsync();
    }

    void OnDestroy()
    {
        rPipe.Dispose();
    }
}
