/*
 * Runs the Python SQL Server stub on a free port with a known user and password, then drives
 * MsSqlCommand against it. Covers plain and parameterised commands inside a transaction, scalars,
 * readers and stored procedures. Also covers the two ways a failed open is reported: thrown, or
 * only logged. Each test instance starts its own server and kills it in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using PrireTo.InnerCore;
using PrireTo.InnerCore.Biz;
using PrireTo.InnerCore.Dao;
using Xunit;

namespace PrireTo.Tests
{
    /// <summary>MsSqlCommand against the SQL Server stand-in, stubs/sql_server.py.</summary>
    public class MsSqlCommandTests : IDisposable
    {
        private const string Password = "s3cret-pw";
        private readonly int port = ProgramRun.FreePort();
        private readonly Process server;

        public MsSqlCommandTests()
        {
            server = Process.Start(new ProcessStartInfo("python3", Path.Combine(ProgramRun.RepoRoot, "stubs", "sql_server.py") + " " + port + " sa " + Password)
                { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the stub prints its first line, so tests start only after that.
            server.StandardOutput.ReadLine();
        }

        private System.Data.SqlClient.SqlConnectionStringBuilder Builder(string password)
        {
            // The Data Source uses the host,port form to reach the stub's port.
            return ConnectionStringParser.GetBuilder("Data Source=127.0.0.1," + port + ";Initial Catalog=Logs;User ID=sa;Password=" + password);
        }

        [Fact]
        public void Commands_RunInsideATransaction_AndReadBack()
        {
            using (var command = MsSqlCommand.GetInstance(Builder(Password), "Could not open"))
            {
                command.CommandText = "CREATE TABLE Logs (Id INT, Driver NVARCHAR(20), Miles FLOAT)";
                command.ExecuteNonQuery();

                // The table was created before the transaction, so only the inserts fall inside
                // it.
                command.StartTransaction();
                command.CommandText = "INSERT INTO Logs (Id, Driver, Miles) VALUES (@id, @driver, @miles)";
                command.Parameters.AddWithValue("@id", 1);
                command.Parameters.AddWithValue("@driver", "1001");
                command.Parameters.AddWithValue("@miles", 285.5);
                Assert.Equal(1, command.ExecuteNonQuery());
                // The command is reused by changing values. Miles stays 285.5, so row 2 reads back
                // with 285.5 and a null driver.
                command.Parameters["@id"].Value = 2;
                command.Parameters["@driver"].Value = DBNull.Value;
                Assert.Equal(1, command.ExecuteNonQuery());
                command.CommitTransaction();
                // Clearing leaves the queries below without the insert's parameters.
                command.Parameters.Clear();

                command.CommandText = "SELECT COUNT(*) FROM Logs";
                Assert.Equal(2, command.ExecuteScalar());

                command.CommandText = "SELECT Id, Driver, Miles FROM Logs ORDER BY Id";
                var rows = new List<string>();
                using (var reader = command.ExecuteReader())
                    while (reader.Read()) rows.Add(reader.GetInt32(0) + "|" + reader[1] + "|" + reader[2]);
                Assert.Equal(new[] { "1|1001|285.5", "2||285.5" }, rows);

                command.CommandText = "CREATE PROCEDURE IdOf AS SELECT Id FROM Logs WHERE Driver = @driver";
                command.ExecuteNonQuery();
                // Added after the procedure exists, so RunStoredProcedure passes it.
                command.Parameters.AddWithValue("@driver", "1001");
                // The procedure's return value (0, as it has no RETURN), not the Id it selects.
                Assert.Equal(0, command.RunStoredProcedure("IdOf"));
            }
        }

        [Fact]
        public void AWrongPassword_ThrowsWithoutThePassword_OrIsOnlyLogged()
        {
            // By default a failed open throws DatabaseException. Its message names the failure but
            // not the password, and the server's login error is kept as the inner exception.
            var error = Assert.Throws<DatabaseException>(() => MsSqlCommand.GetInstance(Builder("wrong-pw"), "Could not open"));
            Assert.StartsWith("Could not open connection: ", error.Message);
            Assert.DoesNotContain("wrong-pw", error.Message);
            Assert.Contains("Login failed for user 'sa'.", error.InnerException.Message);

            // With true as the third argument, the failure does not throw; it is recorded on
            // ExceptionOccurred and LoggedErrorMessage instead.
            var command = MsSqlCommand.GetInstance(Builder("wrong-pw"), "Could not open", true);
            Assert.True(command.ExceptionOccurred);
            Assert.Contains("Login failed for user 'sa'.", command.LoggedErrorMessage);

            // The failed open leaves no command, so a later call is logged in its turn.
            string logged = null;
            command.LogErrorEvent += message => logged = message;
            // Null comes back in place of a scalar.
            Assert.Null(command.ExecuteScalar());
            Assert.True(command.ExceptionOccurred);
            Assert.StartsWith("Could not open connection: ", logged);
            Assert.DoesNotContain("wrong-pw", logged);
        }

        public void Dispose()
        {
            server.Kill();
        }
    }
}
