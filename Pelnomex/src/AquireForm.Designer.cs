namespace Pelnomex
{
    partial class AquireForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AquireForm));
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblDefaultDev = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnChangeDev = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnOK = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lblFileName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtFileName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonGroupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonPelnomexGroupBox();
            this.lblExample = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtUserDefined = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.rdoNone = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rdoUserDefined = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rdoTabName = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rdoPatientName = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonPelnomexGroupBox();
            this.cboFormat = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.cboCompression = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.lblCompression = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonGroupBox3 = new ComponentFactory.Krypton.Toolkit.KryptonPelnomexGroupBox();
            this.rdoWIA = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rdoTwain = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.kryptonGroupBox2.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            this.kryptonGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            resources.ApplyResources(this.kryptonLabel1, "kryptonLabel1");
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Values.ExtraText = resources.GetString("kryptonLabel1.Values.ExtraText");
            this.kryptonLabel1.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonLabel1.Values.Image")));
            this.kryptonLabel1.Values.Text = resources.GetString("kryptonLabel1.Values.Text");
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Values.ExtraText = resources.GetString("btnCancel.Values.ExtraText");
            this.btnCancel.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Values.Image")));
            this.btnCancel.Values.ImageStates.ImageCheckedNormal = null;
            this.btnCancel.Values.ImageStates.ImageCheckedPressed = null;
            this.btnCancel.Values.ImageStates.ImageCheckedTracking = null;
            this.btnCancel.Values.Text = resources.GetString("btnCancel.Values.Text");
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // kryptonLabel2
            // 
            resources.ApplyResources(this.kryptonLabel2, "kryptonLabel2");
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Values.ExtraText = resources.GetString("kryptonLabel2.Values.ExtraText");
            this.kryptonLabel2.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonLabel2.Values.Image")));
            this.kryptonLabel2.Values.Text = resources.GetString("kryptonLabel2.Values.Text");
            // 
            // kryptonLabel6
            // 
            resources.ApplyResources(this.kryptonLabel6, "kryptonLabel6");
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Values.ExtraText = resources.GetString("kryptonLabel6.Values.ExtraText");
            this.kryptonLabel6.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonLabel6.Values.Image")));
            this.kryptonLabel6.Values.Text = resources.GetString("kryptonLabel6.Values.Text");
            // 
            // lblDefaultDev
            // 
            resources.ApplyResources(this.lblDefaultDev, "lblDefaultDev");
            this.lblDefaultDev.Name = "lblDefaultDev";
            this.lblDefaultDev.Values.ExtraText = resources.GetString("lblDefaultDev.Values.ExtraText");
            this.lblDefaultDev.Values.Image = ((System.Drawing.Image)(resources.GetObject("lblDefaultDev.Values.Image")));
            this.lblDefaultDev.Values.Text = resources.GetString("lblDefaultDev.Values.Text");
            // 
            // btnChangeDev
            // 
            resources.ApplyResources(this.btnChangeDev, "btnChangeDev");
            this.btnChangeDev.Name = "btnChangeDev";
            this.btnChangeDev.Values.ExtraText = resources.GetString("btnChangeDev.Values.ExtraText");
            this.btnChangeDev.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnChangeDev.Values.Image")));
            this.btnChangeDev.Values.ImageStates.ImageCheckedNormal = null;
            this.btnChangeDev.Values.ImageStates.ImageCheckedPressed = null;
            this.btnChangeDev.Values.ImageStates.ImageCheckedTracking = null;
            this.btnChangeDev.Values.Text = resources.GetString("btnChangeDev.Values.Text");
            this.btnChangeDev.Click += new System.EventHandler(this.btnChangeDev_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Values.ExtraText = resources.GetString("btnOK.Values.ExtraText");
            this.btnOK.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Values.Image")));
            this.btnOK.Values.ImageStates.ImageCheckedNormal = null;
            this.btnOK.Values.ImageStates.ImageCheckedPressed = null;
            this.btnOK.Values.ImageStates.ImageCheckedTracking = null;
            this.btnOK.Values.Text = resources.GetString("btnOK.Values.Text");
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblFileName
            // 
            resources.ApplyResources(this.lblFileName, "lblFileName");
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Values.ExtraText = resources.GetString("lblFileName.Values.ExtraText");
            this.lblFileName.Values.Image = ((System.Drawing.Image)(resources.GetObject("lblFileName.Values.Image")));
            this.lblFileName.Values.Text = resources.GetString("lblFileName.Values.Text");
            // 
            // txtFileName
            // 
            resources.ApplyResources(this.txtFileName, "txtFileName");
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.TextChanged += new System.EventHandler(this.txtFileName_TextChanged);
            // 
            // kryptonGroupBox2
            // 
            this.kryptonGroupBox2.BorderStyle = ComponentFactory.Krypton.Toolkit.KryptonPelnomexGroupBox.BorderMode.RoundedEdges;
            this.kryptonGroupBox2.Controls.Add(this.lblExample);
            this.kryptonGroupBox2.Controls.Add(this.txtUserDefined);
            this.kryptonGroupBox2.Controls.Add(this.rdoNone);
            this.kryptonGroupBox2.Controls.Add(this.rdoUserDefined);
            this.kryptonGroupBox2.Controls.Add(this.rdoTabName);
            this.kryptonGroupBox2.Controls.Add(this.rdoPatientName);
            this.kryptonGroupBox2.Controls.Add(this.lblFileName);
            this.kryptonGroupBox2.Controls.Add(this.txtFileName);
            this.kryptonGroupBox2.DarkerColors = true;
            this.kryptonGroupBox2.DrawBottomLine = false;
            this.kryptonGroupBox2.DrawShadows = false;
            this.kryptonGroupBox2.ForceTransparent = false;
            this.kryptonGroupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            resources.ApplyResources(this.kryptonGroupBox2, "kryptonGroupBox2");
            this.kryptonGroupBox2.MFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.kryptonGroupBox2.Name = "kryptonGroupBox2";
            this.kryptonGroupBox2.PaintDefault = true;
            this.kryptonGroupBox2.TabStop = false;
            this.kryptonGroupBox2.UseAlternateForeColor = false;
            // 
            // lblExample
            // 
            resources.ApplyResources(this.lblExample, "lblExample");
            this.lblExample.Name = "lblExample";
            this.lblExample.Values.ExtraText = resources.GetString("lblExample.Values.ExtraText");
            this.lblExample.Values.Image = ((System.Drawing.Image)(resources.GetObject("lblExample.Values.Image")));
            this.lblExample.Values.Text = resources.GetString("lblExample.Values.Text");
            // 
            // txtUserDefined
            // 
            resources.ApplyResources(this.txtUserDefined, "txtUserDefined");
            this.txtUserDefined.Name = "txtUserDefined";
            this.txtUserDefined.TextChanged += new System.EventHandler(this.txtUserDefined_TextChanged);
            // 
            // rdoNone
            // 
            resources.ApplyResources(this.rdoNone, "rdoNone");
            this.rdoNone.Name = "rdoNone";
            this.rdoNone.Tag = "NONE";
            this.rdoNone.Values.ExtraText = resources.GetString("rdoNone.Values.ExtraText");
            this.rdoNone.Values.Image = ((System.Drawing.Image)(resources.GetObject("rdoNone.Values.Image")));
            this.rdoNone.Values.Text = resources.GetString("rdoNone.Values.Text");
            this.rdoNone.CheckedChanged += new System.EventHandler(this.rdoCheckedChanged);
            // 
            // rdoUserDefined
            // 
            resources.ApplyResources(this.rdoUserDefined, "rdoUserDefined");
            this.rdoUserDefined.Name = "rdoUserDefined";
            this.rdoUserDefined.Tag = "USER";
            this.rdoUserDefined.Values.ExtraText = resources.GetString("rdoUserDefined.Values.ExtraText");
            this.rdoUserDefined.Values.Image = ((System.Drawing.Image)(resources.GetObject("rdoUserDefined.Values.Image")));
            this.rdoUserDefined.Values.Text = resources.GetString("rdoUserDefined.Values.Text");
            this.rdoUserDefined.CheckedChanged += new System.EventHandler(this.rdoCheckedChanged);
            // 
            // rdoTabName
            // 
            resources.ApplyResources(this.rdoTabName, "rdoTabName");
            this.rdoTabName.Name = "rdoTabName";
            this.rdoTabName.Tag = "TAB";
            this.rdoTabName.Values.ExtraText = resources.GetString("rdoTabName.Values.ExtraText");
            this.rdoTabName.Values.Image = ((System.Drawing.Image)(resources.GetObject("rdoTabName.Values.Image")));
            this.rdoTabName.Values.Text = resources.GetString("rdoTabName.Values.Text");
            this.rdoTabName.CheckedChanged += new System.EventHandler(this.rdoCheckedChanged);
            // 
            // rdoPatientName
            // 
            resources.ApplyResources(this.rdoPatientName, "rdoPatientName");
            this.rdoPatientName.Name = "rdoPatientName";
            this.rdoPatientName.Tag = "PATIENT";
            this.rdoPatientName.Values.ExtraText = resources.GetString("rdoPatientName.Values.ExtraText");
            this.rdoPatientName.Values.Image = ((System.Drawing.Image)(resources.GetObject("rdoPatientName.Values.Image")));
            this.rdoPatientName.Values.Text = resources.GetString("rdoPatientName.Values.Text");
            this.rdoPatientName.CheckedChanged += new System.EventHandler(this.rdoCheckedChanged);
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.BorderStyle = ComponentFactory.Krypton.Toolkit.KryptonPelnomexGroupBox.BorderMode.RoundedEdges;
            this.kryptonGroupBox1.Controls.Add(this.cboFormat);
            this.kryptonGroupBox1.Controls.Add(this.cboCompression);
            this.kryptonGroupBox1.Controls.Add(this.lblCompression);
            this.kryptonGroupBox1.Controls.Add(this.kryptonLabel3);
            this.kryptonGroupBox1.DarkerColors = true;
            this.kryptonGroupBox1.DrawBottomLine = false;
            this.kryptonGroupBox1.DrawShadows = false;
            this.kryptonGroupBox1.ForceTransparent = false;
            this.kryptonGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            resources.ApplyResources(this.kryptonGroupBox1, "kryptonGroupBox1");
            this.kryptonGroupBox1.MFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            this.kryptonGroupBox1.PaintDefault = true;
            this.kryptonGroupBox1.TabStop = false;
            this.kryptonGroupBox1.UseAlternateForeColor = false;
            // 
            // cboFormat
            // 
            this.cboFormat.DropDownWidth = 121;
            this.cboFormat.FormattingEnabled = false;
            resources.ApplyResources(this.cboFormat, "cboFormat");
            this.cboFormat.Name = "cboFormat";
            this.cboFormat.SelectedIndexChanged += new System.EventHandler(this.cboFormat_SelectedIndexChanged);
            // 
            // cboCompression
            // 
            this.cboCompression.DropDownWidth = 121;
            this.cboCompression.FormattingEnabled = false;
            resources.ApplyResources(this.cboCompression, "cboCompression");
            this.cboCompression.Name = "cboCompression";
            // 
            // lblCompression
            // 
            resources.ApplyResources(this.lblCompression, "lblCompression");
            this.lblCompression.Name = "lblCompression";
            this.lblCompression.Values.ExtraText = resources.GetString("lblCompression.Values.ExtraText");
            this.lblCompression.Values.Image = ((System.Drawing.Image)(resources.GetObject("lblCompression.Values.Image")));
            this.lblCompression.Values.Text = resources.GetString("lblCompression.Values.Text");
            // 
            // kryptonLabel3
            // 
            resources.ApplyResources(this.kryptonLabel3, "kryptonLabel3");
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Values.ExtraText = resources.GetString("kryptonLabel3.Values.ExtraText");
            this.kryptonLabel3.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonLabel3.Values.Image")));
            this.kryptonLabel3.Values.Text = resources.GetString("kryptonLabel3.Values.Text");
            // 
            // kryptonGroupBox3
            // 
            this.kryptonGroupBox3.BorderStyle = ComponentFactory.Krypton.Toolkit.KryptonPelnomexGroupBox.BorderMode.RoundedEdges;
            this.kryptonGroupBox3.Controls.Add(this.rdoWIA);
            this.kryptonGroupBox3.Controls.Add(this.rdoTwain);
            this.kryptonGroupBox3.DarkerColors = true;
            this.kryptonGroupBox3.DrawBottomLine = false;
            this.kryptonGroupBox3.DrawShadows = false;
            this.kryptonGroupBox3.ForceTransparent = false;
            this.kryptonGroupBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            resources.ApplyResources(this.kryptonGroupBox3, "kryptonGroupBox3");
            this.kryptonGroupBox3.MFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.kryptonGroupBox3.Name = "kryptonGroupBox3";
            this.kryptonGroupBox3.PaintDefault = true;
            this.kryptonGroupBox3.TabStop = false;
            this.kryptonGroupBox3.UseAlternateForeColor = false;
            // 
            // rdoWIA
            // 
            resources.ApplyResources(this.rdoWIA, "rdoWIA");
            this.rdoWIA.Name = "rdoWIA";
            this.rdoWIA.Tag = "";
            this.rdoWIA.Values.ExtraText = resources.GetString("rdoWIA.Values.ExtraText");
            this.rdoWIA.Values.Image = ((System.Drawing.Image)(resources.GetObject("rdoWIA.Values.Image")));
            this.rdoWIA.Values.Text = resources.GetString("rdoWIA.Values.Text");
            this.rdoWIA.CheckedChanged += new System.EventHandler(this.rdoWIA_CheckedChanged);
            // 
            // rdoTwain
            // 
            resources.ApplyResources(this.rdoTwain, "rdoTwain");
            this.rdoTwain.Name = "rdoTwain";
            this.rdoTwain.Tag = "";
            this.rdoTwain.Values.ExtraText = resources.GetString("rdoTwain.Values.ExtraText");
            this.rdoTwain.Values.Image = ((System.Drawing.Image)(resources.GetObject("rdoTwain.Values.Image")));
            this.rdoTwain.Values.Text = resources.GetString("rdoTwain.Values.Text");
            this.rdoTwain.CheckedChanged += new System.EventHandler(this.rdoWIA_CheckedChanged);
            // 
            // $this
            // 
            this.AllowButtonSpecToolTips = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.kryptonGroupBox3);
            this.Controls.Add(this.btnChangeDev);
            this.Controls.Add(this.lblDefaultDev);
            this.Controls.Add(this.kryptonLabel6);
            this.Controls.Add(this.kryptonGroupBox2);
            this.Controls.Add(this.kryptonLabel2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.kryptonGroupBox1);
            this.Controls.Add(this.kryptonLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AquireForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AquireForm_FormClosing);
            this.Load += new System.EventHandler(this.AquireForm_Load);
            this.kryptonGroupBox2.ResumeLayout(false);
            this.kryptonGroupBox2.PerformLayout();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.kryptonGroupBox1.PerformLayout();
            this.kryptonGroupBox3.ResumeLayout(false);
            this.kryptonGroupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPelnomexGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cboCompression;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblCompression;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblFileName;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtFileName;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonPelnomexGroupBox kryptonGroupBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtUserDefined;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rdoNone;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rdoUserDefined;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rdoTabName;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rdoPatientName;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblDefaultDev;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnChangeDev;
        private ComponentFactory.Krypton.Toolkit.KryptonPelnomexGroupBox kryptonGroupBox3;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rdoWIA;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rdoTwain;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblExample;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnOK;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cboFormat;
    }
}
