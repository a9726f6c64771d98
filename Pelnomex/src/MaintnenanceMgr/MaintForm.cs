using ComponentFactory.Krypton.Toolkit;
using Pelnomex.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Pelnomex.Controls.ImageUtils;
using Pelnomex.Controls;
using Pelnomex.Utils;
using Pelnomex.Utils.LogClasses;
using ComponentFactory.Krypton.Navigator;
using PSTaskDialog;
using Pelnomex.Utils.win32API;
using Pelnomex.CommonUi.Utils;

namespace Pelnomex.MaintnenanceMgr
{
    public partial class MaintForm : KryptonForm
    {
        public MaintForm(ref KryptonManager kman)
        {
            InitializeComponent();

            SelectPageIndex = PageList.FORMS;
            AllowFormChrome = VistaApi.IsGlassEnabled();

            btnApply.Visible = false;

            kmanager = kman;

            sysImageListLarge = new SysImageList(SysImageListSize.largeIcons);
            sysImageListSmall = new SysImageList(SysImageListSize.smallIcons);
            SysImageList sysImageListDefault = new SysImageList();
            // The list view uses a separate default SysImageList, while item icon indexes come
            // from sysImageListSmall. These lists are assumed to index the same system image list.
            SysImageListHelper.SetListViewImageList(lvFiles, sysImageListDefault, false);

            // The forms folder has to exist before the save step copies new files into it.
            if (!Directory.Exists(INIInfoClass.Instance.CustomFormsPath))
            {
                Directory.CreateDirectory(INIInfoClass.Instance.CustomFormsPath);
            }
            LoadFiles();
            LoadTabs();
        }

        private FormState m_fs = FormState.Edit;
        private FileInfo m_fi;
        private SysImageList sysImageListSmall;
        private SysImageList sysImageListLarge;
        private KryptonManager kmanager;

        private void MaintForm_Load(object sender, EventArgs e)
        {
            Settings.SettingsClass.Instance.LoadSettings();

            // A null mode from the settings store is treated as Custom, which matches rdoDefault
            // being checked in the designer.
            if (Settings.SettingsClass.Instance.KryptonManagerMode == null)
            {
                Settings.SettingsClass.Instance.KryptonManagerMode = PaletteModeManager.Custom;
            }

            if ((PaletteModeManager)Settings.SettingsClass.Instance.KryptonManagerMode == PaletteModeManager.Custom)
            {
                this.rdoDefault.Checked = true;
            }
            if ((PaletteModeManager)Settings.SettingsClass.Instance.KryptonManagerMode == PaletteModeManager.Office2007Black)
            {
                this.rdoBlack.Checked = true;
            }

            if ((PaletteModeManager)Settings.SettingsClass.Instance.KryptonManagerMode == PaletteModeManager.Office2007Blue)
            {
                this.rdoBlue.Checked = true;
            }

            if ((PaletteModeManager)Settings.SettingsClass.Instance.KryptonManagerMode == PaletteModeManager.Office2007Silver)
            {
                this.rdoSilver.Checked = true;
            }

            if ((PaletteModeManager)Settings.SettingsClass.Instance.KryptonManagerMode == PaletteModeManager.ProfessionalOffice2003)
            {
                this.rdoOffice2003.Checked = true;
            }

            if ((PaletteModeManager)Settings.SettingsClass.Instance.KryptonManagerMode == PaletteModeManager.ProfessionalSystem)
            {
                this.rdoSystem.Checked = true;
            }

            if ((PaletteModeManager)Settings.SettingsClass.Instance.KryptonManagerMode == PaletteModeManager.SparkleOrange)
            {
                this.rdoSparkOrange.Checked = true;
            }

            if ((PaletteModeManager)Settings.SettingsClass.Instance.KryptonManagerMode == PaletteModeManager.SparkleBlue)
            {
                this.rdoSparkBlue.Checked = true;
            }

            if ((PaletteModeManager)Settings.SettingsClass.Instance.KryptonManagerMode == PaletteModeManager.SparklePurple)
            {
                this.rdoSparkPurple.Checked = true;
            }

            if (Settings.SettingsClass.Instance.UseSingleTab)
            {
                this.chkUseSingleTab.Checked = true;
            }

            if (Settings.SettingsClass.Instance.WindowState == FormWindowState.Maximized)
            {
                this.chkStartMaximized.Checked = true;
            }

            if (Settings.SettingsClass.Instance.AutoSaveDesc == true)
            {
                this.chkAutoSaveDesc.Checked = true;
            }
            else
            {
                this.chkAutoSaveDesc.Checked = false;
            }
            if (Settings.SettingsClass.Instance.UseToolTips == true)
            {
                this.chkUseFileTooltips.Checked = true;
            }
            else
            {
                this.chkUseFileTooltips.Checked = false;
            }
            if (Settings.SettingsClass.Instance.AllowAppExecution == true)
            {
                this.chkAllowExecution.Checked = true;
            }
            else
            {
                this.chkAllowExecution.Checked = false;
            }

            if (Settings.SettingsClass.Instance.OpenOnAdd == true)
            {
                this.chkOpenOnAdd.Checked = true;
            }
            else
            {
                this.chkOpenOnAdd.Checked = false;
            }

            if (Settings.SettingsClass.Instance.ShowModifiedPanel == true)
            {
                this.chkShowModifiedDate.Checked = true;
            }
            else
            {
                this.chkShowModifiedDate.Checked = false;
            }

            if (Settings.SettingsClass.Instance.ActivationType == ItemActivation.OneClick)
            {
                this.chkSingleClick.Checked = true;
            }
            else
            {
                this.chkSingleClick.Checked = false;
            }

            if (Settings.SettingsClass.Instance.UseWIA)
            {
                this.rdoWIA.Checked = true;
                this.rdoTwain.Checked = false;
            }
            else
            {
                this.rdoWIA.Checked = false;
                this.rdoTwain.Checked = true;
            }

            txtWebAddress.Text = Settings.SettingsClass.Instance.WebAddress;

            // This overrides the designer's SelectedIndex of 1. It relies on PageList values
            // matching the page order: forms, preferences, tabs, then support.
            kNavigator.SelectedIndex = (int)SelectPageIndex;

            if (SelectPageIndex == PageList.PREFS)
            {
                this.btnApply.Visible = true;
            }
            // These are disabled after the designer and page setup, so no file action is available
            // until an item is selected or a file is added.
            tsSaveFile.Enabled = false;
            tsDeleteFile.Enabled = false;
            tsCopyFile.Enabled = false;
        }

