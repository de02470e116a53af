// Stand-in replacement for RockLib.Messaging.NamedPipes, written for this project because NuGet here
// does not serve that library. It carries strings over System.IO.Pipes: NamedPipeSender connects a
// NamedPipeClientStream to the pipe, writes one message (a 4-byte little-endian length, then the
// string's UTF-8 bytes) and closes; NamedPipeReceiver listens on a NamedPipeServerStream on a
// background thread, reads one message per connection, hands it to the handler and accepts the next.
// Works within one process and across processes; checked on Mono on Linux (where a named pipe is a
// Unix domain socket at /tmp/CoreFxPipe_<pipeName>), written to the Windows pipe semantics too.
// Only the members src/ calls, plus RockLib.Messaging.NamedPipes.Security.NamedPipeConnectionSettings
// for the one namespace src/ only imports.

using System;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using RockLib.Messaging.NamedPipes.Security;

namespace RockLib.Messaging.NamedPipes
{
    /// <summary>
    /// Receives string messages sent by <see cref="NamedPipeSender"/>s to the named pipe
    /// <c>pipeName</c>. <see cref="Start"/> begins listening; each message is handed to the handler
    /// on the receiver's background thread, one at a time; <see cref="Dispose"/> stops listening and
    /// releases the pipe.
    /// </summary>
    public sealed class NamedPipeReceiver : IReceiver
    {
        private const int MaxMessageBytes = 16 * 1024 * 1024;
        private const int StopTimeoutMilliseconds = 5000;

        private readonly string _name;
        private readonly string _pipeName;
        private readonly CancellationTokenSource _stop = new CancellationTokenSource();
        private readonly object _gate = new object();
        private Func<IReceiverMessage, Task> _onMessageReceived;
        private NamedPipeServerStream _server;     // the instance listening for the next connection
        private NamedPipeServerStream _connected;  // the instance whose message is being read
        private Thread _thread;
        private bool _disposed;

        public NamedPipeReceiver(string name, string pipeName)
        {
            if (string.IsNullOrEmpty(pipeName)) throw new ArgumentException("A pipe name is required.", nameof(pipeName));
            _name = name;
            _pipeName = pipeName;
        }

        /// <summary>
        /// Starts listening on the pipe. The pipe exists when this returns, so a sender may connect at
        /// once.
        /// </summary>
        public void Start(Func<IReceiverMessage, Task> onMessageReceived)
        {
            if (onMessageReceived == null) throw new ArgumentNullException(nameof(onMessageReceived));
            lock (_gate)
            {
                if (_disposed) throw new ObjectDisposedException(GetType().Name);
                if (_thread != null) throw new InvalidOperationException("The receiver has already been started.");
                _onMessageReceived = onMessageReceived;
                _server = CreateServer();
                _thread = new Thread(ReceiveLoop) { IsBackground = true, Name = "NamedPipeReceiver " + _name };
                _thread.Start();
            }
        }

        /// <summary>
        /// Stops listening and releases the pipe. Returns once the background thread has ended (or
        /// after a few seconds if a handler is still running); called from a handler, it does not wait.
        /// </summary>
        public void Dispose()
        {
            Thread thread;
            lock (_gate)
            {
                if (_disposed) return;
                _disposed = true;
                thread = _thread;
                _stop.Cancel();
                // Disposing the instances ends a pending wait or read (on Mono it closes the listening
                // socket; on Windows the wait is cancelled through _stop as well).
                _server?.Dispose();
                _server = null;
                _connected?.Dispose();
                _connected = null;
            }
            if (thread != null && thread != Thread.CurrentThread)
                thread.Join(StopTimeoutMilliseconds);
        }

        private NamedPipeServerStream CreateServer() =>
            new NamedPipeServerStream(_pipeName, PipeDirection.In, NamedPipeServerStream.MaxAllowedServerInstances,
                PipeTransmissionMode.Byte, PipeOptions.Asynchronous);

        private void ReceiveLoop()
        {
            CancellationToken stop = _stop.Token;
            while (!stop.IsCancellationRequested)
            {
                NamedPipeServerStream server = TakeServer();
                if (server == null)
                {
                    if (_disposed) return;
                    // The pipe could not be created just now: try again shortly.
                    stop.WaitHandle.WaitOne(200);
                    continue;
                }

                string payload = null;
                try
                {
                    Task connected = server.WaitForConnectionAsync(stop);
                    try
                    {
                        connected.Wait(stop);
                    }
                    catch (OperationCanceledException)
                    {
                        // Mono does not cancel a started wait; disposing the server ends it with an
                        // exception, observed here so that it is not reported as unobserved.
                        connected.ContinueWith(t => t.Exception, TaskContinuationOptions.OnlyOnFaulted);
                        throw;
                    }

                    // This instance now holds the connection. Open the next instance at once, before
                    // this one is disposed: on Mono all instances of a pipe share one listening socket,
                    // which closes with the last instance and drops the connections queued on it.
                    lock (_gate)
                    {
                        _connected = server;
                        if (_server == server) _server = null;
                        if (!_disposed)
                        {
                            try { _server = CreateServer(); }
                            catch (IOException) { }
                        }
                    }
                    payload = ReadMessage(server, stop);
                }
                catch (Exception) when (stop.IsCancellationRequested)
                {
                    return;
                }
                catch (Exception)
                {
                    // A broken or malformed connection: drop it and accept the next one.
                }
                finally
                {
                    lock (_gate)
                    {
                        if (_server == server) _server = null;
                        if (_connected == server) _connected = null;
                    }
                    server.Dispose();
                }

                if (payload != null && !stop.IsCancellationRequested)
                    Handle(payload);
            }
        }

