// Stand-in for the ArtOfTest WebAii testing framework, which no package registry serves. It
// holds only the members WebTestCmdlet uses, keeps the settings it is given, creates the log
// folder and reports the session; it drives no browser.
using System.IO;

namespace ArtOfTest.WebAii.Core
{
    public class Settings
    {
        public bool EnableSilverlight { get; set; }

        public bool UseHttpProxy { get; set; }

        public bool AnnotateExecution { get; set; }

        public bool IsStressRecordingMode { get; set; }

        public string LogLocation { get; set; }

        // The empty string is the framework's default base address.
        public string BaseUrl { get; set; } = "";
    }
}

namespace ArtOfTest.WebAii.TestTemplates
{
    public delegate void TestContextWriteLine(string format, params object[] args);

    public class BaseVsUnitTest
    {
        public ArtOfTest.WebAii.Core.Settings GetSettings()
        {
            return new ArtOfTest.WebAii.Core.Settings();
        }

        public void Initialize(ArtOfTest.WebAii.Core.Settings settings, TestContextWriteLine writeLine)
        {
            Directory.CreateDirectory(settings.LogLocation);
            writeLine("WebAii initialized for base URL '{0}', logging to {1}", settings.BaseUrl, settings.LogLocation);
        }
    }
}
