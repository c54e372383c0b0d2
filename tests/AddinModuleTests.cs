/*
 * Checks AddinModule as Outlook would drive it: three tests load a fresh module through
 * OnConnection, find its command bar and ribbon controls in the component container, then inspect
 * or click them. The click tests compare a native counter before and after one click. The registry
 * test writes the add-in's key under HKLM, reads its values, then unregisters and expects the key
 * gone, so it changes the machine registry.
 */
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using AddinExpress.MSO;
using Microsoft.Win32;
using ODR_Addin;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

public class AddinModuleTests
{
    /// <summary>
    /// The click tests read this native counter before and after a click and expect it to rise by
    /// exactly one.
    /// </summary>
    [DllImport("application.dll")]
    static extern int IniAppCount();

    // As Outlook's loader does: create the module and hand it the host application.
    static AddinModule Load(object outlook)
    {
        var module = new AddinModule();
        module.OnConnection(outlook);
        return module;
    }

    static ADXCommandBarButton BarButton(AddinModule module)
    {
        // The two Single calls require exactly one command bar with exactly one control.
        return (ADXCommandBarButton)module.GetContainer().Components.OfType<ADXCommandBar>().Single().Controls.Single();
    }

    static ADXRibbonButton TabButton(AddinModule module)
    {
        // Walks from the tab to its one child, then to that child's one child; a level with more
        // or fewer children throws.
        return (ADXRibbonButton)module.GetContainer().Components.OfType<ADXRibbonTab>().Single().Controls.Single().Controls.Single();
    }

    [Fact]
    public void LoadsIntoOutlookWithItsButtons()
    {
        var outlook = new Outlook.Application();
        using (var module = Load(outlook))
        {
            Assert.Same(module, AddinModule.CurrentInstance);
            Assert.Same(outlook, module.OutlookApp);
            var button = BarButton(module);
            Assert.Equal("Garderix Duplicate Remover", button.Caption);
            Assert.Equal(new Size(64, 64), button.ImageList.Images[button.Image].Size);
            Assert.Equal(ADXRibbonXControlSize.ribbonXControlLarge, TabButton(module).Size);
        }
    }

    [Fact]
    public void CommandBarButtonStartsTheApplication()
    {
        using (var module = Load(new Outlook.Application()))
        {
            int before = IniAppCount();
            BarButton(module).PerformClick();
            Assert.Equal(before + 1, IniAppCount());
        }
    }

    [Fact]
    public void RibbonButtonStartsTheApplication()
    {
        using (var module = Load(new Outlook.Application()))
        {
            var button = TabButton(module);
            int before = IniAppCount();
            button.PerformClick(button, false);
            Assert.Equal(before + 1, IniAppCount());
        }
    }

    [Fact]
    public void RegistersForAllUsersAndUnregisters()
    {
        // Matches KeyName in ADXAddinModule: "ohaOutlook" minus its first three letters, then the
        // generated ProgId.
        const string key = @"Software\Microsoft\Office\Outlook\Addins\ODR_Addin.AddinModule";
        AddinModule.AddinRegister(typeof(AddinModule));
        using (var registered = Registry.LocalMachine.OpenSubKey(key))
        {
            Assert.Equal("ODR_Addin", registered.GetValue("FriendlyName"));
            // The int 3 is stored as a DWORD and reads back as a boxed int, so the comparison
            // holds.
            Assert.Equal(3, registered.GetValue("LoadBehavior"));
        }
        AddinModule.AddinUnregister(typeof(AddinModule));
        Assert.Null(Registry.LocalMachine.OpenSubKey(key));
    }
}
