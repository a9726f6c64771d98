using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Pelnomex.Properties;

namespace Pelnomex
{
    class AboutBox : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        private IContainer components;
        private KryptonLabel labelProductName;
        private KryptonLabel labelVersion;
        private KryptonLabel labelCopyright;
        private LinkLabel lnkWebsite;
        private KryptonButton okButton;

        #region
        public AboutBox()
        {
           InitializeComponent();

            //Set StringsValues
            Text              = String.Format(Resources.About1, Resources.AppTitle);
            labelProductName.Text = Resources.AppTitle;
            labelVersion.Text = String.Format(Resources.Version, AssemblyVersion);
            labelCopyright.Text   = Resources.Copyright;
   
            // The designer's default link is swapped for one link spanning the whole label text,
            // carrying the configured web address as data for the click handler.
            lnkWebsite.Links.Remove(lnkWebsite.Links[0]);
            lnkWebsite.Links.Add(0, lnkWebsite.Text.Length, Settings.SettingsClass.Instance.WebAddress);
        }
        #endregion

        #region

        public string AssemblyVersion
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        #endregion
        #region Events

        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void lnkWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // LinkData holds the address set in the constructor and is passed to Process.Start.
            System.Diagnostics.ProcessStartInfo sInfo = new System.Diagnostics.ProcessStartInfo(e.Link.LinkData.ToString());
            System.Diagnostics.Process.Start(sInfo);
        }

        #endregion

        #region Designer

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AboutBox));
            labelProductName = new KryptonLabel();
            labelVersion = new KryptonLabel();
            labelCopyright = new KryptonLabel();
            lnkWebsite = new LinkLabel();
            okButton = new KryptonButton();
            SuspendLayout();
            // 
            // labelProductName
            // 
            resources.ApplyResources(labelProductName, "labelProductName");
            labelProductName.Name = "labelProductName";
            labelProductName.Values.ExtraText = resources.GetString("labelProductName.Values.ExtraText");
            labelProductName.Values.Image = null;
            labelProductName.Values.Text = resources.GetString("labelProductName.Values.Text");
            // 
            // labelVersion
            // 
            resources.ApplyResources(labelVersion, "labelVersion");
            labelVersion.Name = "labelVersion";
            labelVersion.Values.ExtraText = resources.GetString("labelVersion.Values.ExtraText");
            labelVersion.Values.Image = null;
            labelVersion.Values.Text = resources.GetString("labelVersion.Values.Text");
            // 
            // labelCopyright
            // 
            resources.ApplyResources(labelCopyright, "labelCopyright");
            labelCopyright.Name = "labelCopyright";
            labelCopyright.Values.ExtraText = resources.GetString("labelCopyright.Values.ExtraText");
            labelCopyright.Values.Image = null;
            labelCopyright.Values.Text = resources.GetString("labelCopyright.Values.Text");
            // 
            // lnkWebsite
            // 
            resources.ApplyResources(lnkWebsite, "lnkWebsite");
            lnkWebsite.BackColor = Color.Transparent;
            lnkWebsite.Name = "lnkWebsite";
            lnkWebsite.TabStop = true;
            lnkWebsite.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkWebsite_LinkClicked);
            // 
            // okButton
            // 
            resources.ApplyResources(okButton, "okButton");
            okButton.Name = "okButton";
            okButton.StateCommon.Content.ShortText.Font = new Font("Microsoft Sans Serif", 8.25F);
            okButton.Values.ExtraText = resources.GetString("okButton.Values.ExtraText");
            okButton.Values.Image = null;
            okButton.Values.ImageStates.ImageCheckedNormal = null;
            okButton.Values.ImageStates.ImageCheckedPressed = null;
            okButton.Values.ImageStates.ImageCheckedTracking = null;
            okButton.Values.Text = resources.GetString("okButton.Values.Text");
            okButton.Click += new EventHandler(okButton_Click);
            // 
            // AboutBox
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Resources.splash;
            Controls.Add(okButton);
            Controls.Add(lnkWebsite);
            Controls.Add(labelCopyright);
            Controls.Add(labelVersion);
            Controls.Add(labelProductName);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutBox1";
            ShowIcon = false;
            ShowInTaskbar = false;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
