using System;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;
using Pelnomex.Data;
using System.Data;
using Pelnomex.Controls;
using Pelnomex.Utils;
using System.Text;

namespace Pelnomex
{
	public partial class MainForm : KryptonForm
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Runs last in form setup: it ends init and resumes layout for the splitter, navigator,
		/// panel and strips.
		/// </summary>
		private void InitializeMenuAndStatusStrips() 
		{
		    global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Pelnomex.MainForm));
		    // 
		    // tsPatientPhoto
		    // 
		    resources.ApplyResources(this.tsPatientPhoto, "tsPatientPhoto");
		    this.tsPatientPhoto.Name = "tsPatientPhoto";
		    this.tsPatientPhoto.Click += new global::System.EventHandler(this.tsPatientPhoto_Click);
		    // 
		    // toolStripSeparator8
		    // 
		    this.toolStripSeparator8.Name = "toolStripSeparator8";
		    resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
		    // 
		    // tsEmail
		    // 
		    resources.ApplyResources(this.tsEmail, "tsEmail");
		    this.tsEmail.Image = global::Pelnomex.Properties.Resources.mail_attachment;
		    this.tsEmail.Name = "tsEmail";
		    this.tsEmail.Click += new global::System.EventHandler(this.tsEmail_Click);
		    // 
		    // tsPrint
		    // 
		    this.tsPrint.Image = global::Pelnomex.Properties.Resources.printer;
		    resources.ApplyResources(this.tsPrint, "tsPrint");
		    this.tsPrint.Name = "tsPrint";
		    this.tsPrint.Tag = "Print";
		    this.tsPrint.Click += new global::System.EventHandler(this.printOrPreviewToolStripButton_Click);
		    // 
		    // toolStripSeparator4
		    // 
		    this.toolStripSeparator4.Name = "toolStripSeparator4";
		    resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
		    // 
		    // tsBarcodeScanner
		    // 
		    resources.ApplyResources(this.tsBarcodeScanner, "tsBarcodeScanner");
		    this.tsBarcodeScanner.Name = "tsBarcodeScanner";
		    this.tsBarcodeScanner.Tag = "BarcodeScanner";
		    this.tsBarcodeScanner.Click += new global::System.EventHandler(this.tsScanner_Click);
		    // 
		    // tsCloseAll
		    // 
		    resources.ApplyResources(this.tsCloseAll, "tsCloseAll");
		    this.tsCloseAll.Name = "tsCloseAll";
		    this.tsCloseAll.Click += new global::System.EventHandler(this.tsCloseAll_Click);
		    // 
		    // tsTopMost
		    // 
		    this.tsTopMost.Image = global::Pelnomex.Properties.Resources.pin_green;
		    resources.ApplyResources(this.tsTopMost, "tsTopMost");
		    this.tsTopMost.Name = "tsTopMost";
		    this.tsTopMost.Click += new global::System.EventHandler(this.tsTopMost_Click);
		    // 
		    // tsThumb
		    // 
		    this.tsThumb.Image = global::Pelnomex.Properties.Resources.thumbview;
		    resources.ApplyResources(this.tsThumb, "tsThumb");
		    this.tsThumb.Name = "tsThumb";
		    // 
		    // tsDisclaimer
		    // 
		    this.tsDisclaimer.Image = global::Pelnomex.Properties.Resources.about24;
		    resources.ApplyResources(this.tsDisclaimer, "tsDisclaimer");
		    this.tsDisclaimer.Name = "tsDisclaimer";
		    this.tsDisclaimer.Click += new global::System.EventHandler(this.tsDisclaimer_Click);
		    // 
		    // menuStrip1
		    // 
		    resources.ApplyResources(this.menuStrip1, "menuStrip1");
		    this.menuStrip1.GripMargin = new global::System.Windows.Forms.Padding(2);
		    this.menuStrip1.ImageScalingSize = new global::System.Drawing.Size(20, 20);
		    this.menuStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolStripMenuItem1,
            this.tsTools,
            this.helpToolStripMenuItem});
		    this.menuStrip1.Name = "menuStrip1";
		    this.helpProvider1.SetShowHelp(this.menuStrip1, ((bool)(resources.GetObject("menuStrip1.ShowHelp"))));
		    // 
		    // fileToolStripMenuItem
		    // 
		    this.fileToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.mnuOpenFile,
            this.mnuDeleteFile,
            this.mnuSaveFile,
            this.toolStripSeparator2,
            this.mnuGotoPatFolder,
            this.toolStripSeparator6,
            this.printToolStripMenuItem,
            this.printPreviewToolStripMenuItem,
            this.toolStripSeparator11,
            this.mnuExit});
		    this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
		    resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
		    // 
		    // mnuOpenFile
		    // 
		    this.mnuOpenFile.Image = global::Pelnomex.Properties.Resources.folder_add;
		    this.mnuOpenFile.Name = "mnuOpenFile";
		    resources.ApplyResources(this.mnuOpenFile, "mnuOpenFile");
		    this.mnuOpenFile.Click += new global::System.EventHandler(this.Add_Click);
		    // 
		    // mnuDeleteFile
		    // 
		    this.mnuDeleteFile.Image = global::Pelnomex.Properties.Resources.folder_delete;
		    this.mnuDeleteFile.Name = "mnuDeleteFile";
		    resources.ApplyResources(this.mnuDeleteFile, "mnuDeleteFile");
		    this.mnuDeleteFile.Click += new global::System.EventHandler(this.Delete_Click);
		    // 
		    // mnuSaveFile
		    // 
		    this.mnuSaveFile.Image = global::Pelnomex.Properties.Resources.disk_blue;
		    this.mnuSaveFile.Name = "mnuSaveFile";
		    resources.ApplyResources(this.mnuSaveFile, "mnuSaveFile");
		    this.mnuSaveFile.Click += new global::System.EventHandler(this.Save_Click);
		    // 
		    // toolStripSeparator2
		    // 
		    this.toolStripSeparator2.Name = "toolStripSeparator2";
		    resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
		    // 
		    // mnuGotoPatFolder
		    // 
		    resources.ApplyResources(this.mnuGotoPatFolder, "mnuGotoPatFolder");
		    this.mnuGotoPatFolder.Name = "mnuGotoPatFolder";
		    this.mnuGotoPatFolder.Click += new global::System.EventHandler(this.tsGotoPatFolder_Click);
		    // 
		    // toolStripSeparator6
		    // 
		    this.toolStripSeparator6.Name = "toolStripSeparator6";
		    resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
		    // 
		    // printToolStripMenuItem
		    // 
		    this.printToolStripMenuItem.Image = global::Pelnomex.Properties.Resources.printer21;
		    this.printToolStripMenuItem.Name = "printToolStripMenuItem";
		    resources.ApplyResources(this.printToolStripMenuItem, "printToolStripMenuItem");
		    this.printToolStripMenuItem.Tag = "Print";
		    // 
		    // printPreviewToolStripMenuItem
		    // 
		    this.printPreviewToolStripMenuItem.Image = global::Pelnomex.Properties.Resources.document_view;
		    this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
		    resources.ApplyResources(this.printPreviewToolStripMenuItem, "printPreviewToolStripMenuItem");
		    this.printPreviewToolStripMenuItem.Tag = "Preview";
		    // 
		    // toolStripSeparator11
		    // 
		    this.toolStripSeparator11.Name = "toolStripSeparator11";
		    resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
		    // 
		    // mnuExit
		    // 
		    resources.ApplyResources(this.mnuExit, "mnuExit");
		    this.mnuExit.Name = "mnuExit";
		    this.mnuExit.Click += new global::System.EventHandler(this.Exit_Click);
		    // 
		    // toolStripMenuItem1
		    // 
		    this.toolStripMenuItem1.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.tsShowStartPage,
            this.toolStripSeparator1,
            this.onTopToolStripMenuItem});
		    this.toolStripMenuItem1.Name = "toolStripMenuItem1";
		    resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
		    // 
		    // tsShowStartPage
		    // 
		    resources.ApplyResources(this.tsShowStartPage, "tsShowStartPage");
		    this.tsShowStartPage.Name = "tsShowStartPage";
		    this.tsShowStartPage.Click += new global::System.EventHandler(this.ShowStartPage_Click);
		    // 
		    // toolStripSeparator1
		    // 
		    this.toolStripSeparator1.Name = "toolStripSeparator1";
		    resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
		    // 
		    // onTopToolStripMenuItem
		    // 
		    this.onTopToolStripMenuItem.Name = "onTopToolStripMenuItem";
		    resources.ApplyResources(this.onTopToolStripMenuItem, "onTopToolStripMenuItem");
		    this.onTopToolStripMenuItem.Click += new global::System.EventHandler(this.tsTopMost_Click);
		    // 
		    // tsTools
		    // 
		    this.tsTools.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.mnuMaintenance,
            this.toolStripSeparator13,
            this.tsForms,
            this.tsTabManager,
            this.tsPreferrences,
            this.toolStripSeparator9,
            this.tsCheckFiles,
            this.mnuImport,
            this.grabChartToolStripMenuItem});
		    this.tsTools.Name = "tsTools";
		    resources.ApplyResources(this.tsTools, "tsTools");
		    // 
		    // mnuMaintenance
		    // 
		    resources.ApplyResources(this.mnuMaintenance, "mnuMaintenance");
		    this.mnuMaintenance.Name = "mnuMaintenance";
		    this.mnuMaintenance.Tag = "MAINT";
		    this.mnuMaintenance.Click += new global::System.EventHandler(this.Maintenance_Click);
		    // 
		    // toolStripSeparator13
		    // 
		    this.toolStripSeparator13.Name = "toolStripSeparator13";
		    resources.ApplyResources(this.toolStripSeparator13, "toolStripSeparator13");
		    // 
		    // tsForms
		    // 
		    this.tsForms.Image = global::Pelnomex.Properties.Resources.form_blue1;
		    this.tsForms.Name = "tsForms";
		    resources.ApplyResources(this.tsForms, "tsForms");
		    this.tsForms.Tag = "FORMS";
		    this.tsForms.Click += new global::System.EventHandler(this.tsForms_Click);
		    // 
		    // tsTabManager
		    // 
		    this.tsTabManager.Image = global::Pelnomex.Properties.Resources.index;
		    this.tsTabManager.Name = "tsTabManager";
		    resources.ApplyResources(this.tsTabManager, "tsTabManager");
		    this.tsTabManager.Tag = "TABS";
		    this.tsTabManager.Click += new global::System.EventHandler(this.tsTabManager_Click);
		    // 
		    // tsPreferrences
		    // 
		    this.tsPreferrences.Image = global::Pelnomex.Properties.Resources.window_preferences;
		    this.tsPreferrences.Name = "tsPreferrences";
		    resources.ApplyResources(this.tsPreferrences, "tsPreferrences");
		    this.tsPreferrences.Tag = "PREFS";
		    this.tsPreferrences.Click += new global::System.EventHandler(this.tsPreferrences_Click);
		    // 
		    // toolStripSeparator9
		    // 
		    this.toolStripSeparator9.Name = "toolStripSeparator9";
		    resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
		    // 
		    // tsCheckFiles
		    // 
		    this.tsCheckFiles.Name = "tsCheckFiles";
		    resources.ApplyResources(this.tsCheckFiles, "tsCheckFiles");
		    this.tsCheckFiles.Click += new global::System.EventHandler(this.tsCheckFiles_Click);
		    // 
		    // mnuImport
		    // 
		    this.mnuImport.Image = global::Pelnomex.Properties.Resources.data_into;
		    this.mnuImport.Name = "mnuImport";
		    resources.ApplyResources(this.mnuImport, "mnuImport");
		    this.mnuImport.Click += new global::System.EventHandler(this.mnuImport_Click);
		    // 
		    // grabChartToolStripMenuItem
		    // 
		    this.grabChartToolStripMenuItem.Name = "grabChartToolStripMenuItem";
		    resources.ApplyResources(this.grabChartToolStripMenuItem, "grabChartToolStripMenuItem");
		    this.grabChartToolStripMenuItem.Click += new global::System.EventHandler(this.grabChartToolStripMenuItem_Click);
		    // 
		    // helpToolStripMenuItem
		    // 
		    this.helpToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.mnuDisclaimer,
            this.mnuAbout});
		    this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
		    resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
		    // 
		    // mnuDisclaimer
		    // 
		    this.mnuDisclaimer.Name = "mnuDisclaimer";
		    resources.ApplyResources(this.mnuDisclaimer, "mnuDisclaimer");
		    this.mnuDisclaimer.Click += new global::System.EventHandler(this.mnuDisclaimer_Click);
		    // 
		    // mnuAbout
		    // 
		    resources.ApplyResources(this.mnuAbout, "mnuAbout");
		    this.mnuAbout.Name = "mnuAbout";
		    this.mnuAbout.Click += new global::System.EventHandler(this.About_Click);
		    // 
		    // statusStrip1
		    // 
		    this.statusStrip1.BackColor = global::System.Drawing.Color.Transparent;
		    resources.ApplyResources(this.statusStrip1, "statusStrip1");
		    this.statusStrip1.ImageScalingSize = new global::System.Drawing.Size(20, 20);
		    this.statusStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.stsUserLogon,
            this.toolStripStatusLabel1,
            this.stsTabName,
            this.toolStripStatusLabel2,
            this.stsFileCount,
            this.stsInfo,
            this.stsInetConnected,
            this.stsCompany});
		    this.statusStrip1.Name = "statusStrip1";
		    this.statusStrip1.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
		    this.helpProvider1.SetShowHelp(this.statusStrip1, ((bool)(resources.GetObject("statusStrip1.ShowHelp"))));
		    // 
		    // stsUserLogon
		    // 
		    resources.ApplyResources(this.stsUserLogon, "stsUserLogon");
		    this.stsUserLogon.Name = "stsUserLogon";
		    // 
		    // toolStripStatusLabel1
		    // 
		    this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
		    resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
		    // 
		    // stsTabName
		    // 
		    this.stsTabName.Name = "stsTabName";
		    resources.ApplyResources(this.stsTabName, "stsTabName");
		    // 
		    // toolStripStatusLabel2
		    // 
		    this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
		    resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
		    // 
		    // stsFileCount
		    // 
		    this.stsFileCount.Name = "stsFileCount";
		    resources.ApplyResources(this.stsFileCount, "stsFileCount");
		    // 
		    // stsInfo
		    // 
		    this.stsInfo.Name = "stsInfo";
		    resources.ApplyResources(this.stsInfo, "stsInfo");
		    this.stsInfo.Spring = true;
		    // 
		    // stsInetConnected
		    // 
		    resources.ApplyResources(this.stsInetConnected, "stsInetConnected");
		    this.stsInetConnected.Name = "stsInetConnected";
		    this.stsInetConnected.Spring = true;
		    // 
		    // stsCompany
		    // 
		    resources.ApplyResources(this.stsCompany, "stsCompany");
		    this.stsCompany.Name = "stsCompany";
		    this.stsCompany.Click += new global::System.EventHandler(this.stsCompany_Click);
		    // 
		    // columnHeader2
		    // 
		    resources.ApplyResources(this.columnHeader2, "columnHeader2");
		    // 
		    // kryptonButton1
		    // 
		    resources.ApplyResources(this.kryptonButton1, "kryptonButton1");
		    this.kryptonButton1.Name = "kryptonButton1";
		    this.helpProvider1.SetShowHelp(this.kryptonButton1, ((bool)(resources.GetObject("kryptonButton1.ShowHelp"))));
		    this.kryptonButton1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
		            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
		            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
		    this.kryptonButton1.Values.Text = resources.GetString("kryptonButton1.Values.Text");
		    // 
		    // MainForm
		    // 
		    this.AllowDrop = true;
		    resources.ApplyResources(this, "$this");
		    this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
		    this.Controls.Add(this.kryptonPanel);
		    this.MainMenuStrip = this.menuStrip1;
		    this.Name = "MainForm";
		    this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
		    this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
		    this.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
		    ((System.ComponentModel.ISupportInitialize)(this.MainSplitter.Panel1)).EndInit();
		    this.MainSplitter.Panel1.ResumeLayout(false);
		    ((System.ComponentModel.ISupportInitialize)(this.MainSplitter.Panel2)).EndInit();
		    this.MainSplitter.Panel2.ResumeLayout(false);
		    ((System.ComponentModel.ISupportInitialize)(this.MainSplitter)).EndInit();
		    this.MainSplitter.ResumeLayout(false);
		    ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroupMain.Panel)).EndInit();
		    this.kryptonHeaderGroupMain.Panel.ResumeLayout(false);
		    ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroupMain)).EndInit();
		    this.kryptonHeaderGroupMain.ResumeLayout(false);
		    ((System.ComponentModel.ISupportInitialize)(this.MainNav)).EndInit();
		    this.MainNav.ResumeLayout(false);
		    ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
		    this.kryptonPanel.ResumeLayout(false);
		    this.kryptonPanel.PerformLayout();
		    this.toolStrip1.ResumeLayout(false);
		    this.toolStrip1.PerformLayout();
		    this.menuStrip1.ResumeLayout(false);
		    this.menuStrip1.PerformLayout();
		    this.statusStrip1.ResumeLayout(false);
		    this.statusStrip1.PerformLayout();
		    this.ResumeLayout(false);
		}
		#endregion
	}
}
