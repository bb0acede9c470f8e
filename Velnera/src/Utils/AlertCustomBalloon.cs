using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Velnera.Utils
{
    /// <summary>
    /// The notice OtherUtils.ShowLoadAlert shows at the bottom right of the screen.
    /// </summary>
    public class AlertCustomBalloon : Balloon
    {
        public AlertCustomBalloon()
        {
            Size = new Size(260, 90);
            Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = "更多产品资料请访问 " + GlobalDefines.Dq123WebUrl });
        }
    }
}
