/*
 * Once input ends, emits one ArtOfTestWrapper built from the optional positional base URL (an
 * omitted URL leaves the settings' BaseUrl unset) and sends the wrapper's write-line output to
 * host warnings.
 */
using System;
using System.Management.Automation;
using ArtOfTest.WebAii.TestTemplates;

namespace WebTestCmdlet
{
    [Cmdlet(VerbsCommon.Get, "ArtOfTest")]
    public class GetArtOfTestCommand : Cmdlet
    {
        [Parameter(Position = 0)]
        public String baseUrl;

        protected override void EndProcessing()
        {
            WriteObject(new ArtOfTestWrapper(baseUrl, WriteFormattedWarning));
        }

        /// <summary>
        /// String.Format throws FormatException if the format string has unmatched braces or
        /// references missing arguments.
        /// </summary>
        public void WriteFormattedWarning(String format, params object[] args)
        {
            CommandRuntime.Host.UI.WriteWarningLine(String.Format(format, args));
        }
    }
}
