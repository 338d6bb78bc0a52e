using System.Drawing;
using System.Windows.Forms;

namespace Word必备工具箱
{
    internal static class IconHelper
    {
        internal static Icon GetFormIcon(ref Form form)
        {
            return SystemIcons.Application;
        }
    }
}
