// Stand-in for Windows PowerShell's PSSnapIn base class, which PowerShell 7 and its NuGet
// packages no longer hold. It only carries the members WebTestSnapIn overrides; registering a
// snap-in remains Windows PowerShell's own work.
namespace System.Management.Automation
{
    public abstract class PSSnapIn
    {
        public abstract string Name { get; }

        public abstract string Vendor { get; }

        public abstract string Description { get; }
    }
}
