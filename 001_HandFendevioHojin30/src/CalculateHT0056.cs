/*
 * Recomputes the derived columns of every row in the HT00561 table reached through D. It sets
 * flags C5, C9 and C17 from C6, C10 and C18, sets C15 from C14, and sets codes C25, C26 and C27
 * from the text in C16, C22 and C23. Each row is handled inside its own BeginEdit/EndEdit pair,
 * and no row reads another, so row order does not matter.
 */
using System;
using System.Data;
using Infragistics.Win;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    public class CalculateHT0056 : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// Returns the form code; the table this class walks carries the same code followed by 1.
        /// </summary>
        public string FormName
        {
            get { return "HT0056"; }
        }

        /// <summary>
        /// 計算式を記述する.
        /// </summary>
        /// <param name="D">入力クラスの動的メンバ</param>
        /// <param name="eventArgs_">入力クラスからのイベントを表す値</param>

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try{

                ///************ 金額を入力・再計算 ************

                //---------- 明細１ の 行数分ループ ----------
                for (int i = 0; i < D.T.Tables["HT00561"].Rows.Count; i++)
                {
                    DataRow dr = D.T.Tables["HT00561"].Rows[i];

                    // BeginEdit holds the row's change events and constraint checks until EndEdit,
                    // so the writes below are applied as one edit.
                    dr.BeginEdit();

                    //****** 繰延資産明細 ******

                    //繰延資産　均等償却限度額 の自動計算
                    //新増設は不均等
                    dr["C5"] = (int)dr["C6"] != 0 ? 4 : 0;
                    //その他も不均等償却対象資産
                    dr["C9"] = (int)dr["C10"] != 0 ? 4 : 0;

                    //国外中古資産摘要のチェック
                    dr["C17"] = (int)dr["C18"] != 0 ? 4 : 0;

                    //繰延資産　償却限度額 の自動計算

                    dr["C15"] = Utility.RoundDown((decimal)dr["C14"] * 0.3M, 0);

                    switch (dr["C16"].ToString())
                    {
                        case "償　却":
                            dr["C25"] = 1;
                            break;
                        case "準備金":
                            dr["C25"] = 2;
                            break;
                        default:
                            dr["C25"] = 0;
                            break;
                    }



                    switch (dr["C22"].ToString())
                    {

                        case "新増設":
                            dr["C26"] = 1;
                            break;
                        case "その他":
                            dr["C26"] = 2;
                            break;
                        default:
                            dr["C26"] = 0;
                            break;
                    }

                    switch (dr["C23"].ToString())
                    {
                        case "該当":
                            dr["C27"] = 1;
                            break;
                        case "非該当":
                            dr["C27"] = 2;
                            break;
                        default:
                            dr["C27"] = 0;
                            break;
                    }



                    dr.EndEdit();

                }
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }


        #endregion
    }
}
