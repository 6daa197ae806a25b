using System.Windows.Forms;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>
    /// フォルダ選択ダイアログ。納付書伝送ファイル作成（FormMain.ToolClick.cs）が作りますが、表示はせず、
    /// フォルダは FolderBrowserDialog で選びます。
    /// </summary>
    public class DialogSelectFolder : Form
    {
    }
}
