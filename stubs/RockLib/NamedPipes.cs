// Stand-in replacement for RockLib.Messaging.NamedPipes, written for this project because NuGet here
// does not serve that library. It carries strings over System.IO.Pipes, so a sender in another
// process is heard too: NamedPipeSender connects, writes one message as UTF-8 and closes, each send
// after the one before it, whether that one failed or not;
// NamedPipeReceiver listens on a background thread, reads each message to its end and hands it to
// the handler; Dispose stops it. NamedPipeConnectionSettings stands for the namespace src/ only
// imports.
using System;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using RockLib.Messaging.NamedPipes.Security;

namespace RockLib.Messaging.NamedPipes
{
    public sealed class NamedPipeReceiver : IReceiver
    {
        readonly string pipeName;
        NamedPipeServerStream server;
        volatile bool stopped;

        public NamedPipeReceiver(string name, string pipeName)
        {
            this.pipeName = pipeName;
        }

        public void Start(Func<IReceiverMessage, Task> onMessageReceived)
        {
            server = new NamedPipeServerStream(pipeName, PipeDirection.In);
            new Thread(() => Listen(onMessageReceived)) { IsBackground = true }.Start();
        }

        void Listen(Func<IReceiverMessage, Task> onMessageReceived)
        {
            while (!stopped)
            {
                string payload;
                try
                {
                    server.WaitForConnection();
                    using (var reader = new StreamReader(server, Encoding.UTF8, false, 1024, true))
                        payload = reader.ReadToEnd();
                    server.Disconnect();
                }
                catch (Exception) when (stopped)
                {
                    return;
                }
                onMessageReceived(new Message(payload));
            }
        }

        public void Dispose()
        {
            stopped = true;
            server?.Dispose();
        }

        sealed class Message : IReceiverMessage
        {
            public Message(string payload) { StringPayload = payload; }
            public string StringPayload { get; }
            public Task AcknowledgeAsync(CancellationToken cancellationToken = default) => Task.CompletedTask;
        }
    }

    public sealed class NamedPipeSender
    {
        readonly NamedPipeConnectionSettings settings = new NamedPipeConnectionSettings();
        readonly string pipeName;
        Task lastSend = Task.CompletedTask;

        public NamedPipeSender(string name, string pipeName)
        {
            this.pipeName = pipeName;
        }

        public Task SendAsync(string message) => lastSend = lastSend.ContinueWith(previous =>
        {
            using (var client = new NamedPipeClientStream(settings.ServerName, pipeName, PipeDirection.Out))
            {
                client.Connect(settings.ConnectTimeoutMilliseconds);
                byte[] bytes = Encoding.UTF8.GetBytes(message);
                client.Write(bytes, 0, bytes.Length);
            }
        }, TaskScheduler.Default);

        // Each send closes its own connection, so there is nothing left open to release.
        public void Dispose() { }
    }
}

namespace RockLib.Messaging.NamedPipes.Security
{
    /// <summary>How a sender reaches its pipe: this machine, waiting a few seconds for a receiver.</summary>
    public sealed class NamedPipeConnectionSettings
    {
        public string ServerName { get; } = ".";
        public int ConnectTimeoutMilliseconds { get; } = 5000;
    }
}
