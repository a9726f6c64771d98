using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Pelnomex
{
	public partial class MainForm : KryptonForm
	{
		private void InitializePaletteStandaloneToolStrip()
		{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));

		// 
		// kpalettePP
		// 
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedNormal.Content.ShortText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedNormal.Content.ShortText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedNormal.Content.ShortText.Prefix = ComponentFactory.Krypton.Toolkit.PaletteTextHotkeyPrefix.Show;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedNormal.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedNormal.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedNormal.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Back.Color1 = System.Drawing.Color.FromArgb(153, 204, 255);
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Back.Color2 = System.Drawing.Color.FromArgb(153, 204, 255);
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Back.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Back.ColorAngle = 90F;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Back.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Tile;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Border.Color1 = System.Drawing.SystemColors.Highlight;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Border.Color2 = System.Drawing.SystemColors.Highlight;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Border.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Border.ColorAngle = 90F;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Border.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Tile;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.AdjacentGap = 1;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.Image.Effect = ComponentFactory.Krypton.Toolkit.PaletteImageEffect.Normal;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.LongText.Color1 = System.Drawing.SystemColors.ControlText;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.LongText.Color2 = System.Drawing.SystemColors.ControlText;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.LongText.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.LongText.ColorAngle = 90F;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.LongText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.LongText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.AntiAlias;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.LongText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.LongText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.LongText.Prefix = ComponentFactory.Krypton.Toolkit.PaletteTextHotkeyPrefix.Show;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.LongText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.ShortText.Color1 = System.Drawing.SystemColors.ControlText;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.ShortText.Color2 = System.Drawing.SystemColors.ControlText;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.ShortText.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.ShortText.ColorAngle = 90F;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.ShortText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.AntiAlias;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.ShortText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.ShortText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.ShortText.Prefix = ComponentFactory.Krypton.Toolkit.PaletteTextHotkeyPrefix.Show;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedPressed.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Back.Color1 = System.Drawing.Color.FromArgb(153, 204, 255);
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Back.Color2 = System.Drawing.Color.FromArgb(153, 204, 255);
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Back.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Back.ColorAngle = 90F;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Back.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Tile;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Border.Color1 = System.Drawing.SystemColors.Highlight;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Border.Color2 = System.Drawing.SystemColors.Highlight;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Border.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Border.ColorAngle = 90F;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Border.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Tile;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.AdjacentGap = 1;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.Image.Effect = ComponentFactory.Krypton.Toolkit.PaletteImageEffect.Normal;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.LongText.Color1 = System.Drawing.SystemColors.ControlText;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.LongText.Color2 = System.Drawing.SystemColors.ControlText;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.LongText.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.LongText.ColorAngle = 90F;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.LongText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.LongText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.AntiAlias;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.LongText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.LongText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.LongText.Prefix = ComponentFactory.Krypton.Toolkit.PaletteTextHotkeyPrefix.Show;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.LongText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.ShortText.Color1 = System.Drawing.SystemColors.ControlText;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.ShortText.Color2 = System.Drawing.SystemColors.ControlText;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.ShortText.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.ShortText.ColorAngle = 90F;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.ShortText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.AntiAlias;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.ShortText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.ShortText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.ShortText.Prefix = ComponentFactory.Krypton.Toolkit.PaletteTextHotkeyPrefix.Show;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCheckedTracking.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateCommon.Border.Rounding = 4;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Back.Color1 = System.Drawing.SystemColors.Control;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Back.Color2 = System.Drawing.SystemColors.Control;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Back.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Back.ColorAngle = 90F;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Back.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Tile;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Border.Color1 = System.Drawing.Color.FromArgb(140, 140, 140);
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Border.Color2 = System.Drawing.Color.FromArgb(140, 140, 140);
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Border.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Border.ColorAngle = 90F;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Border.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Tile;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.AdjacentGap = 1;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.Image.Effect = ComponentFactory.Krypton.Toolkit.PaletteImageEffect.Disabled;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.LongText.Color1 = System.Drawing.SystemColors.ControlDark;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.LongText.Color2 = System.Drawing.SystemColors.ControlDark;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.LongText.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.LongText.ColorAngle = 90F;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.LongText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.LongText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.AntiAlias;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.LongText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.LongText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.LongText.Prefix = ComponentFactory.Krypton.Toolkit.PaletteTextHotkeyPrefix.Show;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.LongText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.ShortText.Color1 = System.Drawing.SystemColors.ControlDark;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.ShortText.Color2 = System.Drawing.SystemColors.ControlDark;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.ShortText.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.ShortText.ColorAngle = 90F;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.ShortText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.AntiAlias;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.ShortText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.ShortText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.ShortText.Prefix = ComponentFactory.Krypton.Toolkit.PaletteTextHotkeyPrefix.Show;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateDisabled.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Back.Color1 = System.Drawing.Color.White;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Back.Color2 = System.Drawing.Color.Silver;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Back.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Back.ColorAngle = 90F;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Back.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Tile;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Border.Color1 = System.Drawing.Color.FromArgb(128, 128, 128);
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Border.Color2 = System.Drawing.Color.FromArgb(128, 128, 128);
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Border.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Border.ColorAngle = 90F;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Border.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Tile;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Content.AdjacentGap = 1;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Content.Image.Effect = ComponentFactory.Krypton.Toolkit.PaletteImageEffect.Normal;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Content.LongText.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Content.LongText.ColorAngle = 90F;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Content.LongText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.AntiAlias;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Content.LongText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Content.LongText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Content.LongText.Prefix = ComponentFactory.Krypton.Toolkit.PaletteTextHotkeyPrefix.Show;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Content.LongText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Content.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Content.ShortText.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Content.ShortText.ColorAngle = 90F;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Content.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.AntiAlias;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Content.ShortText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Content.ShortText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Content.ShortText.Prefix = ComponentFactory.Krypton.Toolkit.PaletteTextHotkeyPrefix.Show;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateNormal.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Back.Color1 = System.Drawing.Color.FromArgb(153, 204, 255);
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(153, 204, 255);
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Back.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Back.ColorAngle = 0F;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Back.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Tile;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Border.Color1 = System.Drawing.SystemColors.Highlight;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Border.Color2 = System.Drawing.SystemColors.Highlight;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Border.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Border.ColorAngle = 90F;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Border.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Tile;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.AdjacentGap = 1;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.Image.Effect = ComponentFactory.Krypton.Toolkit.PaletteImageEffect.Normal;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.LongText.Color1 = System.Drawing.SystemColors.ControlText;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.LongText.Color2 = System.Drawing.SystemColors.ControlText;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.LongText.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.LongText.ColorAngle = 90F;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.LongText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.LongText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.AntiAlias;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.LongText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.LongText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.LongText.Prefix = ComponentFactory.Krypton.Toolkit.PaletteTextHotkeyPrefix.Show;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.LongText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.ShortText.Color1 = System.Drawing.SystemColors.ControlText;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.ShortText.Color2 = System.Drawing.SystemColors.ControlText;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.ShortText.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.ShortText.ColorAngle = 90F;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.ShortText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.AntiAlias;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.ShortText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.ShortText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.ShortText.Prefix = ComponentFactory.Krypton.Toolkit.PaletteTextHotkeyPrefix.Show;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StatePressed.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Back.Color1 = System.Drawing.Color.White;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(153, 204, 255);
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Back.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Back.ColorAngle = 90F;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Back.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Tile;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Border.Color1 = System.Drawing.Color.FromArgb(160, 160, 160);
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Border.Color2 = System.Drawing.Color.FromArgb(160, 160, 160);
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Border.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Border.ColorAngle = 90F;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Border.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Tile;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Content.AdjacentGap = 1;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Content.Image.Effect = ComponentFactory.Krypton.Toolkit.PaletteImageEffect.Normal;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Content.LongText.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Content.LongText.ColorAngle = 90F;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Content.LongText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Content.LongText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.AntiAlias;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Content.LongText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Content.LongText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Content.LongText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Content.LongText.Prefix = ComponentFactory.Krypton.Toolkit.PaletteTextHotkeyPrefix.Show;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Content.LongText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Content.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Content.ShortText.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Content.ShortText.ColorAngle = 90F;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Content.ShortText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounded;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Content.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.AntiAlias;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Content.ShortText.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Local;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Content.ShortText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Content.ShortText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Content.ShortText.Prefix = ComponentFactory.Krypton.Toolkit.PaletteTextHotkeyPrefix.Show;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
		this.kpalettePP.ButtonStyles.ButtonStandalone.StateTracking.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
		this.kpalettePP.Common.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(219, 226, 236);
		this.kpalettePP.Common.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(240, 240, 240);
		this.kpalettePP.InputControlStyles.InputControlCommon.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
		this.kpalettePP.InputControlStyles.InputControlCommon.StateCommon.Back.Color2 = System.Drawing.SystemColors.Control;
		this.kpalettePP.InputControlStyles.InputControlCommon.StateNormal.Back.Color1 = System.Drawing.SystemColors.Control;
		this.kpalettePP.InputControlStyles.InputControlStandalone.StateCommon.Back.Color1 = System.Drawing.Color.White;
		this.kpalettePP.ToolMenuStatus.Button.ButtonCheckedGradientBegin = System.Drawing.Color.FromArgb(160, 160, 160);
		this.kpalettePP.ToolMenuStatus.Button.ButtonCheckedGradientEnd = System.Drawing.Color.FromArgb(160, 160, 160);
		this.kpalettePP.ToolMenuStatus.Button.ButtonCheckedGradientMiddle = System.Drawing.Color.FromArgb(160, 160, 160);
		this.kpalettePP.ToolMenuStatus.Button.ButtonCheckedHighlight = System.Drawing.Color.FromArgb(160, 160, 160);
		this.kpalettePP.ToolMenuStatus.Button.ButtonCheckedHighlightBorder = System.Drawing.Color.FromArgb(160, 160, 160);
		this.kpalettePP.ToolMenuStatus.Button.ButtonPressedBorder = System.Drawing.Color.FromArgb(160, 160, 160);
		this.kpalettePP.ToolMenuStatus.Button.ButtonPressedGradientBegin = System.Drawing.Color.White;
		this.kpalettePP.ToolMenuStatus.Button.ButtonPressedGradientEnd = System.Drawing.Color.White;
		this.kpalettePP.ToolMenuStatus.Button.ButtonPressedGradientMiddle = System.Drawing.Color.Silver;
		this.kpalettePP.ToolMenuStatus.Button.ButtonPressedHighlight = System.Drawing.Color.FromArgb(160, 160, 160);
		this.kpalettePP.ToolMenuStatus.Button.ButtonPressedHighlightBorder = System.Drawing.Color.FromArgb(160, 160, 160);
		this.kpalettePP.ToolMenuStatus.Button.ButtonSelectedBorder = System.Drawing.Color.FromArgb(160, 160, 160);
		this.kpalettePP.ToolMenuStatus.Button.ButtonSelectedGradientBegin = System.Drawing.Color.White;
		this.kpalettePP.ToolMenuStatus.Button.ButtonSelectedGradientEnd = System.Drawing.Color.White;
		this.kpalettePP.ToolMenuStatus.Button.ButtonSelectedGradientMiddle = System.Drawing.Color.FromArgb(219, 226, 236);
		this.kpalettePP.ToolMenuStatus.Button.ButtonSelectedHighlight = System.Drawing.Color.Silver;
		this.kpalettePP.ToolMenuStatus.Button.ButtonSelectedHighlightBorder = System.Drawing.Color.FromArgb(160, 160, 160);
		this.kpalettePP.ToolMenuStatus.Button.CheckBackground = System.Drawing.Color.FromArgb(160, 160, 160);
		this.kpalettePP.ToolMenuStatus.Button.CheckPressedBackground = System.Drawing.Color.FromArgb(160, 160, 160);
		this.kpalettePP.ToolMenuStatus.Button.CheckSelectedBackground = System.Drawing.Color.FromArgb(160, 160, 160);
		this.kpalettePP.ToolMenuStatus.MenuStrip.MenuStripGradientBegin = System.Drawing.Color.FromArgb(240, 240, 240);
		this.kpalettePP.ToolMenuStatus.MenuStrip.MenuStripGradientEnd = System.Drawing.Color.FromArgb(240, 240, 240);
		this.kpalettePP.ToolMenuStatus.Separator.SeparatorDark = System.Drawing.Color.FromArgb(247, 247, 247);
		this.kpalettePP.ToolMenuStatus.Separator.SeparatorLight = System.Drawing.Color.FromArgb(193, 193, 193);
		this.kpalettePP.ToolMenuStatus.StatusStrip.StatusStripGradientBegin = System.Drawing.Color.FromArgb(240, 240, 240);
		this.kpalettePP.ToolMenuStatus.StatusStrip.StatusStripGradientEnd = System.Drawing.Color.FromArgb(240, 240, 240);
		this.kpalettePP.ToolMenuStatus.ToolStrip.ToolStripGradientBegin = System.Drawing.Color.FromArgb(240, 240, 240);
		this.kpalettePP.ToolMenuStatus.ToolStrip.ToolStripGradientEnd = System.Drawing.Color.FromArgb(240, 240, 240);
		this.kpalettePP.ToolMenuStatus.ToolStrip.ToolStripGradientMiddle = System.Drawing.Color.FromArgb(240, 240, 240);
		this.kpalettePP.ToolMenuStatus.UseRoundedEdges = ComponentFactory.Krypton.Toolkit.InheritBool.True;
		// 
		// kryptonPanel
		// 

		this.kryptonPanel.Controls.Add(this.lblFiles);
		this.kryptonPanel.Controls.Add(this.MainSplitter);
		this.kryptonPanel.Controls.Add(this.toolStrip1);
		this.kryptonPanel.Controls.Add(this.menuStrip1);
		this.kryptonPanel.Controls.Add(this.statusStrip1);
		resources.ApplyResources(this.kryptonPanel, "kryptonPanel");
		this.kryptonPanel.Name = "kryptonPanel";
		this.helpProvider1.SetShowHelp(this.kryptonPanel, ((bool)(resources.GetObject("kryptonPanel.ShowHelp"))));
		// 
		// lblFiles
		// 
		resources.ApplyResources(this.lblFiles, "lblFiles");
		this.lblFiles.Name = "lblFiles";
		this.helpProvider1.SetShowHelp(this.lblFiles, ((bool)(resources.GetObject("lblFiles.ShowHelp"))));
		this.lblFiles.Values.ExtraText = resources.GetString("lblFiles.Values.ExtraText");
		this.lblFiles.Values.Text = resources.GetString("lblFiles.Values.Text");
		// 
		// toolStrip1
		// 
		this.toolStrip1.CanOverflow = false;
		resources.ApplyResources(this.toolStrip1, "toolStrip1");
		this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
		this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
		this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsAdd,
            this.tsSave,
            this.tsDelete,
            this.toolStripSeparator3,
            this.tsOpenExternally,
            this.toolStripSeparator7,
            this.tsMaintenance,
            this.toolStripSeparator5,
            this.tsAquire,
            this.tsPatientPhoto,
            this.toolStripSeparator8,
            this.tsEmail,
            this.tsPrint,
            this.toolStripSeparator4,
            this.tsBarcodeScanner,
            this.tsCloseAll,
            this.tsTopMost,
            this.tsThumb,
            this.tsDisclaimer});
		this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
		this.toolStrip1.Name = "toolStrip1";
		this.helpProvider1.SetShowHelp(this.toolStrip1, ((bool)(resources.GetObject("toolStrip1.ShowHelp"))));
		// 
		// tsAdd
		// 
		this.tsAdd.Image = global::Pelnomex.Properties.Resources.folder_add24;
		resources.ApplyResources(this.tsAdd, "tsAdd");
		this.tsAdd.Name = "tsAdd";
		this.tsAdd.Click += new System.EventHandler(this.Add_Click);
		// 
		// tsSave
		// 
		this.tsSave.Image = global::Pelnomex.Properties.Resources.folder_ok1;
		resources.ApplyResources(this.tsSave, "tsSave");
		this.tsSave.Name = "tsSave";
		this.tsSave.Click += new System.EventHandler(this.Save_Click);
		// 
		// tsDelete
		// 
		resources.ApplyResources(this.tsDelete, "tsDelete");
		this.tsDelete.Image = global::Pelnomex.Properties.Resources.folder_delete24;
		this.tsDelete.Name = "tsDelete";
		this.tsDelete.Click += new System.EventHandler(this.Delete_Click);
		// 
		// toolStripSeparator3
		// 
		this.toolStripSeparator3.Name = "toolStripSeparator3";
		resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
		// 
		// tsOpenExternally
		// 
		this.tsOpenExternally.Image = global::Pelnomex.Properties.Resources.door2;
		resources.ApplyResources(this.tsOpenExternally, "tsOpenExternally");
		this.tsOpenExternally.Name = "tsOpenExternally";
		this.tsOpenExternally.Click += new System.EventHandler(this.tsOpenExternally_Click);
		// 
		// toolStripSeparator7
		// 
		this.toolStripSeparator7.Name = "toolStripSeparator7";
		resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
		// 
		// tsMaintenance
		// 
		this.tsMaintenance.Image = global::Pelnomex.Properties.Resources.form_blue;
		resources.ApplyResources(this.tsMaintenance, "tsMaintenance");
		this.tsMaintenance.Name = "tsMaintenance";
		this.tsMaintenance.Click += new System.EventHandler(this.Maintenance_Click);
		// 
		// toolStripSeparator5
		// 
		this.toolStripSeparator5.Name = "toolStripSeparator5";
		resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
		// 
		// tsAquire
		// 
		this.tsAquire.Image = global::Pelnomex.Properties.Resources.scannercamera;
		resources.ApplyResources(this.tsAquire, "tsAquire");
		this.tsAquire.Name = "tsAquire";
		this.tsAquire.Click += new System.EventHandler(this.tsAquire_Click);
		// 
		// tsPatientPhoto
		// 
		this.tsPatientPhoto.Image = global::Pelnomex.Properties.Resources.camera1;
		}
	}
}
