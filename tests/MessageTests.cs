using System.Linq;
using System.Reflection;
using QuareroHost;
using Xunit;

public class MessageTests : SceneTest
{
    [Fact]
    public void TheReceiverLogsWhatKeyboardInputReceiverSends()
    {
        // Ten rounds of the two, all in one frame: sends that overtook each other would show.
        var send = typeof(KeyboardInputReceiver).GetMethod("SendMessages", BindingFlags.Instance | BindingFlags.NonPublic);
        var messages = Enumerable.Repeat(new[] { "ability Q pressed", "héllo, second → ✓" }, 10).SelectMany(pair => pair).ToList();
        foreach (string message in messages) send.Invoke(Scene.Sender, new object[] { message });
        AutoQuitTests.FramesUntil(() => Host.Logs.Count(messages.Contains) == messages.Count, 5); // the receiver logs on its own thread
        Assert.Equal(messages, Host.Logs.Where(messages.Contains));
        NoScriptThrew();
    }
}
