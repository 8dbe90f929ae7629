using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Cylato.Blog.Common.Log;
using Cylato.Blog.Common.Log.Factory;
using Xunit;

// Log's factory is process-wide: every test that uses or binds it stays in this one class.
public class LogTests
{
    // Taken before any test binds a factory, so it comes from the default console factory.
    private static readonly ILog ConsoleLog;

    static LogTests()
    {
        ConsoleLog = Log.Entry(typeof(LogTests));
    }

    private static string TempFolder()
    {
        return Directory.CreateTempSubdirectory().FullName;
    }

    // Points local application data at a new folder, so the default log file is not the user's.
    private static string DefaultLogFile()
    {
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", TempFolder());
        return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                            "Cylato", "logs", "Cylato.Common.Domain.log");
    }

    [Fact]
    public void BeforeAnyBindMessagesGoToTheConsole()
    {
        var output = new StringWriter();
        TextWriter console = Console.Out;
        Console.SetOut(output);
        try
        {
            ConsoleLog.Message(StatusType.Info, "to the console");
        }
        finally
        {
            Console.SetOut(console);
        }

        Assert.EndsWith(",LogTests,Info,to the console" + Environment.NewLine, output.ToString());
    }

    [Fact]
    public void BoundFileFactoryMakesItsFileAndAppendsOneLineAMessage()
    {
        // A local time in the afternoon, where a 12-hour clock would differ from the 24-hour one.
        int offset = 14 - DateTime.UtcNow.Hour;
        Environment.SetEnvironmentVariable("TZ", offset >= 0 ? "Etc/GMT-" + offset : "Etc/GMT+" + -offset);
        TimeZoneInfo.ClearCachedData();
        string path = Path.Combine(TempFolder(), "new", "app.log");
        Log.BindFactory(new FileTextLogFactory(path));
        Assert.True(File.Exists(path));

        Log.Entry(typeof(LogTests)).Message(StatusType.Warning, "first");
        Log.Entry((object)null).Message(StatusType.Error, "second");

        string[] lines = File.ReadAllLines(path);
        Assert.Equal(2, lines.Length);
        Assert.EndsWith(",LogTests,Warning,first", lines[0]);
        Assert.EndsWith(",Null,Error,second", lines[1]);
        foreach (string line in lines)
        {
            DateTime time = DateTime.ParseExact(line.Split(',')[0], "d/M/yyyy HH:mm:ss", CultureInfo.CurrentCulture);
            Assert.InRange((DateTime.Now - time).TotalMinutes, -1, 1);
        }
    }

    [Fact]
    public void EmptyPathLogsToTheDefaultFile()
    {
        string defaultFile = DefaultLogFile();
        Log.BindFactory(new FileTextLogFactory(""));

        Log.Entry(typeof(LogTests)).Message(StatusType.Debug, "default");

        Assert.EndsWith(",LogTests,Debug,default", Assert.Single(File.ReadAllLines(defaultFile)));
    }

    [Fact]
    public void UnusablePathIsReportedAndFallsBackToTheDefaultFileKeepingItsLines()
    {
        string defaultFile = DefaultLogFile();
        string boundFile = Path.Combine(TempFolder(), "bound.log");
        Log.BindFactory(new FileTextLogFactory(boundFile));

        // The default file's folder doesn't exist yet for the first, and its file holds a line for the second.
        new FileTextLogFactory("/").Log(typeof(LogTests)).Message(StatusType.Info, "before");
        new FileTextLogFactory("/").Log(typeof(LogTests)).Message(StatusType.Info, "after");

        // Each report's stack trace spans further lines.
        Assert.Equal(2, File.ReadAllLines(boundFile)
                            .Count(line => line.Contains(",Cylato.Blog.Common.Log.Factory.FileTextLogFactory,Error,")));
        string[] lines = File.ReadAllLines(defaultFile);
        Assert.Equal(2, lines.Length);
        Assert.EndsWith(",LogTests,Info,before", lines[0]);
        Assert.EndsWith(",LogTests,Info,after", lines[1]);
    }
}
