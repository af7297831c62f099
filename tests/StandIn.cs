/*
 * Runs SqlServer.dll as a separate dotnet process on a local port, loaded with the schema and the
 * test rows in a fresh SQLite file, and waits for its first output line before any test starts.
 * Dispose kills the process and deletes the file.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace JalmeRel.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in on the port of App.config with the schema and Data.sql, in a
    /// new SQLite file, and stops it when the tests are done.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        readonly Process process;
        /// <summary>
        /// The GUID in the name gives each run its own database file in the temp folder.
        /// </summary>
        readonly string database = Path.Combine(Path.GetTempPath(), "BookingLiveDb-tests-" + Guid.NewGuid() + ".sqlite");

        public StandIn()
        {
            var root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the output folder until one holds a stubs folder. TrimEnd is needed
            // because GetDirectoryName of a path ending in a separator returns that same folder.
            // If no stubs folder exists, Path.Combine throws once root becomes null.
            while (!Directory.Exists(Path.Combine(root, "stubs")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            var arguments = new[]
            {
                Path.Combine(root, "stubs", "SqlServer", "bin", "Debug", "net10.0", "SqlServer.dll"),
                database, "127.0.0.1:14330",
                Path.Combine(root, "src", "Data", "BookingLiveDb.sql"),
                Path.Combine(root, "tests", "Data.sql"),
            };
            // Each argument is wrapped in double quotes so that paths with spaces stay single
            // arguments. Output is redirected, which needs UseShellExecute off, so that the first
            // line can be read.
            process = Process.Start(new ProcessStartInfo("dotnet", "\"" + string.Join("\" \"", arguments) + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // ReadLine blocks until the process writes a line and returns null if the process
            // exits first.
            var line = process.StandardOutput.ReadLine();
            if (line == null || !line.Contains("listening"))
                throw new InvalidOperationException("The SQL Server stand-in did not start: " + line);
        }

        public void Dispose()
        {
            process.Kill();
            // The process is waited for before deleting, so it no longer holds the files open.
            process.WaitForExit();
            // The pattern also removes any companion files whose names start with the database
            // file name.
            foreach (var file in Directory.GetFiles(Path.GetDirectoryName(database), Path.GetFileName(database) + "*"))
                File.Delete(file);
        }
    }
}
