// Placeholders for classes of other parts that the main window names, until their owners write them.
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    public class DialogSelectFolder : Form { }
}
