using System.Collections.Generic;
using System.Data;

namespace Hand.Fendevio.Lambda
{
    public static partial class MenuUtility
    {
        /// <summary>Adds to formIds_ each form that oldMenu_ showed and the return's menu (MainMenu) no longer shows.</summary>
        public static void GetDeleteFormList(DataManager D, DataTable oldMenu_, List<string> formIds_)
        {
            foreach (DataRow row in oldMenu_.Select("VISIBLE = true"))
            {
                string id = (string)row["ID"];
                if (!IsFormSelected(D, id, (string)row["KUBUN"]) && !formIds_.Contains(id)) formIds_.Add(id);
            }
        }
    }
}
