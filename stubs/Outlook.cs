// Stand-in for Outlook's interop types (Microsoft.Office.Interop.Outlook), which no registry serves.
namespace Microsoft.Office.Interop.Outlook
{
    public interface _Application
    {
    }

    // The running Outlook application, as the host hands it to an add-in.
    public class Application : _Application
    {
    }
}
