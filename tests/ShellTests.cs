/*
 * Checks the text of file sizes, and that OpenFile passes the file's path to the system's opener.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using Xunit;

public class ShellTests
{
    [Fact]
    public void FormatFileSizeDividesOnlyAbove1024AndStopsAtExabytes()
    {
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        // 1536/1024 = 1.5 KB. Exactly 1024 stays in bytes because division happens only above
        // 1024, and 1048576 divides once to 1024 KB.
        Assert.Equal("1.50 KB", Shell.FormatFileSize(1536));
        Assert.Equal("1024.00 B", Shell.FormatFileSize(1024));
        Assert.Equal("1024.00 KB", Shell.FormatFileSize(1048576));
        // long.MaxValue is just under 2^63 = 8·1024^6, so six divisions give 8.00 EB and the units
        // stop there.
        Assert.Equal("8.00 EB", Shell.FormatFileSize(long.MaxValue));
    }

    [Fact]
    public void OpenFileHandsThePathToTheOpener()
    {
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        string record = Path.Combine(folder, "opened.txt");
        string opener = Path.Combine(folder, "xdg-open");
        // A shell script named xdg-open records its first argument. Writing to a .part file and
        // then renaming it keeps the poll below from reading a half-written record.
        File.WriteAllText(opener, "#!/bin/sh\nprintf '%s' \"$1\" > " + record + ".part && mv " + record + ".part " + record + "\n");
        Process.Start("chmod", "+x " + opener).WaitForExit();
        string file = Path.Combine(folder, "report.txt");
        File.WriteAllText(file, "report");
        string path = Environment.GetEnvironmentVariable("PATH");
        // Putting the folder first on PATH makes this script the opener that gets found.
        Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
        try {
            Shell.OpenFile(file);
            // Polls for up to ten seconds, because the opener runs as a separate process.
            for (int i = 0; i < 100 && !File.Exists(record); i++) {
                Thread.Sleep(100);
            }
            Assert.Equal(file, File.ReadAllText(record));
        } finally {
            // PATH is restored and the folder removed even when the assertion fails.
            Environment.SetEnvironmentVariable("PATH", path);
            Directory.Delete(folder, true);
        }
    }
}
