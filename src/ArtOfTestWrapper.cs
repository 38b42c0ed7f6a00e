using System;
using System.IO;

namespace WebTestCmdlet
{
    public class ArtOfTestWrapper : ArtOfTest.WebAii.TestTemplates.BaseVsUnitTest
    {
        public ArtOfTestWrapper(string baseUrl, ArtOfTest.WebAii.TestTemplates.TestContextWriteLine writeLineFunc)
        {
            // Settings must be fully configured before Initialize, which applies them and sets up
            // the log files.
            ArtOfTest.WebAii.Core.Settings testRunSettings = GetSettings();

            // Needed so tests can drive Silverlight content as well as HTML.
            testRunSettings.EnableSilverlight = true;
            testRunSettings.UseHttpProxy = false;

            // Indicates if actions taken on every page will be annotated. Such as a click action,
            // or IsPresent assertions.
            testRunSettings.AnnotateExecution = true;

            testRunSettings.IsStressRecordingMode = false;

            // Sets up the default log folder to be located in users temp files under "WebAiiLog".
            testRunSettings.LogLocation = Path.Combine(Path.GetTempPath(), "WebAiiLog");

            // A null base address keeps the framework's default, so only explicit values override
            // it.
            if (baseUrl != null)
            {
                testRunSettings.BaseUrl = baseUrl;
            }

            // Initialize Web Aii Environment. This will also setup all log files
            Initialize(testRunSettings, writeLineFunc);
        }
    }
}
