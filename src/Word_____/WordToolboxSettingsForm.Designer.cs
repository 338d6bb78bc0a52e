namespace Word必备工具箱
{
    public partial class WordToolboxSettingsForm : System.Windows.Forms.Form
    {
    }
}
