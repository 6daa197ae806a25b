// Placeholders for classes of other parts that the main window names, until their owners write them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    // import
    public static partial class MenuUtility
    {
        public static void GetDeleteFormList(DataManager D, DataTable oldMenu_, List<string> deleteList_) { throw new NotImplementedException(); }
    }
}