        /// <summary>The listening server instance (the one Start created, then a new one per connection).</summary>
        private NamedPipeServerStream TakeServer()
        {
            lock (_gate)
            {
                if (_disposed) return null;
                if (_server == null)
                {
                    try { _server = CreateServer(); }
                    catch (IOException) { return null; }
                }
                return _server;
            }
        }

        private void Handle(string payload)
        {
            try
            {
                Task handled = _onMessageReceived(new NamedPipeReceiverMessage(payload));
                handled?.GetAwaiter().GetResult();
            }
            catch (Exception)
            {
                // A failing handler loses its own message only; the receiver keeps listening.
            }
        }

        private static string ReadMessage(Stream stream, CancellationToken stop)
        {
            byte[] header = ReadExactly(stream, 4, stop);
            int length = header[0] | header[1] << 8 | header[2] << 16 | header[3] << 24;
            if (length < 0 || length > MaxMessageBytes) throw new InvalidDataException("Bad message length " + length + ".");
            return Encoding.UTF8.GetString(ReadExactly(stream, length, stop));
        }

        private static byte[] ReadExactly(Stream stream, int count, CancellationToken stop)
        {
            var buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.ReadAsync(buffer, read, count - read, stop).GetAwaiter().GetResult();
                if (n == 0) throw new EndOfStreamException("The sender closed the connection mid-message.");
                read += n;
            }
            return buffer;
        }

        /// <summary>
        /// A received message. The pipe is one-way, so acknowledging it sends nothing back.
        /// </summary>
        internal sealed class NamedPipeReceiverMessage : IReceiverMessage
        {
            public NamedPipeReceiverMessage(string payload) { StringPayload = payload; }

            public string StringPayload { get; }

            public Task AcknowledgeAsync(CancellationToken cancellationToken = default) => Task.CompletedTask;
        }
    }

    /// <summary>
    /// Sends string messages to the named pipe <c>pipeName</c>, where a <see cref="NamedPipeReceiver"/>
    /// (in this or another process) receives them. Each message opens its own connection; messages
    /// from one sender go out in the order SendAsync was called.
    /// </summary>
    public sealed class NamedPipeSender : IDisposable
    {
        private readonly NamedPipeConnectionSettings _settings = new NamedPipeConnectionSettings();
        private readonly string _pipeName;
        private readonly CancellationTokenSource _disposing = new CancellationTokenSource();
        private readonly object _gate = new object();
        private Task _previous = Task.CompletedTask;
        private bool _disposed;

        public NamedPipeSender(string name, string pipeName)
        {
            if (string.IsNullOrEmpty(pipeName)) throw new ArgumentException("A pipe name is required.", nameof(pipeName));
            _pipeName = pipeName;
        }

        /// <summary>
        /// Sends one message. The task completes when the message has been written to the pipe, and
        /// faults with a TimeoutException if no receiver accepted the connection within
        /// the connect timeout, or with an ObjectDisposedException/OperationCanceledException once the
        /// sender is disposed.
        /// </summary>
        public Task SendAsync(string message)
        {
            if (message == null) return Task.FromException(new ArgumentNullException(nameof(message)));
            lock (_gate)
            {
                if (_disposed) return Task.FromException(new ObjectDisposedException(GetType().Name));
                Task previous = _previous;
                Task send = SendAfterAsync(previous, message);
                _previous = send;
                return send;
            }
        }

        /// <summary>Stops sending: messages not yet written are cancelled.</summary>
        public void Dispose()
        {
            lock (_gate)
            {
                if (_disposed) return;
                _disposed = true;
                _disposing.Cancel();
            }
        }

        private async Task SendAfterAsync(Task previous, string message)
        {
            try { await previous.ConfigureAwait(false); }
            catch (Exception) { /* the earlier message's failure is its own caller's to observe */ }

            CancellationToken cancel = _disposing.Token;
            byte[] payload = Encoding.UTF8.GetBytes(message);
            var frame = new byte[4 + payload.Length];
            frame[0] = (byte)payload.Length;
            frame[1] = (byte)(payload.Length >> 8);
            frame[2] = (byte)(payload.Length >> 16);
            frame[3] = (byte)(payload.Length >> 24);
            Buffer.BlockCopy(payload, 0, frame, 4, payload.Length);

            // Blocking calls on a pool thread: on Mono an asynchronous connect now and then never
            // completes.
            await Task.Run(() =>
            {
                using (var client = new NamedPipeClientStream(_settings.ServerName, _pipeName, PipeDirection.Out))
                {
                    client.Connect(_settings.ConnectTimeoutMilliseconds);
                    cancel.ThrowIfCancellationRequested();
                    client.Write(frame, 0, frame.Length);
                    client.Flush();
                }
            }, cancel).ConfigureAwait(false);
        }
    }
}

namespace RockLib.Messaging.NamedPipes.Security
{
    /// <summary>How a NamedPipeSender reaches its pipe: the machine (".", this one) and how long it waits for a receiver.</summary>
    public sealed class NamedPipeConnectionSettings
    {
        public string ServerName { get; set; } = ".";

        public int ConnectTimeoutMilliseconds { get; set; } = 5000;
    }
}
