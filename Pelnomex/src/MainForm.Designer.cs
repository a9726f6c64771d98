namespace Pelnomex
{
    partial class MainForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.MainSplitter = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.kryptonHeaderGroupMain = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.buttonSpecExpandCollapse = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.fgFileGroup = new Pelnomex.Controls.FileGroup.FileGroup();
            this.patientGroup1 = new Pelnomex.Controls.PatientGroup.PatientGroup();
            this.descriptionGroup1 = new Pelnomex.Controls.DescriptionGroup.DescriptionGroup();
            this.MainNav = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.kpalettePP = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblFiles = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsAdd = new System.Windows.Forms.ToolStripButton();
            this.tsSave = new System.Windows.Forms.ToolStripButton();
            this.tsDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsOpenExternally = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMaintenance = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsAquire = new System.Windows.Forms.ToolStripButton();
            this.tsPatientPhoto = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsEmail = new System.Windows.Forms.ToolStripButton();
            this.tsPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBarcodeScanner = new System.Windows.Forms.ToolStripButton();
            this.tsCloseAll = new System.Windows.Forms.ToolStripButton();
            this.tsTopMost = new System.Windows.Forms.ToolStripButton();
            this.tsThumb = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsDisclaimer = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpenFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDeleteFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuGotoPatFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsShowStartPage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.onTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsTools = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMaintenance = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.tsForms = new System.Windows.Forms.ToolStripMenuItem();
            this.tsTabManager = new System.Windows.Forms.ToolStripMenuItem();
            this.tsPreferrences = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsCheckFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImport = new System.Windows.Forms.ToolStripMenuItem();
            this.grabChartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDisclaimer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.stsUserLogon = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.stsTabName = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.stsFileCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.stsInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.stsInetConnected = new System.Windows.Forms.ToolStripStatusLabel();
            this.stsCompany = new System.Windows.Forms.ToolStripStatusLabel();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.MainSplitter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainSplitter.Panel1)).BeginInit();
            this.MainSplitter.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainSplitter.Panel2)).BeginInit();
            this.MainSplitter.Panel2.SuspendLayout();
            this.MainSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroupMain.Panel)).BeginInit();
            this.kryptonHeaderGroupMain.Panel.SuspendLayout();
            this.kryptonHeaderGroupMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainNav)).BeginInit();
            this.MainNav.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainSplitter
            // 
            this.MainSplitter.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.MainSplitter, "MainSplitter");
            this.MainSplitter.Name = "MainSplitter";
            // 
            // MainSplitter.Panel1
            // 
            this.MainSplitter.Panel1.Controls.Add(this.kryptonHeaderGroupMain);
            this.helpProvider1.SetShowHelp(this.MainSplitter.Panel1, ((bool)(resources.GetObject("MainSplitter.Panel1.ShowHelp"))));
            // 
            // MainSplitter.Panel2
            // 
            this.MainSplitter.Panel2.Controls.Add(this.MainNav);
            this.helpProvider1.SetShowHelp(this.MainSplitter.Panel2, ((bool)(resources.GetObject("MainSplitter.Panel2.ShowHelp"))));
            this.MainSplitter.SeparatorStyle = ComponentFactory.Krypton.Toolkit.SeparatorStyle.HighProfile;
            this.helpProvider1.SetShowHelp(this.MainSplitter, ((bool)(resources.GetObject("MainSplitter.ShowHelp"))));
            // 
            // kryptonHeaderGroupMain
            // 
            this.kryptonHeaderGroupMain.AllowButtonSpecToolTips = true;
            this.kryptonHeaderGroupMain.AutoCollapseArrow = false;
            this.kryptonHeaderGroupMain.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.buttonSpecExpandCollapse});
            resources.ApplyResources(this.kryptonHeaderGroupMain, "kryptonHeaderGroupMain");
            this.kryptonHeaderGroupMain.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroupMain.Name = "kryptonHeaderGroupMain";
            // 
            // kryptonHeaderGroupMain.Panel
            // 
            this.kryptonHeaderGroupMain.Panel.Controls.Add(this.fgFileGroup);
            this.kryptonHeaderGroupMain.Panel.Controls.Add(this.patientGroup1);
            this.kryptonHeaderGroupMain.Panel.Controls.Add(this.descriptionGroup1);
            this.helpProvider1.SetShowHelp(this.kryptonHeaderGroupMain.Panel, ((bool)(resources.GetObject("kryptonHeaderGroupMain.Panel.ShowHelp"))));
            this.helpProvider1.SetShowHelp(this.kryptonHeaderGroupMain, ((bool)(resources.GetObject("kryptonHeaderGroupMain.ShowHelp"))));
            this.kryptonHeaderGroupMain.ValuesPrimary.Heading = resources.GetString("kryptonHeaderGroupMain.ValuesPrimary.Heading");
            this.kryptonHeaderGroupMain.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("kryptonHeaderGroupMain.ValuesPrimary.Image")));
            // 
            // buttonSpecExpandCollapse
            // 
            resources.ApplyResources(this.buttonSpecExpandCollapse, "buttonSpecExpandCollapse");
            this.buttonSpecExpandCollapse.UniqueName = "5BF79DD50B804C6E5BF79DD50B804C6E";
            this.buttonSpecExpandCollapse.Click += new System.EventHandler(this.buttonSpecExpandCollapse_Click);
            // 
            // fgFileGroup
            // 
            this.fgFileGroup.ActiveFile = null;
            this.fgFileGroup.AllowDrop = true;
            this.fgFileGroup.CurrentUser = "";
            this.fgFileGroup.DisplayColumns = null;
            resources.ApplyResources(this.fgFileGroup, "fgFileGroup");
            this.fgFileGroup.ListActivationType = System.Windows.Forms.ItemActivation.Standard;
            this.fgFileGroup.Name = "fgFileGroup";
            this.fgFileGroup.RootFilePath = null;
            this.fgFileGroup.SelectedPage = null;
            this.helpProvider1.SetShowHelp(this.fgFileGroup, ((bool)(resources.GetObject("fgFileGroup.ShowHelp"))));
            this.fgFileGroup.ShowSummaryTips = false;
            this.fgFileGroup.TabPageManager = null;
            this.fgFileGroup.OnFileActivated += new Pelnomex.Controls.FileGroup.FileActivatedEventHandler(this.FileGroup1OnFileActivated);
            this.fgFileGroup.OnSelectedIndexChange += new Pelnomex.Controls.FileGroup.FileSelectedEventHandler(this.FileGroup1OnSelectedIndexChange);
            this.fgFileGroup.OnAddFileClick += new Pelnomex.Controls.FileGroup.AddFileClickEventHandler(this.FileGroup1OnAddFileClick);
            this.fgFileGroup.OnDeleteFileClick += new Pelnomex.Controls.FileGroup.DeleteFileClickHandler(this.FileGroup1OnDeleteFileClick);
            this.fgFileGroup.OnFileLockClick += new Pelnomex.Controls.FileGroup.FileLockClickHandler(this.FileGroup1OnFileLockClick);
            this.fgFileGroup.OnFileOpenClick += new Pelnomex.Controls.FileGroup.FileOpenClickHandler(this.FileGroup1OnFileOpenClick);
            this.fgFileGroup.OnFileDuplicated += new Pelnomex.Controls.FileGroup.FileDuplicatedEventHandler(this.FileGroup1OnFileDuplicated);
            this.fgFileGroup.OnInfoChange += new Pelnomex.Controls.FileGroup.InfoEventHandler(this.FileGroup1OnInfoChange);
            this.fgFileGroup.OnFileCountChanged += new Pelnomex.Controls.FileGroup.FileCountEventHandler(this.FileGroup1OnFileCountChanged);
            this.fgFileGroup.OnRefreshEvent += new Pelnomex.Controls.FileGroup.RefreshEventHandler(this.FileGroup1OnRefreshEvent);
            this.fgFileGroup.OnFileRenamed += new Pelnomex.Controls.FileGroup.FileRenamedHandler(this.FileGroup1OnFileRenamed);
            this.fgFileGroup.OnTabRenamed += new Pelnomex.Controls.FileGroup.TabRenamedHandler(this.FileGroup1OnTabRenamed);
            this.fgFileGroup.OnTabAdded += new Pelnomex.Controls.FileGroup.TabAddedHandler(this.fileGroup1_OnTabAdded);
            this.fgFileGroup.OnTabRemoved += new Pelnomex.Controls.FileGroup.TabRemovedHandler(this.fileGroup1_OnTabRemoved);
            this.fgFileGroup.OnFileMoved += new Pelnomex.Controls.FileGroup.FileMovedHandler(this.fileGroup1_OnFileMoved);
            this.fgFileGroup.OnFileMovedStarted += new Pelnomex.Controls.FileGroup.FileMovedStartedhandler(this.fileGroup1_OnFileMovedStarted);
            this.fgFileGroup.OnFileMovedComplete += new Pelnomex.Controls.FileGroup.FileMovedCompletehandler(this.fileGroup1_OnFileMovedComplete);
            this.fgFileGroup.OnFileAdded += new Pelnomex.Controls.FileGroup.FileAddedEventHandler(this.fgFileGroup_OnFileAdded);
            this.fgFileGroup.OnDescriptionChanged += new Pelnomex.Controls.FileGroup.DescriptionChangedHandler(this.DescriptionGroup1OnDescriptionChanged);
            this.fgFileGroup.Enter += new System.EventHandler(this.fileGroup1_Enter);
            this.fgFileGroup.Leave += new System.EventHandler(this.fileGroup1_Leave);
            // 
            // patientGroup1
            // 
            resources.ApplyResources(this.patientGroup1, "patientGroup1");
            this.patientGroup1.Name = "patientGroup1";
            this.helpProvider1.SetShowHelp(this.patientGroup1, ((bool)(resources.GetObject("patientGroup1.ShowHelp"))));
            this.patientGroup1.OnFileAdded += new Pelnomex.Controls.PatientGroup.FileAddedEventHandler(this.PatientGroup1OnFileAdded);
            this.patientGroup1.OnFileRemoved += new Pelnomex.Controls.PatientGroup.FileRemovededEventHandler(this.PatientGroup1OnFileRemoved);
            this.patientGroup1.OnFileAddComplete += new Pelnomex.Controls.PatientGroup.OnFileAddedCompleteHandler(this.PatientGroup1OnFileAddComplete);
            // 
            // descriptionGroup1
            // 
            resources.ApplyResources(this.descriptionGroup1, "descriptionGroup1");
            this.descriptionGroup1.Name = "descriptionGroup1";
            this.helpProvider1.SetShowHelp(this.descriptionGroup1, ((bool)(resources.GetObject("descriptionGroup1.ShowHelp"))));
            this.descriptionGroup1.OnDescriptionChanged += new Pelnomex.Controls.DescriptionGroup.DescriptionGroup.DescriptionChangedHandler(this.DescriptionGroup1OnDescriptionChanged);
            this.descriptionGroup1.Leave += new System.EventHandler(this.descriptionGroup1_Leave);
            // 
            // MainNav
            // 
            this.MainNav.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.SlantEqualFar;
            resources.ApplyResources(this.MainNav, "MainNav");
            this.MainNav.Name = "MainNav";
            this.helpProvider1.SetShowHelp(this.MainNav, ((bool)(resources.GetObject("MainNav.ShowHelp"))));
            // 
            // kryptonManager
            // 
            this.kryptonManager.GlobalPalette = this.kpalettePP;
            this.kryptonManager.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.Custom;
            // 
            // kpalettePP
            // 
            this.kpalettePP.AllowFormChrome = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kpalettePP.ButtonStyles.ButtonAlternate.OverrideDefault.Back.Color1 = System.Drawing.SystemColors.ButtonFace;
            this.kpalettePP.ButtonStyles.ButtonAlternate.OverrideDefault.Back.Color2 = System.Drawing.SystemColors.ButtonFace;
            this.kpalettePP.ButtonStyles.ButtonAlternate.OverrideFocus.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Back.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Back.ColorAngle = 90F;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.SolidRotatedDown;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Back.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Tile;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Border.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Border.ColorAngle = 90F;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Border.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Tile;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Border.Rounding = 0;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Border.Width = 1;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.AdjacentGap = 1;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.Image.Effect = ComponentFactory.Krypton.Toolkit.PaletteImageEffect.Normal;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.LongText.Color1 = System.Drawing.SystemColors.ControlText;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.LongText.Color2 = System.Drawing.SystemColors.ControlText;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.LongText.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.LongText.ColorAngle = 90F;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.LongText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.LongText.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.LongText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.SystemDefault;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.LongText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.LongText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.LongText.Prefix = ComponentFactory.Krypton.Toolkit.PaletteTextHotkeyPrefix.Show;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.LongText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.ShortText.Color1 = System.Drawing.SystemColors.ControlText;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.ShortText.Color2 = System.Drawing.SystemColors.ControlText;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.ShortText.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.ShortText.ColorAngle = 90F;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.ShortText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.ShortText.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.SystemDefault;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.ShortText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.ShortText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.ShortText.Prefix = ComponentFactory.Krypton.Toolkit.PaletteTextHotkeyPrefix.Show;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedNormal.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(189)))));
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Back.Color2 = System.Drawing.SystemColors.ButtonFace;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Back.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Back.ColorAngle = 90F;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.SolidRotatedDown;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Back.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Tile;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(189)))));
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(189)))));
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Border.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Border.ColorAngle = 90F;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Border.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Tile;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Border.Rounding = 0;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Border.Width = 1;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.AdjacentGap = 1;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.Image.Effect = ComponentFactory.Krypton.Toolkit.PaletteImageEffect.Normal;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.LongText.Color1 = System.Drawing.SystemColors.ControlText;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.LongText.Color2 = System.Drawing.SystemColors.ControlText;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.LongText.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.LongText.ColorAngle = 90F;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.LongText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.LongText.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.LongText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.SystemDefault;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.LongText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.LongText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.LongText.Prefix = ComponentFactory.Krypton.Toolkit.PaletteTextHotkeyPrefix.Show;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.LongText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.ShortText.Color1 = System.Drawing.SystemColors.ControlText;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.ShortText.Color2 = System.Drawing.SystemColors.ControlText;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.ShortText.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.ShortText.ColorAngle = 90F;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.ShortText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.ShortText.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.SystemDefault;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.ShortText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.ShortText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.ShortText.Prefix = ComponentFactory.Krypton.Toolkit.PaletteTextHotkeyPrefix.Show;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedPressed.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Back.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Back.ColorAngle = 90F;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.SolidRotatedDown;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Back.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Tile;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Border.Color1 = System.Drawing.SystemColors.Highlight;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Border.Color2 = System.Drawing.SystemColors.Highlight;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Border.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Border.ColorAngle = 90F;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Border.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Tile;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Border.Rounding = 0;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Border.Width = 1;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.AdjacentGap = 1;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.Image.Effect = ComponentFactory.Krypton.Toolkit.PaletteImageEffect.Normal;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.LongText.Color1 = System.Drawing.SystemColors.ControlText;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.LongText.Color2 = System.Drawing.SystemColors.ControlText;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.LongText.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.LongText.ColorAngle = 90F;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.LongText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.LongText.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.LongText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.SystemDefault;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.LongText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.LongText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.LongText.Prefix = ComponentFactory.Krypton.Toolkit.PaletteTextHotkeyPrefix.Show;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.LongText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.ShortText.Color1 = System.Drawing.SystemColors.ControlText;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.ShortText.Color2 = System.Drawing.SystemColors.ControlText;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.ShortText.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.ShortText.ColorAngle = 90F;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.ShortText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.ShortText.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.SystemDefault;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.ShortText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.ShortText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.ShortText.Prefix = ComponentFactory.Krypton.Toolkit.PaletteTextHotkeyPrefix.Show;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateCheckedTracking.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Back.Color1 = System.Drawing.SystemColors.Control;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Back.Color2 = System.Drawing.SystemColors.Control;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Back.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Back.ColorAngle = 90F;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.SolidRotatedDown;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Back.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Tile;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Border.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Border.ColorAngle = 90F;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Border.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Tile;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Border.Rounding = 0;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Border.Width = 1;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.AdjacentGap = 1;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.Image.Effect = ComponentFactory.Krypton.Toolkit.PaletteImageEffect.Disabled;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.LongText.Color1 = System.Drawing.SystemColors.ControlDark;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.LongText.Color2 = System.Drawing.SystemColors.ControlDark;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.LongText.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.LongText.ColorAngle = 90F;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.LongText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.LongText.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.LongText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.SystemDefault;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.LongText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.LongText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.LongText.Prefix = ComponentFactory.Krypton.Toolkit.PaletteTextHotkeyPrefix.Show;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.LongText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.ShortText.Color1 = System.Drawing.SystemColors.ControlDark;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.ShortText.Color2 = System.Drawing.SystemColors.ControlDark;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.ShortText.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.ShortText.ColorAngle = 90F;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.ShortText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.ShortText.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.SystemDefault;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.ShortText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.ShortText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.ShortText.Prefix = ComponentFactory.Krypton.Toolkit.PaletteTextHotkeyPrefix.Show;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateDisabled.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Back.Color2 = System.Drawing.SystemColors.ButtonFace;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Back.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Back.ColorAngle = 90F;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.SolidRotatedDown;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Back.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Tile;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Border.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Border.ColorAngle = 90F;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Border.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Tile;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Border.Rounding = 0;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Border.Width = 1;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Content.AdjacentGap = 1;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Content.Image.Effect = ComponentFactory.Krypton.Toolkit.PaletteImageEffect.Normal;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Content.LongText.Color1 = System.Drawing.SystemColors.ControlText;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Content.LongText.Color2 = System.Drawing.SystemColors.ControlText;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Content.LongText.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Content.LongText.ColorAngle = 90F;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Content.LongText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Content.LongText.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Content.LongText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.SystemDefault;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Content.LongText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Content.LongText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kpalettePP.ButtonStyles.ButtonAlternate.StateNormal.Content.LongText.Prefix = ComponentFactory.Krypton.Toolkit.PaletteTextHotkeyPrefix.Show;
            this.InitializePaletteAlternateBreadCrumb();
            this.InitializePaletteBreadCrumbButtonSpec();
            this.InitializePaletteButtonSpecLowProfile();
            this.InitializePaletteLowProfileNavigatorMini();
            this.InitializePaletteNavigatorMiniOverflow();
            this.InitializePaletteNavigatorOverflowStack();
            this.InitializePaletteNavigatorStackStandalone();
            this.InitializePaletteStandaloneToolStrip();
            this.InitializeMenuAndStatusStrips();
        }
    }
}
