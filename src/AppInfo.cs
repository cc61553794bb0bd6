/*
 * Shows a fixed-size about box whose label reads the running assembly's name and, on a second
 * line, its version; OK or Enter closes it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace JobSample
{
    /// <summary>
    /// アプリ情報画面
    /// </summary>
    public partial class AppInfo : Form
    {
        public AppInfo()
        {
            InitializeComponent();
            //アセンブリからアプリ名とバージョンを取得
            AssemblyName asmName = Assembly.GetExecutingAssembly().GetName();
            lblAppInfo.Text = asmName.Name + Environment.NewLine + "バージョン " + asmName.Version;
        }
    }
}
