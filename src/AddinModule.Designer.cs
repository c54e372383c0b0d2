using Microsoft.Win32;
using AddinExpress.MSO;


namespace ODR_Addin
{
// Add-in Express Automation Module


using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Outlook = Microsoft.Office.Interop.Outlook;
    [GuidAttribute("51c639fc-c41d-42f7-878b-eb71cae320e0")]
    [ProgId("ODR_Addin.AddinModule")]
    public class AddinModule : AddinExpress.MSO.ADXAddinModule
    {
        private System.ComponentModel.IContainer components;
        [DllImport("application.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern void IniApp();

        public AddinModule()
            : base()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            InitializeComponent();
        }

        public override System.ComponentModel.IContainer GetContainer()
        {
            if (components == null)
                components = new System.ComponentModel.Container();
            return components;
        }

        [ComRegisterFunction()]
        public static void AddinRegister(Type t)
        {
           ADXAddinModule.ADXRegister(t);
        }

        [ComUnregisterFunction()]
        public static void AddinUnregister(Type t)
        {
          ADXAddinModule.ADXUnregister(t);
        }

        public override void UninstallControls()
        {
            base.UninstallControls();
        }

        public static AddinModule CurrentInstance
        {
            get
            {
                return ADXAddinModule.CurrentInstance as AddinModule;
            }
        }

        public Outlook._Application OutlookApp
        {
            get
            {
                return this.HostApplication as Outlook._Application;
            }
        }
		
#region Add-in Express automatic code


		private AddinExpress.MSO.ADXCommandBar adxCommandBar1;
		private AddinExpress.MSO.ADXRibbonGroup adxRibbonGroup1;
		private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButton1;
		private System.Windows.Forms.ImageList imageList1;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton1;
		private AddinExpress.MSO.ADXRibbonTab adxRibbonTab2;
		private AddinExpress.MSO.ADXRibbonGroup adxRibbonGroup2;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton2;
		
		private void adxCommandBarButton1_Click(object sender)
		{
			IniApp();
		}
		
		private void adxRibbonButton2_OnClick(object sender, IRibbonControl control, bool pressed)
		{
			IniApp();
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddinModule));
			this.adxCommandBar1 = new AddinExpress.MSO.ADXCommandBar(this.components);
			this.adxCommandBarButton1 = new AddinExpress.MSO.ADXCommandBarButton(this.components);
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.adxRibbonGroup1 = new AddinExpress.MSO.ADXRibbonGroup(this.components);
			this.adxRibbonButton1 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonTab2 = new AddinExpress.MSO.ADXRibbonTab(this.components);
			this.adxRibbonGroup2 = new AddinExpress.MSO.ADXRibbonGroup(this.components);
			this.adxRibbonButton2 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			// 
			// adxCommandBar1
			// 
			this.adxCommandBar1.CommandBarName = "adxCommandBar1";
			this.adxCommandBar1.CommandBarTag = "b388fa50-79d8-487f-9897-b64d59cffaf1";
			this.adxCommandBar1.Controls.Add(this.adxCommandBarButton1);
			this.adxCommandBar1.SupportedApps = AddinExpress.MSO.ADXOfficeHostApp.ohaOutlook;
			this.adxCommandBar1.UpdateCounter = 4;
			this.adxCommandBar1.UseForRibbon = true;
			// 
			// adxCommandBarButton1
			// 
			this.adxCommandBarButton1.Caption = "Garderix Duplicate Remover";
			this.adxCommandBarButton1.ControlTag = "4e51c9c7-f2a4-4270-b1d8-9f5526db022f";
			this.adxCommandBarButton1.Image = 0;
			this.adxCommandBarButton1.ImageList = this.imageList1;
			this.adxCommandBarButton1.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxCommandBarButton1.Style = AddinExpress.MSO.ADXMsoButtonStyle.adxMsoButtonIconAndCaption;
			this.adxCommandBarButton1.UpdateCounter = 11;
			this.adxCommandBarButton1.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton1_Click);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "64x64.png");
			// 
			// adxRibbonGroup1
			// 
			this.adxRibbonGroup1.Id = "adxRibbonGroup_6204a03ac87d4d899e9283f61cb3c03c";
			this.adxRibbonGroup1.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonGroup1.Ribbons = (AddinExpress.MSO.ADXRibbons)63895502851L;
			// 
			// adxRibbonButton1
			// 
			this.adxRibbonButton1.Id = "adxRibbonButton_8ed89bda94d3481aa091b738a3bc234a";
			this.adxRibbonButton1.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton1.Ribbons = (AddinExpress.MSO.ADXRibbons)63895502851L;
			// 
			// adxRibbonTab2
			// 
			this.adxRibbonTab2.Caption = "Garderix Software";
			this.adxRibbonTab2.Controls.Add(this.adxRibbonGroup2);
			this.adxRibbonTab2.Id = "adxRibbonTab_f40d1829a5af429d8c1f6d988afe1d37";
			this.adxRibbonTab2.Ribbons = (AddinExpress.MSO.ADXRibbons)16777216L;
			// 
			// adxRibbonGroup2
			// 
			this.adxRibbonGroup2.Caption = " ";
			this.adxRibbonGroup2.Controls.Add(this.adxRibbonButton2);
			this.adxRibbonGroup2.Id = "adxRibbonGroup_fb79ce51ce1b488e90c11715a774ba68";
			this.adxRibbonGroup2.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonGroup2.Ribbons = (AddinExpress.MSO.ADXRibbons)16777216L;
			// 
			// adxRibbonButton2
			// 
			this.adxRibbonButton2.Caption = "Remove Duplicate";
			this.adxRibbonButton2.Id = "adxRibbonButton_77891af3c5b342439e7f9cc21523f3e4";
			this.adxRibbonButton2.Image = 0;
			this.adxRibbonButton2.ImageList = this.imageList1;
			this.adxRibbonButton2.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton2.Ribbons = (AddinExpress.MSO.ADXRibbons)16777216L;
			this.adxRibbonButton2.Size = AddinExpress.MSO.ADXRibbonXControlSize.ribbonXControlLarge;
			this.adxRibbonButton2.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton2_OnClick);
			// 
			// AddinModule
			// 
			this.AddinName = "ODR_Addin";
            this.RegisterForAllUsers = true;
            this.SupportedApps = AddinExpress.MSO.ADXOfficeHostApp.ohaOutlook;
		}
#endregion
    }
}
