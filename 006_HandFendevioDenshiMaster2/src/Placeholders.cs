// Placeholders for classes of other parts that the main window names, until their owners write them.
using System;

namespace Hand.Fendevio.Athena.DenshiMaster2
{
    // schema
    public static class MasterFileLibrary
    {
        public static string GetMasterFileVersion() { throw new NotImplementedException(); }
    }
}
