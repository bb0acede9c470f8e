// Stand-in for DevComponents DotNetBar's Validator.Highlighter: the designer only hands it its
// container control; no validation highlight is drawn.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Validator
{
    public class Highlighter : Component
    {
        public Control ContainerControl { get; set; }
    }
}
