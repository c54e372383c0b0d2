// Plays Outlook's part and no more: registers ODR_Addin, loads it, clicks its buttons, closes it and unregisters it.
using System;
using System.Linq;
using AddinExpress.MSO;
using Microsoft.Win32;
using ODR_Addin;

static class Program
{
    /// <summary>
    /// Where registration should land: HKLM, Outlook's add-ins key, then the ProgId generated for
    /// AddinModule.
    /// </summary>
    const string Key = @"Software\Microsoft\Office\Outlook\Addins\ODR_Addin.AddinModule";

    static void Main()
    {
        AddinModule.AddinRegister(typeof(AddinModule));
        // A missing key makes GetValue throw a NullReferenceException; the key itself prints as
        // its full name.
        using (var key = Registry.LocalMachine.OpenSubKey(Key))
            Console.WriteLine(key + ": " + key.GetValue("FriendlyName") + ", LoadBehavior " + key.GetValue("LoadBehavior"));

        var module = new AddinModule();
        module.OnConnection(new Microsoft.Office.Interop.Outlook.Application());
        // Single throws unless the container holds exactly one command bar and exactly one ribbon
        // tab.
        var bar = module.GetContainer().Components.OfType<ADXCommandBar>().Single();
        var tab = module.GetContainer().Components.OfType<ADXRibbonTab>().Single();
        Show(bar, "");
        Show(tab, "");
        ((ADXCommandBarButton)bar.Controls[0]).PerformClick();
        var button = (ADXRibbonButton)tab.Controls[0].Controls[0];
        button.PerformClick(button, false);
        module.Dispose();

        AddinModule.AddinUnregister(typeof(AddinModule));
        // OpenSubKey gives null for an absent key, so true means the whole key tree was deleted.
        Console.WriteLine("unregistered: " + (Registry.LocalMachine.OpenSubKey(Key) == null));
    }

    static void Show(ADXComponent control, string indent)
    {
        // A null ImageList makes the size null, which prints as nothing; otherwise Image indexes
        // into the list.
        Console.WriteLine(indent + control.GetType().Name + " '" + control.Caption + "' " + control.ImageList?.Images[control.Image].Size);
        foreach (var child in control.Controls)
            Show(child, indent + "  ");
    }
}