		/// <summary>
		/// This recurses through every nested container and sets each KryptonButton it finds to 33
		/// pixels high.
		/// </summary>
		public void SetButtonHeights(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                if (c is KryptonButton)
                {
                    c.Height = 33;
                }
                if (c.Controls.Count > 0)
                {
                    SetButtonHeights(c.Controls);
                }
            }
        }

        public event OnCopyToSelectedEventHandler CopyToEvent;
        public event OnImportEventHandler ImportEvent;
        public event OnTabManagerEvent TabEvent;

        public PageList SelectPageIndex { get; set; }
        public int SelectedTab { get; set; }
        public KryptonPalette DefaultPalette { get; set; }


        #region CUSTOM_FORMS

        private string origxmlfile = "";

        private void LoadFiles()
        {
            CustomFormDataClass.Instance.InitSqlClass();
            CustomFormDataClass.Instance.LoadData();

            //load from sql
            CustomFormDataClass.Instance.FormList.ForEach(delegate(CustomFormClass fc)
            {
                // The icon index is looked up from the stored file's path, so the file itself has
                // to exist where ItemFileInfo points.
                int index = sysImageListSmall.IconIndex(fc.ItemFileInfo.FullName, true);
                ListViewItem file = new ListViewItem(fc.Name);
                file.ImageIndex = index;
                file.Tag = fc;
                file.SubItems.Add(fc.Description);
                // The cast throws if CopyToAllPatients is null, which would stop the whole list
                // from loading.
                file.SubItems.Add(( (bool)fc.CopyToAllPatients ) ? "Yes" : "No");
                lvFiles.Items.Add(file);
            });
        }

        CustomFormClass m_fc;
        ListViewItem m_lvi;

        private FileInfo File_rename(string filepathOld, string filepathNew)
        {
            FileInfo tempFile = new FileInfo(filepathOld);
            if (tempFile.Exists == true)
            {
                tempFile.MoveTo(filepathNew);
            }
            return new FileInfo(filepathNew);
        }

