// Stand-in for Add-in Express (AddinExpress.MSO), which no registry serves: the members ODR_Addin uses,
// and the calls by which a host plays Outlook's part (OnConnection, PerformClick).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace AddinExpress.MSO
{
    public enum ADXOfficeHostApp { ohaOutlook }
    public enum ADXMsoButtonStyle { adxMsoButtonIconAndCaption }
    public enum ADXRibbonXControlSize { ribbonXControlRegular, ribbonXControlLarge }
    public enum ADXRibbons : long { }

    public interface IRibbonControl
    {
    }

    public delegate void ADXClick_EventHandler(object sender);
    public delegate void ADXRibbonOnAction_EventHandler(object sender, IRibbonControl control, bool pressed);

    public abstract class ADXAddinModule : Component
    {
        public static ADXAddinModule CurrentInstance { get; private set; }
        public object HostApplication { get; private set; }
        public string AddinName { get; set; }
        public bool RegisterForAllUsers { get; set; }
        public ADXOfficeHostApp SupportedApps { get; set; }

        public abstract IContainer GetContainer();

        // The stand-in host keeps no command bars between runs.
        public virtual void UninstallControls()
        {
        }

        // The host loads the module.
        public void OnConnection(object application)
        {
            HostApplication = application;
            CurrentInstance = this;
        }

        static RegistryKey Hive(ADXAddinModule module)
        {
            return module.RegisterForAllUsers ? Registry.LocalMachine : Registry.CurrentUser;
        }

        static string KeyName(ADXAddinModule module, Type t)
        {
            return @"Software\Microsoft\Office\" + module.SupportedApps.ToString().Substring(3) + @"\Addins\" + Marshal.GenerateProgIdForType(t);
        }

        public static void ADXRegister(Type t)
        {
            using (var module = (ADXAddinModule)Activator.CreateInstance(t))
            using (var key = Hive(module).CreateSubKey(KeyName(module, t)))
            {
                key.SetValue("FriendlyName", module.AddinName);
                key.SetValue("LoadBehavior", 3);
            }
        }

        public static void ADXUnregister(Type t)
        {
            using (var module = (ADXAddinModule)Activator.CreateInstance(t))
            {
                module.UninstallControls();
                Hive(module).DeleteSubKeyTree(KeyName(module, t), false);
            }
        }
    }

    public class ADXComponent : Component
    {
        public ADXComponent(IContainer container)
        {
            container.Add(this);
        }

        public string Caption { get; set; }
        public List<ADXComponent> Controls { get; } = new List<ADXComponent>();
        public int Image { get; set; }
        public ImageList ImageList { get; set; }
        public Color ImageTransparentColor { get; set; }
        public int UpdateCounter { get; set; }
    }

    public class ADXCommandBar : ADXComponent
    {
        public ADXCommandBar(IContainer container) : base(container) { }

        public string CommandBarName { get; set; }
        public string CommandBarTag { get; set; }
        public ADXOfficeHostApp SupportedApps { get; set; }
        public bool UseForRibbon { get; set; }
    }

    public class ADXCommandBarButton : ADXComponent
    {
        public ADXCommandBarButton(IContainer container) : base(container) { }

        public string ControlTag { get; set; }
        public ADXMsoButtonStyle Style { get; set; }
        public event ADXClick_EventHandler Click;

        // The host clicks the button.
        public void PerformClick()
        {
            Click?.Invoke(this);
        }
    }

    public class ADXRibbonControl : ADXComponent, IRibbonControl
    {
        public ADXRibbonControl(IContainer container) : base(container) { }

        public string Id { get; set; }
        public ADXRibbons Ribbons { get; set; }
    }

    public class ADXRibbonTab : ADXRibbonControl
    {
        public ADXRibbonTab(IContainer container) : base(container) { }
    }

    public class ADXRibbonGroup : ADXRibbonControl
    {
        public ADXRibbonGroup(IContainer container) : base(container) { }
    }

    public class ADXRibbonButton : ADXRibbonControl
    {
        public ADXRibbonButton(IContainer container) : base(container) { }

        public ADXRibbonXControlSize Size { get; set; }
        public event ADXRibbonOnAction_EventHandler OnClick;

        // The host's ribbon clicks the button.
        public void PerformClick(IRibbonControl control, bool pressed)
        {
            OnClick?.Invoke(this, control, pressed);
        }
    }
}
