/*
 * Each test builds a fresh SQLite Northwind database in its own temporary folder and seeds rows
 * through Dapper. Two tests run the built program with that folder as its working directory and
 * expect two identical output lines, while the third opens the context directly and counts rows.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Dapper;
using Microsoft.Data.Sqlite;
using Xunit;

namespace LazyLoadingSample.Tests
{
    public class Tests
    {
        // A new folder holding Northwind.db, made from src/Northwind.sql.
        static string MakeDatabase(out SqliteConnection connection)
        {
            // Each call makes a new, uniquely named folder, so tests never share a database file.
            string folder = Directory.CreateTempSubdirectory().FullName;
            connection = new SqliteConnection("Data Source=" + Path.Combine(folder, "Northwind.db"));
            // Dapper opens the closed connection for this call and closes it again; opening
            // creates the file, and the script then builds the schema.
            connection.Execute(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Northwind.sql")));
            return folder;
        }

        static string[] RunProgram(string folder)
        {
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "LazyLoadingSample.dll"))
            {
                WorkingDirectory = folder,
                RedirectStandardOutput = true,
            };
            using (Process program = Process.Start(start))
            {
                // Output is read to its end before waiting, so a full pipe buffer cannot stall the
                // child while the test waits on it.
                string output = program.StandardOutput.ReadToEnd();
                program.WaitForExit();
                Assert.Equal(0, program.ExitCode);
                // RemoveEmptyEntries drops the empty piece after the final newline.
                return output.Split('\n', StringSplitOptions.RemoveEmptyEntries);
            }
        }

        [Fact]
        public void BothLookupsPrintTheFirstMorgansNotes()
        {
            string folder = MakeDatabase(out SqliteConnection connection);
            // Dapper runs the insert once per array element; of the two Morgans, the test expects
            // the notes of the one inserted first.
            connection.Execute("INSERT INTO Employees (FirstName, Notes) VALUES (@FirstName, @Notes)", new[]
            {
                new { FirstName = "Nancy", Notes = "Not Morgan." },
                new { FirstName = "Morgan", Notes = "First Morgan." },
                new { FirstName = "Morgan", Notes = "Second Morgan." },
            });

            Assert.Equal(new[] { "Notes: First Morgan.", "Notes: First Morgan." }, RunProgram(folder));
        }

        [Fact]
        public void BothLookupsSayNotFoundWithoutMorgan()
        {
            string folder = MakeDatabase(out SqliteConnection connection);
            connection.Execute("INSERT INTO Employees (FirstName, Notes) VALUES (@FirstName, @Notes)", new { FirstName = "Nancy", Notes = "Not Morgan." });

            Assert.Equal(new[] { "Notes: Not found", "Notes: Not found" }, RunProgram(folder));
        }

        [Fact]
        public void EntitySetReturnsOneObjectPerRow()
        {
            string folder = MakeDatabase(out SqliteConnection connection);
            connection.Execute("INSERT INTO \"Order Details\" (OrderID, ProductID) VALUES (@OrderID, @ProductID)", new[]
            {
                new { OrderID = 1, ProductID = 1 },
                new { OrderID = 1, ProductID = 2 },
                new { OrderID = 2, ProductID = 1 },
            });

            using (var context = new NorthwindEntityDiagrams(connection.ConnectionString))
            {
                // ToList enumerates the query; three inserted rows, two of them sharing an
                // OrderID, must give three objects.
                Assert.Equal(3, context.OrderDetails.ToList().Count);
            }
        }
    }
}
