/*
 * Recomputes the derived columns of each row in the HT00571 table. It sets flags C6, C10 and C18
 * from C7, C11 and C19, sets C16 from C15 at a 0.15 rate, and sets code C23 from the text in C17.
 * Each row is handled inside its own BeginEdit/EndEdit pair.
 */
using System;
using System.Data;
using Infragistics.Win;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    public class CalculateHT0057 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "HT0057"; }
        }

        /// <summary>
        /// 計算式を記述する.
        /// </summary>
        /// <param name="D">入力クラスの動的メンバ</param>
        /// <param name="eventArgs_">入力クラスからのイベントを表す値</param>

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {

                ///************ 金額を入力・再計算 ************

                //---------- 明細１ の 行数分ループ ----------
                for (int i = 0; i < D.T.Tables["HT00571"].Rows.Count; i++)
                {
                    DataRow dr = D.T.Tables["HT00571"].Rows[i];

                    dr.BeginEdit();

                    //****** 繰延資産明細 ******

                    //繰延資産　均等償却限度額 の自動計算
                    //新増設は不均等
                    dr["C6"] = (int)dr["C7"] != 0 ? 4 : 0;
                    //その他も不均等償却対象資産
                    dr["C10"] = (int)dr["C11"] != 0 ? 4 : 0;

                    //国外中古摘要_10%対象 の自動計算
                    dr["C18"] = (int)dr["C19"] != 0 ? 4 : 0;

                    //繰延資産　償却限度額 の自動計算
                    dr["C16"] = Utility.RoundDown((decimal)dr["C15"] * 0.15M, 0);

                    // The text must match exactly; anything else, including an empty cell, stores
                    // 0.
                    switch (dr["C17"].ToString())
                    {
                        case "償　却":
                            dr["C23"] = 1;
                            break;
                        case "準備金":
                            dr["C23"] = 2;
                            break;
                        default:
                            dr["C23"] = 0;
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
