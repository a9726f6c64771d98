// Stand-in for the UI toolkit (ComponentFactory.Krypton.Toolkit manager, palette and enums): the palette only holds its values; nothing is drawn from it.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    #region Components

    public class KryptonManager : Component
    {
        public KryptonManager(IContainer container)
        {
            container.Add(this);
        }

        public KryptonPalette GlobalPalette { get; set; }
        /// <summary>
        /// In the toolkit these two set the look of every toolkit control in the application; here
        /// they are only stored.
        /// </summary>
        public PaletteModeManager GlobalPaletteMode { get; set; }
    }

    /// <summary>
    /// Holds no check buttons here, so it keeps nothing in step; in the toolkit it lets only one of
    /// its check buttons be checked at a time.
    /// </summary>
    public class KryptonCheckSet : Component, ISupportInitialize
    {
        public KryptonCheckSet(IContainer container)
        {
            container.Add(this);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class KryptonPalette : Component
    {
        public KryptonPalette(IContainer container)
        {
            container.Add(this);
        }

        public InheritBool AllowFormChrome { get; set; }
        public PaletteButtonStyles ButtonStyles { get; } = new PaletteButtonStyles();
        public PaletteStyle Common { get; } = new PaletteStyle();
        public PaletteInputControlStyles InputControlStyles { get; } = new PaletteInputControlStyles();
        public PaletteToolMenuStatus ToolMenuStatus { get; } = new PaletteToolMenuStatus();
    }

    #endregion

    #region Palette tree

    public class PaletteButtonStyles
    {
        public PaletteStyle ButtonCommon { get; } = new PaletteStyle();
        public PaletteStyle ButtonStandalone { get; } = new PaletteStyle();
        public PaletteStyle ButtonAlternate { get; } = new PaletteStyle();
        public PaletteStyle ButtonLowProfile { get; } = new PaletteStyle();
        public PaletteStyle ButtonBreadCrumb { get; } = new PaletteStyle();
        public PaletteStyle ButtonButtonSpec { get; } = new PaletteStyle();
        public PaletteStyle ButtonNavigatorStack { get; } = new PaletteStyle();
        public PaletteStyle ButtonNavigatorOverflow { get; } = new PaletteStyle();
        public PaletteStyle ButtonNavigatorMini { get; } = new PaletteStyle();
    }

    public class PaletteInputControlStyles
    {
        public PaletteStyle InputControlCommon { get; } = new PaletteStyle();
        public PaletteStyle InputControlStandalone { get; } = new PaletteStyle();
    }

    /// <summary>One style: its values per state.</summary>
    public class PaletteStyle
    {
        public PaletteTriple StateCommon { get; } = new PaletteTriple();
        public PaletteTriple StateDisabled { get; } = new PaletteTriple();
        public PaletteTriple StateNormal { get; } = new PaletteTriple();
        public PaletteTriple StatePressed { get; } = new PaletteTriple();
        public PaletteTriple StateTracking { get; } = new PaletteTriple();
        public PaletteTriple StateCheckedNormal { get; } = new PaletteTriple();
        public PaletteTriple StateCheckedPressed { get; } = new PaletteTriple();
        public PaletteTriple StateCheckedTracking { get; } = new PaletteTriple();
        public PaletteTriple OverrideDefault { get; } = new PaletteTriple();
        public PaletteTriple OverrideFocus { get; } = new PaletteTriple();
    }

    /// <summary>Background, border and content of one state.</summary>
    public class PaletteTriple
    {
        internal PaletteTriple(Control owner = null)
        {
            Content = new PaletteContent(owner);
        }

        public PaletteBack Back { get; } = new PaletteBack();
        public PaletteBorder Border { get; } = new PaletteBorder();
        public PaletteContent Content { get; }
    }

    public class PaletteBack
    {
        public virtual Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public PaletteRectangleAlign ColorAlign { get; set; }
        public float ColorAngle { get; set; }
        public PaletteColorStyle ColorStyle { get; set; }
        public InheritBool Draw { get; set; }
        public PaletteGraphicsHint GraphicsHint { get; set; }
        public PaletteRectangleAlign ImageAlign { get; set; }
        public PaletteImageStyle ImageStyle { get; set; }
    }

    public class PaletteBorder : PaletteBack
    {
        public PaletteDrawBorders DrawBorders { get; set; }
        public int Rounding { get; set; }
        public int Width { get; set; }
    }

    public class PaletteContent
    {
        internal PaletteContent(Control owner = null)
        {
            ShortText = new PaletteText(owner);
        }

        public int AdjacentGap { get; set; }
        public InheritBool Draw { get; set; }
        public InheritBool DrawFocus { get; set; }
        public Padding Padding { get; set; }
        public PaletteContentImage Image { get; } = new PaletteContentImage();
        public PaletteText LongText { get; } = new PaletteText(null);
        /// <summary>On a control, Font and Color1 go to the control's Font and ForeColor.</summary>
        public PaletteText ShortText { get; }
    }

    public class PaletteContentImage
    {
        public PaletteImageEffect Effect { get; set; }
        public PaletteRelativeAlign ImageH { get; set; }
        public PaletteRelativeAlign ImageV { get; set; }
    }

    /// <summary>Text style: the colour and image values of a background plus the text's own.</summary>
    public class PaletteText : PaletteBack
    {
        private readonly Control owner;
        private Font font;

        internal PaletteText(Control owner)
        {
            this.owner = owner;
        }

        public override Color Color1
        {
            get => base.Color1;
            set
            {
                base.Color1 = value;
                if (owner != null)
                {
                    owner.ForeColor = value;
                }
            }
        }

        public Font Font
        {
            get => font;
            set
            {
                font = value;
                // A null font leaves the control's font as it is; in the toolkit a null font means
                // the value is inherited.
                if (owner != null && value != null)
                {
                    owner.Font = value;
                }
            }
        }

        public PaletteTextHint Hint { get; set; }
        public InheritBool MultiLine { get; set; }
        public PaletteRelativeAlign MultiLineH { get; set; }
        public PaletteTextHotkeyPrefix Prefix { get; set; }
        public PaletteRelativeAlign TextH { get; set; }
        public PaletteRelativeAlign TextV { get; set; }
        public PaletteTextTrim Trim { get; set; }
    }

    public class PaletteToolMenuStatus
    {
        public PaletteToolMenuColors Button { get; } = new PaletteToolMenuColors();
        public PaletteToolMenuColors MenuStrip { get; } = new PaletteToolMenuColors();
        public PaletteToolMenuColors Separator { get; } = new PaletteToolMenuColors();
        public PaletteToolMenuColors StatusStrip { get; } = new PaletteToolMenuColors();
        public PaletteToolMenuColors ToolStrip { get; } = new PaletteToolMenuColors();
        public InheritBool UseRoundedEdges { get; set; }
    }

    /// <summary>The colours of the tool, menu and status strips (one type for all their groups).</summary>
    public class PaletteToolMenuColors
    {
        public Color ButtonCheckedGradientBegin { get; set; }
        public Color ButtonCheckedGradientEnd { get; set; }
        public Color ButtonCheckedGradientMiddle { get; set; }
        public Color ButtonCheckedHighlight { get; set; }
        public Color ButtonCheckedHighlightBorder { get; set; }
        public Color ButtonPressedBorder { get; set; }
        public Color ButtonPressedGradientBegin { get; set; }
        public Color ButtonPressedGradientEnd { get; set; }
        public Color ButtonPressedGradientMiddle { get; set; }
        public Color ButtonPressedHighlight { get; set; }
        public Color ButtonPressedHighlightBorder { get; set; }
        public Color ButtonSelectedBorder { get; set; }
        public Color ButtonSelectedGradientBegin { get; set; }
        public Color ButtonSelectedGradientEnd { get; set; }
        public Color ButtonSelectedGradientMiddle { get; set; }
        public Color ButtonSelectedHighlight { get; set; }
        public Color ButtonSelectedHighlightBorder { get; set; }
        public Color CheckBackground { get; set; }
        public Color CheckPressedBackground { get; set; }
        public Color CheckSelectedBackground { get; set; }
        public Color MenuStripGradientBegin { get; set; }
        public Color MenuStripGradientEnd { get; set; }
        public Color SeparatorDark { get; set; }
        public Color SeparatorLight { get; set; }
        public Color StatusStripGradientBegin { get; set; }
        public Color StatusStripGradientEnd { get; set; }
        public Color ToolStripGradientBegin { get; set; }
        public Color ToolStripGradientEnd { get; set; }
        public Color ToolStripGradientMiddle { get; set; }
    }

    #endregion

    #region Enums

    /// <summary>
    /// Lacks the toolkit's Inherit member, so an unset value here is True, the first member, where
    /// the toolkit's default is Inherit.
    /// </summary>
    public enum InheritBool { True, False }
    public enum PaletteRelativeAlign { Near, Center, Far }
    public enum PaletteRectangleAlign { Local }
    public enum PaletteImageStyle { AlphaBlend, CenterOriginal, Centered, Inherit, Tile, TileFlipXY }
    public enum PaletteColorStyle { Dashed, GlassTrackingFull, Linear, LinearStepped, OneNote, Rounded, Solid, SolidRotatedDown, TwoColorHighlightReverse }
    [System.Flags]
    public enum PaletteDrawBorders { Top = 1, Bottom = 2, Left = 4, Right = 8, All = 15 }
    public enum PaletteTextTrim { EllipsisCharacter, EllipsisWord, Word }
    public enum PaletteTextHotkeyPrefix { None, Show }
    public enum PaletteTextHint { AntiAlias, ClearTypeGridFit, GlobalSetting, SingleBitPerPixelGridFit, SystemDefault }
    public enum PaletteGraphicsHint { Inherit, None }
    public enum PaletteImageEffect { Disabled, Light, LightLight, Normal }
    public enum PaletteModeManager { Custom, Office2007Black, Office2007Blue, Office2007Silver, ProfessionalOffice2003, ProfessionalSystem, SparkleBlue, SparkleOrange, SparklePurple }
    public enum TabBorderStyle { SlantEqualFar }
    public enum LabelStyle { TitlePanel, TitleControl }
    public enum SeparatorStyle { HighProfile }

    #endregion
}
