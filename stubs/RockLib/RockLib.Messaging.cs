// Stand-in replacement for RockLib.Messaging (the interfaces that RockLib.Messaging.NamedPipes builds
// on), written for this project because NuGet here does not serve RockLib.Messaging.NamedPipes.
// Only what src/ uses: IReceiver and IReceiverMessage. The named-pipe sender and receiver that carry
// strings over System.IO.Pipes are in NamedPipes.cs beside this file.

using System;
using System.Threading;
using System.Threading.Tasks;

namespace RockLib.Messaging
{
    /// <summary>
    /// Receives messages from a transport and hands each one to a handler; disposing it stops receiving.
    /// </summary>
    public interface IReceiver : IDisposable
    {
    }

    /// <summary>
    /// A message given to a receiver's handler.
    /// </summary>
    public interface IReceiverMessage
    {
        /// <summary>The message's content as a string.</summary>
        string StringPayload { get; }

        /// <summary>Tells the receiver that the message has been handled.</summary>
        Task AcknowledgeAsync(CancellationToken cancellationToken = default);
    }
}
