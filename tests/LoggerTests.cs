using System;
using System.Globalization;
using System.IO;
using Xunit;

/// <summary>
/// FileLogger's constructor makes its default folder under the user profile, which Mono reads once
/// at start-up: the tests log into their own folder and remove that default folder if they made it.
/// The local time zone is set away from UTC so that Universal can be told from Local.
/// </summary>
public class LoggerTests : SceneTest
{
    static readonly string SavedGames = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Saved Games");
    readonly bool savedGamesExisted = Directory.Exists(SavedGames);
    readonly string tz = Environment.GetEnvironmentVariable("TZ");
    readonly FileLogger logger = new FileLogger();
    string LogDir => Path.Combine(Dir, "Logs") + "/";

    public LoggerTests()
    {
        Environment.SetEnvironmentVariable("TZ", "Asia/Kolkata");
        TimeZoneInfo.ClearCachedData();
        logger.logOptions.UpdateDirectory(LogDir);
    }

    public override void Dispose()
    {
        Environment.SetEnvironmentVariable("TZ", tz);
        TimeZoneInfo.ClearCachedData();
        if (!savedGamesExisted && Directory.Exists(SavedGames)) Directory.Delete(SavedGames, true);
        base.Dispose();
    }

    string[] Lines() => File.ReadAllLines(logger.logOptions.GetFullPath());

    /// <summary>How far the line's "[time]" is from the given time of day, in minutes around the clock.</summary>
    static double Minutes(string line, string format, DateTime now)
    {
        TimeSpan stamp = DateTime.ParseExact(line.Substring(1, line.IndexOf(']') - 1), format, CultureInfo.InvariantCulture).TimeOfDay;
        double d = Math.Abs((stamp - now.TimeOfDay).TotalMinutes) % 1440;
        return Math.Min(d, 1440 - d);
    }

    [Fact]
    public void LogAppendsTimestampedLinesUnderItsOptions()
    {
        Assert.True(logger.logOptions.UpdateDeleteSize("5"));
        Assert.False(logger.logOptions.UpdateDeleteSize("five"));
        Assert.Equal(5, logger.logOptions.DeleteSize);
        logger.logOptions.UpdateLogFileName("session");
        Assert.Equal(LogDir + "session.txt", logger.logOptions.GetFullPath());

        logger.Log("local");
        logger.logOptions.format = FileLogOptions.TimeFormat.AmPm;
        logger.Log("am pm");
        logger.logOptions.format = FileLogOptions.TimeFormat.Cycle;
        logger.logOptions.tzformat = FileLogOptions.TimeZoneType.Universal;
        logger.Log("utc");

        string[] lines = Lines();
        Assert.Equal(new[] { "] local", "] am pm", "] utc" }, Array.ConvertAll(lines, l => l.Substring(l.IndexOf(']'))));
        Assert.True(Minutes(lines[0], "HH:mm:ss", DateTime.Now) < 2);
        Assert.True(Minutes(lines[1], "hh:mm:ss tt", DateTime.Now) < 2);
        Assert.True(Minutes(lines[2], "HH:mm:ss", DateTime.UtcNow) < 2);
        NoScriptThrew();
    }

    [Theory]
    [InlineData(1, 900 * 1024, true)]
    [InlineData(1, 2100 * 1024, false)]
    [InlineData(0, 2100 * 1024, true)]
    public void AFileOverDeleteSizeMegabytesIsDeletedAfterTheWrite(int deleteSize, int bytes, bool kept)
    {
        logger.logOptions.UpdateDeleteSize(deleteSize.ToString());
        File.WriteAllBytes(logger.logOptions.GetFullPath(), new byte[bytes]);
        logger.Log("last");
        Assert.Equal(kept, File.Exists(logger.logOptions.GetFullPath()));
    }
}
