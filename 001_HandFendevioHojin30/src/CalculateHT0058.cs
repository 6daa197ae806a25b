/*
 * Recomputes the HT00581 detail table row by row, then sets several single entries addressed by
 * name through D's indexer. For each row it writes flags C2 and C6, an amount C13 scaled by the
 * percentage in C12, and codes C15, C16 and C17 from the text in C1, C12 and C14. After the loop
 * it derives flags and codes among the HT0058_T_1_1_ entries, reading their .S or .I and writing
 * .I. The two phases share no values, so their order does not matter.
 */
using System;
using System.Data;
using Infragistics.Win;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin30
{
    public class CalculateHT0058 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "HT0058"; }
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
                for (int i = 0; i < D.T.Tables["HT00581"].Rows.Count; i++)
                {
                    DataRow dr = D.T.Tables["HT00581"].Rows[i];

                    dr.BeginEdit();

                    // The flag is 4 when the int source is nonzero and 0 otherwise; DBNull in C3
                    // or C7 makes the cast throw.
                    dr["C2"] = ((int)dr["C3"] != 0) ? 4 : 0;

                    dr["C6"] = ((int)dr["C7"] != 0) ? 4 : 0;
                    string ratePercent;
                    // C12 holds the percentage as text and feeds both the C13 amount and the C16
                    // code below.
                    ratePercent = dr["C12"].ToString();
                    // An empty C12 (DBNull also prints as empty) stores 0. Otherwise C11 is
                    // multiplied by the parsed integer and divided by 100, so 2000 at "15" gives
                    // 300 before Utility.RoundDown. Text that is not an integer makes
                    // Convert.ToInt32 throw.
                    dr["C13"] = (ratePercent != "") ? Utility.RoundDown ((decimal)dr["C11"] * System.Convert.ToInt32(ratePercent) / 100, 0) : 0;

                    switch(dr["C1"].ToString()){
                        case "建物" :dr["C15"] = 1;break;
                        case "建物付属設備" :dr["C15"] = 2;break;
                        case "構築物" :dr["C15"] = 3;break;
                        case "器具及び備品" :dr["C15"] = 4;break;
                        default :dr["C15"] = 0;break;
                    }

                    //取得価額月割額の区分

                    switch (dr["C12"].ToString())
                    {
                        // Only the strings 12 and 15 get codes 1 and 2; any other percentage still
                        // produces a C13 amount but code 0.
                        case "12":
                            dr["C16"] = 1;
                            break;
                        case "15":
                            dr["C16"] = 2;
                            break;
                        default:
                            dr["C16"] = 0;
                            break;
                    }

                    switch (dr["C14"].ToString())
                    {
                        case "償　却":
                            dr["C17"] = 1;
                            break;
                        case "準備金":
                            dr["C17"] = 2;
                            break;
                        default:
                            dr["C17"] = 0;
                            break;
                    }


                    dr.EndEdit();

                }

//繰延資産　均等償却限度額 の自動計算
//新増設は不均等
    D["HT0058_T_1_1_5"].I = (D["HT0058_T_1_1_6"].I !=0) ? 4 : 0;
//その他も不均等償却対象資産
    D["HT0058_T_1_1_9"].I = (D["HT0058_T_1_1_10"].I !=0) ? 4 : 0;

    // The single entries follow the same pattern: an exactly matched string picks code 1, 2 or 0
    // for the paired entry.
    switch (D["HT0058_T_1_1_2"].S)
    {
        case "新増設":
            D["HT0058_T_1_1_14"].I = 1;
            break;
        case "その他":
            D["HT0058_T_1_1_14"].I = 2;
            break;
        default:
            D["HT0058_T_1_1_14"].I = 0;
            break;
    }

    switch (D["HT0058_T_1_1_3"].S)
    {
        case "有":
            D["HT0058_T_1_1_15"].I = 1;
            break;
        case "無":
            D["HT0058_T_1_1_15"].I = 2;
            break;
        default:
            D["HT0058_T_1_1_15"].I = 0;
            break;
    }



    switch (D["HT0058_T_1_1_4"].S)
    {
        case "有":
            D["HT0058_T_1_1_16"].I = 1;
            break;
        case "無":
            D["HT0058_T_1_1_16"].I = 2;
            break;
        default:
            D["HT0058_T_1_1_16"].I = 0;
            break;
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