        private void btnSaveForm_Click(object sender, EventArgs e)
        {
            TrySaveForm();
        }

        private bool TrySaveForm()
        {
            switch (m_fs)
            {
                case FormState.Add:
                    {
                        string fileName = m_fi.Name;
                        string desc = txtDesc.Text.Trim();
                        ListViewItem lvi = null;
                        int index = 0;

                        //copy to localpath/files folder
                        string destFile = Path.Combine(INIInfoClass.Instance.CustomFormsPath, m_fi.Name);

                        // Path.Combine returns its second argument unchanged when that argument is
                        // already rooted, so this second combine gives the same full path as the
                        // one above it.
                        destFile = Path.Combine(INIInfoClass.Instance.CustomFormsPath, destFile);

                        bool overWrite = false;
                        if (File.Exists(destFile) == true)
                        {
                            PSTaskDialog.TaskDialog.MessageBox(
                                        Properties.Resources.FileExists,
                                        Properties.Resources.FileExistsMsg1,
                                        Properties.Resources.RenameFileFirst,
                                        ETaskDialogButton.OK,
                                        ESysIcon.Information);
                            tsAddFile.Enabled = true;
                            txtPath.Text = "";
                            txtDesc.Text = "";
                            m_fs = FormState.Edit;
                            // Returning false keeps btnOk_Click from applying preferences and
                            // closing, so the user stays on the page to rename the file first. The
                            // Add state is dropped here, and the file must be picked again.
                            return false;
                        }
                        // The copy reads the dialog's chosen file, not m_fi. tsAddFile_Click sets
                        // both from the same FileName, so they only stay in step while Add is the
                        // only place that sets m_fi.
                        File.Copy(openFileDialog1.FileName, destFile, overWrite);

                        //save to database
                        m_fc.Name = m_fi.Name;
                        m_fc.LastModified = m_fi.LastWriteTime.ToString();
                        m_fc.ItemFileInfo = new FileInfo(destFile);
                        m_fc.DateAdded = DateTime.Now.ToString();
                        m_fc.Description = desc;

                        CustomFormDataClass.Instance.AddCustomForm(m_fc);

                        index = sysImageListSmall.IconIndex(m_fi.FullName, true);
                        //check for existence ... well..it shouldn't be here since
                        //we checked for file existence earlier
                        lvi = lvFiles.FindItemWithText(m_fc.Name);
                        if (lvi == null)
                        {
                            lvi = new ListViewItem(m_fc.Name);
                            lvi.ImageIndex = index;
                            lvi.Tag = m_fc;
                            lvi.SubItems.Add(desc);
                            lvFiles.Items.Add(lvi);
                            m_lvi = lvi;
                        }
                        if (Program.DEBUGLEVEL > 0)
                        {
                            ErrorLog.WriteDebugLog(string.Format("Custom Form Added - {0}", m_fc.ItemFileInfo.FullName));
                        }

                        txtPath.Text = m_fc.Name;
                        m_fs = FormState.Edit;
                        tsAddFile.Enabled = true;
                        break;
                    }
                case FormState.Edit:
                    {
                        //--- rename file
                        if (m_lvi != null)
                        {
                            if (txtPath.Text.Trim() != "")
                            {
                                // The list item's Tag is the same CustomFormClass instance held by
                                // the data layer's list. The changes below are made in place on
                                // it, before UpdateCustomForm is called.
                                CustomFormClass editedForm = (CustomFormClass)m_lvi.Tag;
                                string oldname = editedForm.Name;

                                string ext = Path.GetExtension(editedForm.ItemFileInfo.FullName);
                                // The stored extension is always kept. Typing "report.txt" for a
                                // stored ".pdf" file gives "report.pdf", and typing "report" gives
                                // "report.pdf" as well.
                                editedForm.Name = Path.ChangeExtension(txtPath.Text.Trim(), ext);
                                // When the name only differs in its extension, the result after
                                // ChangeExtension matches the current file name and no move or
                                // database update happens.
                                if (editedForm.Name != editedForm.ItemFileInfo.Name)
                                {
                                    // File_rename only moves the file if the old path exists. It
                                    // returns a FileInfo for the new path either way, so a missing
                                    // source still leaves the record pointing at the new name.
                                    // MoveTo throws if the target name is already taken: the record
                                    // keeps its old name and the user is asked for another one.
                                    try
                                    {
                                        editedForm.ItemFileInfo = File_rename(editedForm.ItemFileInfo.FullName, Path.Combine(editedForm.ItemFileInfo.Directory.FullName,
                                                                          editedForm.Name));
                                    }
                                    catch (IOException)
                                    {
                                        editedForm.Name = oldname;
                                        PSTaskDialog.TaskDialog.MessageBox(
                                                    Properties.Resources.FileExists,
                                                    Properties.Resources.FileExistsMsg1,
                                                    Properties.Resources.FileExistsMsg2,
                                                    ETaskDialogButton.OK,
                                                    ESysIcon.Information);
                                        return false;
                                    }

                                    CustomFormDataClass.Instance.UpdateCustomForm(editedForm);

                                    m_lvi.Text = editedForm.Name;
                                    if (Program.DEBUGLEVEL > 0)
                                    {
                                        ErrorLog.WriteDebugLog(string.Format("Custom Form Renamed - {0} to {1}", oldname, editedForm.Name));
                                    }
                                }
                                if (editedForm.Description != txtDesc.Text.Trim())
                                {
                                    editedForm.Description = txtDesc.Text.Trim();
                                    CustomFormDataClass.Instance.UpdateCustomForm(editedForm);

                                    m_lvi.SubItems[1].Text = editedForm.Description;
                                    if (Program.DEBUGLEVEL > 0)
                                    {
                                        ErrorLog.WriteDebugLog(string.Format("Custom Form Description changed - {0} to {1}", oldname, editedForm.Name));
                                    }
                                }
                            }
                        }
                        break;
                    }
            }
            return true;
        }

