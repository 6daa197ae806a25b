using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>ステータス変更: the list shows the 法人区分 as every list of this program does.</summary>
    public class FormStatusEdit : FormStatusEditBase
    {
        public FormStatusEdit()
        {
            this.userControlDataList1.HojinKubun.IsUse = true;
        }
    }
}
