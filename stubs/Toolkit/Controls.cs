// Stand-in for the UI toolkit (ComponentFactory.Krypton.Toolkit controls): plain WinForms subclasses.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    #region Values

    /// <summary>Text, extra text and image a control shows; Text is the control's own Text.</summary>
    public class ContentValues
    {
        private readonly Control owner;
        private string extraText = "";

        internal ContentValues(Control owner)
        {
            this.owner = owner;
        }

        public string Text { get => owner.Text; set => owner.Text = value; }

        /// <summary>Shown after the text.</summary>
        public string ExtraText { get => extraText; set { extraText = value ?? ""; owner.Invalidate(); } }

        public Image Image
        {
            get => owner is ButtonBase b ? b.Image : ((Label)owner).Image;
            set
            {
                if (owner is ButtonBase b)
                {
                    b.Image = value;
                    b.ImageAlign = ContentAlignment.MiddleLeft;
                    b.TextImageRelation = TextImageRelation.ImageBeforeText;
                }
                else
                {
                    ((Label)owner).Image = value;
                }
            }
        }

        /// <summary>
        /// The checked-state images are only held here and nothing in this stub draws them, while
        /// the toolkit shows them on a checked button in those states.
        /// </summary>
        public ImageStates ImageStates { get; } = new ImageStates();

        internal string Display => extraText.Length == 0 ? owner.Text : owner.Text + " " + extraText;

        /// <summary>Draws the extra text at the right edge of a button-like control.</summary>
        internal void PaintExtra(PaintEventArgs e)
        {
            if (extraText.Length > 0)
            {
                TextRenderer.DrawText(e.Graphics, extraText, owner.Font, owner.ClientRectangle, SystemColors.GrayText, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }
        }
    }

    public class ImageStates
    {
        public Image ImageCheckedNormal { get; set; }
        public Image ImageCheckedPressed { get; set; }
        public Image ImageCheckedTracking { get; set; }
    }

    #endregion

    #region Simple controls

    public class KryptonForm : Form
    {
        public bool AllowButtonSpecToolTips { get; set; }
        /// <summary>
        /// Both settings are only stored; in the toolkit AllowFormChrome decides whether the form
        /// draws the toolkit's own caption and border instead of the Windows ones.
        /// </summary>
        public bool AllowFormChrome { get; set; }
    }

    public class KryptonLabel : Label
    {
        public KryptonLabel()
        {
            Values = new ContentValues(this);
            StateNormal = new PaletteContent(this);
        }

        public ContentValues Values { get; }
        /// <summary>ShortText.Font and Color1 set the label's Font and ForeColor.</summary>
        public PaletteContent StateNormal { get; }
        /// <summary>
        /// Only stored: in the toolkit the label style picks the label's palette font and colours,
        /// here it changes nothing.
        /// </summary>
        public LabelStyle LabelStyle { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Image == null && Values.ExtraText.Length == 0)
            {
                base.OnPaint(e);
                return;
            }
            Rectangle r = ClientRectangle;
            if (Image != null)
            {
                e.Graphics.DrawImage(Image, r.X, r.Y + (r.Height - Image.Height) / 2, Image.Width, Image.Height);
                r.X += Image.Width + 2;
                r.Width -= Image.Width + 2;
            }
            TextRenderer.DrawText(e.Graphics, Values.Display, Font, r, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }

    public class KryptonButton : Button
    {
        public KryptonButton()
        {
            Values = new ContentValues(this);
            StateCommon = new PaletteTriple(this);
        }

        public ContentValues Values { get; }
        /// <summary>Content.ShortText.Font sets the button's Font.</summary>
        public PaletteTriple StateCommon { get; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Values.PaintExtra(e);
        }
    }

    public class KryptonCheckBox : CheckBox
    {
        public KryptonCheckBox()
        {
            Values = new ContentValues(this);
        }

        public ContentValues Values { get; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Values.PaintExtra(e);
        }
    }

    public class KryptonRadioButton : RadioButton
    {
        public KryptonRadioButton()
        {
            Values = new ContentValues(this);
        }

        public ContentValues Values { get; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Values.PaintExtra(e);
        }
    }

    public class KryptonTextBox : TextBox
    {
    }

    public class KryptonComboBox : ComboBox
    {
    }

    public class KryptonListBox : ListBox
    {
    }

    /// <summary>A thin dark line.</summary>
    public class KryptonBorderEdge : Control
    {
        public KryptonBorderEdge()
        {
            BackColor = SystemColors.ControlDark;
        }
    }

    #endregion

    #region Containers

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class KryptonPelnomexGroupBox : GroupBox
    {
        public enum BorderMode { RoundedEdges }

        public BorderMode BorderStyle { get; set; }
        public bool DarkerColors { get; set; }
        public bool DrawBottomLine { get; set; }
        public bool DrawShadows { get; set; }
        public bool ForceTransparent { get; set; }
        public bool PaintDefault { get; set; }
        public bool UseAlternateForeColor { get; set; }
        public FlatStyle MFlatStyle { get => FlatStyle; set => FlatStyle = value; }
    }

    /// <summary>A SplitContainer whose two sides are KryptonPanels.</summary>
    public class KryptonSplitContainer : SplitContainer
    {
        public KryptonSplitContainer()
        {
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
        }

        public new KryptonPanel Panel1 { get; } = new KryptonPanel { Dock = DockStyle.Fill };
        public new KryptonPanel Panel2 { get; } = new KryptonPanel { Dock = DockStyle.Fill };
        public SeparatorStyle SeparatorStyle { get; set; }
    }

    /// <summary>A header strip (heading, image, button specs) above a panel.</summary>
    public class KryptonHeaderGroup : Control, ISupportInitialize
    {
        private readonly KryptonLabel header = new KryptonLabel { Dock = DockStyle.Top, Height = 26, BackColor = SystemColors.InactiveCaption, ForeColor = SystemColors.InactiveCaptionText };

        public KryptonHeaderGroup()
        {
            header.Font = new Font(header.Font, FontStyle.Bold);
            ValuesPrimary = new HeaderValues(header);
            ButtonSpecs = new ButtonSpecCollection(header);
            Controls.Add(Panel);
            Controls.Add(header);
        }

        public KryptonPanel Panel { get; } = new KryptonPanel { Dock = DockStyle.Fill };
        public HeaderValues ValuesPrimary { get; }
        public ButtonSpecCollection ButtonSpecs { get; }
        /// <summary>
        /// Only stored: a header button's tooltip shows whatever ToolTipTitle holds, where in the
        /// toolkit false keeps button spec tooltips from showing.
        /// </summary>
        public bool AllowButtonSpecToolTips { get; set; }
        public bool AutoCollapseArrow { get; set; }
        /// <summary>
        /// No secondary header exists in this stub, so true shows nothing extra; in the toolkit it
        /// shows a second header strip.
        /// </summary>
        public bool HeaderVisibleSecondary { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>The header's heading and image.</summary>
    public class HeaderValues : ContentValues
    {
        internal HeaderValues(Control header) : base(header)
        {
        }

        public string Heading { get => Text; set => Text = value; }
    }

    /// <summary>The header's buttons; each is shown at the right of the header strip.</summary>
    public class ButtonSpecCollection
    {
        private readonly Control header;

        internal ButtonSpecCollection(Control header)
        {
            this.header = header;
        }

        public void AddRange(ButtonSpecHeaderGroup[] specs)
        {
            foreach (ButtonSpecHeaderGroup spec in specs)
            {
                header.Controls.Add(spec.Button);
            }
        }
    }

    /// <summary>A header button; clicking it raises Click.</summary>
    public class ButtonSpecHeaderGroup : Component
    {
        private static readonly ToolTip Tips = new ToolTip();
        internal readonly Button Button = new Button { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, MinimumSize = new Size(24, 0), FlatStyle = FlatStyle.Flat };

        public ButtonSpecHeaderGroup()
        {
            Button.Click += (s, e) => Click?.Invoke(this, e);
        }

        public string UniqueName { get; set; }
        public string Text { get => Button.Text; set => Button.Text = value; }
        public Image Image { get => Button.Image; set => Button.Image = value; }
        /// <summary>Shown as the button's tooltip.</summary>
        public string ToolTipTitle { get => Tips.GetToolTip(Button); set => Tips.SetToolTip(Button, value); }

        public event EventHandler Click;
    }

    #endregion
}
