/*
 * Runs Get-ArtOfTest in a fresh PowerShell instance, with and without a base URL, and checks for
 * one ArtOfTestWrapper result, one matching warning and the created log folder.
 */
using System.IO;
using System.Management.Automation;
using Xunit;

namespace WebTestCmdlet.Tests
{
    public class GetArtOfTestTests
    {
        // A missing base URL must keep the framework's default, the empty string.
        [Theory]
        [InlineData("http://localhost:8080/", "http://localhost:8080/")]
        [InlineData(null, "")]
        public void ReturnsOneInitializedSession(string baseUrl, string expectedUrl)
        {
            // Deleting the folder first means the final existence check proves this run created
            // it.
            string log = Path.Combine(Path.GetTempPath(), "WebAiiLog");
            if (Directory.Exists(log))
            {
                Directory.Delete(log, true);
            }

            using (PowerShell ps = PowerShell.Create())
            {
                // A null baseUrl concatenates as nothing, so the cmdlet runs with no argument.
                ps.AddScript("Import-Module '" + typeof(ArtOfTestWrapper).Assembly.Location + "'; Get-ArtOfTest " + baseUrl);

                PSObject session = Assert.Single(ps.Invoke());
                Assert.IsType<ArtOfTestWrapper>(session.BaseObject);
                WarningRecord warning = Assert.Single(ps.Streams.Warning);
                Assert.Equal("WebAii initialized for base URL '" + expectedUrl + "', logging to " + log, warning.Message);
                Assert.True(Directory.Exists(log));
            }
        }
    }
}
