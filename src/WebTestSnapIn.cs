using System.Management.Automation;
using System.ComponentModel;

namespace WebTestCmdlet
{
    // This class references a PSSnapin class used by InstallUtil.exe
    //  utility to register your cmdlet for use with PowerShell.
    [RunInstaller(true)]
    public class WebTestSnapIn : PSSnapIn
    {
        // Creates a new WebTestSnapIn object.
        public WebTestSnapIn()
        {
        }

        // Gets the name for this PSSnapIn.
        // This name is used to register the PSSnapIn with PowerShell.
        public override string Name
        {
            get
            {
                // Changing this string changes the name users pass to Add-PSSnapin, so existing
                // registrations and scripts stop finding it.
                return "WebTest";
            }
        }

        // Gets the vendor for this snap-in.
        public override string Vendor
        {
            get
            {
                // Shown as the snap-in's vendor once it is registered with PowerShell.
                return "Jordan Vale";
            }
        }

        // Gets the description of this PSSnapIn.
        public override string Description
        {
            get
            {
                // Shown as the snap-in's description once it is registered with PowerShell.
                return "Wrappers for Web Testing frameworks";
            }
        }
    }
}
