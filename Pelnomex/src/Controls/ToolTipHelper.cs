using System.Windows.Forms;

namespace Pelnomex.Controls
{
	/// <summary>
	/// Shows the "illegal character removed" hint beside a text box.
	/// </summary>
	public static class ToolTipHelper
	{
		/// <summary>
		/// Shows the hint on the target at offset (x, y) for a few seconds; the tip is disposed with the owner.
		/// </summary>
		public static void SetToolTip(Form owner, Control target, int x, int y)
		{
			ToolTip tip = new ToolTip();
			owner.FormClosed += delegate { tip.Dispose(); };
			tip.Show(Properties.Resources.IllegalCharacter, target, x, y, 3000);
		}
	}
}
