using QuareroHost;

/// <summary>
/// The start: builds the overlay's scene, runs the player loop frame by frame until
/// Application.Quit, then sends OnApplicationQuit.
/// </summary>
public static class Program
{
    public static void Main()
    {
        QuareroScene.Load();
        Host.Run();
    }
}
