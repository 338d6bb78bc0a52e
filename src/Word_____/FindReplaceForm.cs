using System.Windows.Forms;

namespace Word必备工具箱
{
    public partial class FindReplaceForm : Form
    {
    }
}
