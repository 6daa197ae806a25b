// Placeholders for classes of other helpers that are not on main yet: only the members used here.
using System;
using System.Data;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Hojin30
{
    public class PrintHojin
    {
        public PrintHojin(DataSet dataSet_, MessageManager messageManager_) { throw new NotImplementedException(); }
        public void Preview(string id_) { throw new NotImplementedException(); }
    }
}
