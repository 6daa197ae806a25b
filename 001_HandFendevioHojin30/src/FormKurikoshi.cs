using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    /// <summary>データ繰越: the return to carry forward is chosen from the list (実行).</summary>
    public class FormKurikoshi : FormOpenBase
    {
        public FormKurikoshi()
        {
            this.userControlDataList1.Check.IsUse = false;
            this.userControlDataList1.IsUseButtonPanel = false;
            this.userControlDataList1.HojinKubun.IsUse = true;
            this.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "実行";
        }
    }

    /// <summary>修正申告データ作成: the return to amend is chosen from the list.</summary>
    public class FormSyusei : FormKurikoshi
    {
    }

    /// <summary>予定申告データ作成: the return whose provisional return is made is chosen from the list.</summary>
    public class FormYotei : FormKurikoshi
    {
    }
}