        private void tsAddFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                m_fs = FormState.Add;
                txtPath.Text = openFileDialog1.FileName;
                txtDesc.Text = "";

                m_fi = new FileInfo(openFileDialog1.FileName);
                m_fc = new CustomFormClass();

                tsSaveFile.Enabled = true;
                tsAddFile.Enabled = false;
            }
        }

        private void tsDeleteFile_Click(object sender, EventArgs e)
        {
            if (lvFiles.SelectedItems.Count > 0)
            {
                // This uses m_lvi and not SelectedItems[0]. The selection handler keeps m_lvi in
                // step with the selection whenever at least one item is selected.
                CustomFormClass fdc = (CustomFormClass)m_lvi.Tag;

                if (fdc.ItemFileInfo.IsReadOnly == true)
                {
                    PSTaskDialog.TaskDialog.MessageBox(
                        Properties.Resources.Warning,
                        Properties.Resources.ReadOnlyFileCannotBeDeleted,
                        Properties.Resources.ChangeReadOnlyFlag,
                        ETaskDialogButton.OK,
                        ESysIcon.Warning);
                    return;
                }

                DialogResult result = PSTaskDialog.TaskDialog.MessageBox(
                        Properties.Resources.Confirm2,
                        string.Format(Properties.Resources.FileConfirmDelete, fdc.Name),
                        "",
                        ETaskDialogButton.YesNo,
                        ESysIcon.Question);
                if (result == DialogResult.Yes)
                {
                    Password pwd = new Password();
                    pwd.ShowDialog();
                    // Nothing is deleted unless the password dialog sets validate. Closing that
                    // dialog any other way leaves the file and its record untouched.
                    if (pwd.validate == true)
                    {
                        try
                        {
                            // The file is deleted before the database row. If the delete throws,
                            // the catch blocks leave the record, the list item and the button
                            // states as they were.
                            fdc.ItemFileInfo.Delete();
                            CustomFormDataClass.Instance.RemoveCustomForm(fdc);
                            lvFiles.Items.Remove(m_lvi);
                            txtPath.Text = "";
                            txtDesc.Text = "";

                            tsSaveFile.Enabled = false;
                            tsCopyFile.Enabled = false;
                            tsDeleteFile.Enabled = false;
                        }
                        catch (UnauthorizedAccessException uaex)
                        {
                            ErrorLog.WriteErrorLog(uaex, "10030");
                            if (Program.DEBUGLEVEL > 0)
                            {
                                ErrorLog.WriteDebugLog(string.Format("UnauthorizedAccessException saving form\r\n{0}", uaex.ToString()));
                            }
                        }
                        catch (Exception ex)
                        {
                            ErrorLog.WriteErrorLog(ex, "10030");
                            if (Program.DEBUGLEVEL > 0)
                            {
                                ErrorLog.WriteDebugLog(string.Format("Exception saving form\r\n{0}", ex.ToString()));
                            }
                            PSTaskDialog.TaskDialog.MessageBox(
                                Properties.Resources.Error,
                                Properties.Resources.DeleteFailed,
                                string.Format(Properties.Resources.ContactSupport, "10030", Environment.NewLine),
                                ETaskDialogButton.OK,
                                ESysIcon.Error);
                        }
                    }
                    pwd.Dispose();
                }
            }
        }
		
        private void tsCopyFile_Click(object sender, EventArgs e)
        {
            // Without a subscriber the button does nothing, so the owner has to attach CopyToEvent
            // before the dialog is shown.
            if (this.CopyToEvent != null)
            {
                if (lvFiles.SelectedItems.Count > 0)
                {
                    CustomFormClass fdc = (CustomFormClass)m_lvi.Tag;

                    MaintnceMgr.InPutForm inpf = new MaintnceMgr.InPutForm();
                    if (DialogResult.OK == inpf.ShowEdit(fdc.Name, fdc.Description))
                    {
                        MaintnceMgr.Maint eventTabType = new MaintnceMgr.Maint();
                        eventTabType.FileInf = fdc.ItemFileInfo;
                        eventTabType.FileName = inpf.FormName;
                        eventTabType.Description = inpf.Description;
                        this.CopyToEvent(eventTabType);
                    }
                }
            }
        }
        private void lvFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvFiles.SelectedItems.Count > 0)
            {
                tsDeleteFile.Enabled = true;
                tsCopyFile.Enabled = true;
            }

            // This runs before m_lvi is reassigned below, so TrySaveForm still finds the Add state
            // and the new file. Choosing No leaves the state at Add, but the block below then
            // switches it to Edit whenever an item is selected.
            if (m_fs == FormState.Add)
            {
                //ask to save or discard
                DialogResult result = PSTaskDialog.TaskDialog.MessageBox(
                        Properties.Resources.Confirm2,
                        Properties.Resources.AddedFileNotSavedQuestion,
                        "",
                        ETaskDialogButton.YesNo,
                        ESysIcon.Question);
                if (result == DialogResult.Yes)
                {
                    TrySaveForm();
                }
                else
                {
                    m_fs = FormState.Add;
                }
            }

            // Selecting an item always moves the page into Edit state and loads that item's name
            // and description into the text boxes.
            if (lvFiles.SelectedItems.Count > 0)
            {
                m_lvi = lvFiles.SelectedItems[0];
                CustomFormClass fdc = (CustomFormClass)lvFiles.SelectedItems[0].Tag;
                // Setting these texts fires TextHasChanged, which enables the save button even
                // though nothing has been edited yet.
                txtPath.Text = fdc.Name; 
                txtDesc.Text = fdc.Description;
                m_fs = FormState.Edit;
            }
        }

        #endregion

        #region PREFERENCES

        private void btnApply_Click(object sender, EventArgs e)
        {
            Apply();
        }

        /// <summary>
        /// The radio buttons share one group box, so at most one of them is checked and exactly one
        /// mode gets assigned. The Custom mode also installs DefaultPalette, which is null unless
        /// the owner set it.
        /// </summary>
        private void Apply()
        {
            if (rdoDefault.Checked)
            {
                Settings.SettingsClass.Instance.KryptonManagerMode = PaletteModeManager.Custom;
                this.kmanager.GlobalPalette = this.DefaultPalette;
            }
            if (rdoBlack.Checked)
            {
                Settings.SettingsClass.Instance.KryptonManagerMode = PaletteModeManager.Office2007Black;
            }

            if (rdoBlue.Checked)
            {
                Settings.SettingsClass.Instance.KryptonManagerMode = PaletteModeManager.Office2007Blue;
            }

            if (rdoSilver.Checked)
            {
                Settings.SettingsClass.Instance.KryptonManagerMode = PaletteModeManager.Office2007Silver;
            }

            if (rdoOffice2003.Checked)
            {
                Settings.SettingsClass.Instance.KryptonManagerMode = PaletteModeManager.ProfessionalOffice2003;
            }

            if (rdoSystem.Checked)
            {
                Settings.SettingsClass.Instance.KryptonManagerMode = PaletteModeManager.ProfessionalSystem;
            }

            if (rdoSparkOrange.Checked)
            {
                Settings.SettingsClass.Instance.KryptonManagerMode = PaletteModeManager.SparkleOrange;
            }

            if (rdoSparkBlue.Checked)
            {
                Settings.SettingsClass.Instance.KryptonManagerMode = PaletteModeManager.SparkleBlue;
            }

            if (rdoSparkPurple.Checked)
            {
                Settings.SettingsClass.Instance.KryptonManagerMode = PaletteModeManager.SparklePurple;
            }

            if (chkStartMaximized.Checked)
            {
                Settings.SettingsClass.Instance.WindowState = FormWindowState.Maximized;
            }
            else
            {
                Settings.SettingsClass.Instance.WindowState = FormWindowState.Normal;
            }

            if (chkUseSingleTab.Checked)
            {
                Settings.SettingsClass.Instance.UseSingleTab = true;
            }
            else
            {
                Settings.SettingsClass.Instance.UseSingleTab = false;
            }

            if (chkAutoSaveDesc.Checked == true)
            {
                Settings.SettingsClass.Instance.AutoSaveDesc = true;
            }
            else
            {
                Settings.SettingsClass.Instance.AutoSaveDesc = false;
            }

            if (chkUseFileTooltips.Checked == true)
            {
                Settings.SettingsClass.Instance.UseToolTips = true;
            }
            else
            {
                Settings.SettingsClass.Instance.UseToolTips = false;
            }
            if (chkAllowExecution.Checked == true)
            {
                Settings.SettingsClass.Instance.AllowAppExecution = true;
            }
            else
            {
                Settings.SettingsClass.Instance.AllowAppExecution = false;
            }

            if (chkOpenOnAdd.Checked == true)
            {
                Settings.SettingsClass.Instance.OpenOnAdd = true;
            }
            else
            {
                Settings.SettingsClass.Instance.OpenOnAdd = false;
            }

            if (chkSingleClick.Checked == true)
            {
                Settings.SettingsClass.Instance.ActivationType = ItemActivation.OneClick;
            }
            else
            {
                Settings.SettingsClass.Instance.ActivationType = ItemActivation.Standard;
            }
            if (rdoWIA.Checked)
            {
                Settings.SettingsClass.Instance.UseWIA = true;
            }
            else
            {
                Settings.SettingsClass.Instance.UseWIA = false;
            }
            // Palette modes are pushed to the shared KryptonManager passed in by ref, so the
            // change affects every Krypton form in the app right away, not only this dialog.
            kmanager.GlobalPaletteMode = (PaletteModeManager)Settings.SettingsClass.Instance.KryptonManagerMode;

            //save palette settings and other prefs
            Settings.SettingsClass.Instance.WebAddress = txtWebAddress.Text;
            // All preferences are written in one save, after every field has been copied from the
            // controls.
            Settings.SettingsClass.Instance.SaveSettings();
        }

        #endregion

        private void btnOk_Click(object sender, EventArgs e)
        {
            bool everythingIsOk = true;
            // The pending file edit is only saved when the form page is the one showing. On any
            // other page, OK applies the preferences and closes, and an unsaved Add is lost.
            if (kNavigator.SelectedPage == this.kpFormManager)
            {
                everythingIsOk = TrySaveForm();
            }
            if (everythingIsOk == true)
            {
                Apply();
                this.Close();
            }
        }
        
        private void kryptonBorderEdge1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the border edge forces the palette group box visible.
            this.groupBox1.Visible = true;
        }

        private void TextHasChanged(object sender, EventArgs e)
        {
            tsSaveFile.Enabled = true;
        }

        private void kryptonNavigator1_SelectedPageChanged(object sender, EventArgs e)
        {
            if (kNavigator.SelectedPage == this.kpPreferences)
            {
                this.btnApply.Visible = true;
            }
            else
            {
                this.btnApply.Visible = false;
            }
        }

        #region TAB_MANAGER

        private void LoadTabs()
        {
            lstTabs.Items.Clear();
            TabDataClass.Instance.TabList.Sort();
            TabDataClass.Instance.TabList.ForEach(delegate(TabClass tdc)
            {
                lstTabs.Items.Add(tdc);
            });
        }

        TabClass tdc;
        int selectedindex;

        private void lstTabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            tdc = (TabClass)lstTabs.SelectedItem;
            if (tdc == null)
            {
                return;
            }
            // A TabPelnomex value of "1" marks a core tab, and those tabs cannot be deleted.
            if (tdc.TabPelnomex == "1")
            {
                //stop delete if its an pelnomex core tab
                this.btnDeleteTab.Enabled = false;
            }
            else
            {
                this.btnDeleteTab.Enabled = true;
            }
            try
            {
                txtTabId.Text = tdc.TabId.ToString();
                txtTabFileCount.Text = TabDataClass.Instance.GetTabsFileCount(tdc.TabId).ToString();
                txtTabDesc.Text = tdc.Description;
                if (tdc.IsProtected == true)
                {
                    rdoTabTrue.Checked = true;
                }
                else
                {
                    rdoTabFalse.Checked = true;
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.ToString());
                PSTaskDialog.TaskDialog.MessageBox(
                    Properties.Resources.Error,
                    Properties.Resources.DatabaseError,
                    ex.Message,
                    ETaskDialogButton.OK,
                    ESysIcon.Error);
            }
        }

        private void btnDeleteTab_Click(object sender, EventArgs e)
        {
            // The button stays disabled until a new selection re-enables it for a non-core tab.
            btnDeleteTab.Enabled = false;
            if (tdc != null)
            {
                selectedindex = lstTabs.SelectedIndex;
                #region move files to tab 1
                // Files are moved to tab 1 before the tab entry is removed, so no file is left
                // pointing at a tab id that no longer exists.
                TabDataClass.Instance.MoveFilesToTab(tdc.TabId, 1);
                #endregion
                #region remove TABS entry
                TabDataClass.Instance.RemoveTabEntry(ref tdc);
                #endregion
                #region Raise event for Tab Manager removal and update manager
                if (this.TabEvent != null)
                {
                    // This reads tdc.TabId after RemoveTabEntry has received tdc by ref, so it
                    // depends on that call leaving tdc non-null.
                    this.TabEvent(new MaintnceMgr.TabMaint(MaintnceMgr.TabMaintAction.Delete, tdc.TabId));
                }
                #endregion
                lstTabs.Items.Remove(tdc);
                // The selection moves to the item above the deleted one. Deleting the first item
                // gives -1, which clears the selection, and the handler then returns early on the
                // null item.
                lstTabs.SelectedIndex = selectedindex - 1;
            }
        }

        #endregion


        #region SUPPORT
        private void btnSupportLogin_Click(object sender, EventArgs e)
        {
            //handle button 

            if (txtSupportLogin.Text.Trim() == MaintnceMgr.Decript.Decrypt("<ENCRYPTED_SUPPORT_PASSWORD>", "<SUPPORT_KEY>"))
            {
                klblInvalidMsg.Visible = false;
                kPanelSupport.Visible = false;

                lstTabs.Focus();
                // The panel that hides the tab manager is removed only after a matching login.
                // Selecting index 0 throws if the tab list is empty.
                lstTabs.SelectedIndex = 0;
            }
            else
            {
                klblInvalidMsg.Visible = true;
                txtSupportLogin.SelectionStart = 0;
                txtSupportLogin.Select();
                txtSupportLogin.SelectAll();
            }

        }

        private void txtSupportLogin_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter is caught in PreviewKeyDown so the login runs straight from the text box,
                // without needing an AcceptButton on the dialog.
                btnSupportLogin_Click(sender, new EventArgs());
            }
        }
        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (tdc != null)
            {
                TabDataClass.Instance.SetTabProtected(tdc, rdoTabTrue.Checked);
            }
        }

		
    }
}
