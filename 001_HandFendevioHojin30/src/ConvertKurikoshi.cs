/*
 * Moves the current values of four XBRL tables into their previous-value columns, rebuilds the
 * numbered carry-forward lists of the H06340 and H06260 forms, and adjusts field attributes,
 * messages and stored values around a calculation run. NewDataProc shifts the table values.
 * PreExecute1 runs two private helpers, shows warnings, and then either prunes CJIGYO1 rows or
 * swaps the period date fields. PostExecute deletes fixed C06230 values for older file editions,
 * and OldExecute suspends fields and blanks text columns for the old edition. Every method reads
 * and writes the same DataManager through its string-keyed indexer, whose entries expose string
 * (S), numeric (I, C), setter (SS) and attribute (A) members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Hand.Fendevio.Lambda;


namespace Hand.Fendevio.Hojin30
{
    public partial class ConvertKurikoshi
    {
        /// <summary>
        /// Shifts each row's Value into PrevValue and UserValue into UserPrevValue, then empties
        /// both current columns, across XBRLBS, XBRLPL, XBRLSC and XBRLSE.
        /// </summary>
        public static void NewDataProc(DataManager D)
        {
            try {
                // Only the row count of XBRLBS is checked: when it is empty, none of the four
                // tables is touched, even if the others hold rows.
                if ( D.T.Tables["XBRLBS"].Rows.Count != 0 ) {
                    string[] aTables = {"XBRLBS","XBRLPL","XBRLSC","XBRLSE"};

                    foreach( string Table in aTables ) {
                        foreach( DataRow R in D.T.Tables[Table].Rows ) {
                            R.BeginEdit();
                            // The previous value must be copied before the current one is cleared
                            // on the next line, or it would be lost. ToString turns a DBNull cell
                            // into an empty string.
                            R["PrevValue"] = R["Value"].ToString();
                            R["Value"] = String.Empty;
                            R["UserPrevValue"] = R["UserValue"].ToString();
                            R["UserValue"] = String.Empty;
                            R.EndEdit();
                        }
                    }
                }
            } catch( Exception e ) {
                throw e;
            }
        }

        /// <summary>
        /// Runs the two carry-forward helpers first, so that they and the period-range check read
        /// the period date fields before the Genkagyo branch at the end overwrites them.
        /// </summary>
        public static void PreExecute1(DataManager D)
        {
            try {
                PreExecuteCalculateH06340(D);
                PreExecuteCalculateH06260(D);

                if ( D.IsOldEdition ) {            //旧別表
                    if ( D["H06260_T_6_2_4"].C != 0 ) {
                        D.ProgressDialog2.MessageShow(D.MessageManKobetu,"HOJIN089");
                    }
                } else {                            //改正用
                    if ( D["X_SHINKOKUKBNkubunCD"].I == 27 ) {     //税率変更
                        // In the new edition with code 27, the message appears only when the field
                        // was still SUSPEND and held a nonzero value. The attribute is then forced
                        // to OUTPUT whether or not the message was shown.
                        if ( D["H06260_T_6_2_4"].A == FieldAttribute.SUSPEND && D["H06260_T_6_2_4"].C != 0 ) {
                            D.ProgressDialog2.MessageShow(D.MessageManKobetu,"HOJIN089");
                        }
                        D["H06260_T_6_2_4"].A = FieldAttribute.OUTPUT;
                    }
                }

                // True when the period runs from before year 26 month 10 to on or after year 26
                // month 9 day 30. The end date is packed as month*31+day, so 9/30 gives 309 and
                // passes, 9/29 gives 308 and fails, and 10/1 gives 311 and passes.
                bool spansH26_10 = false;
                if ( D["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKbn.Syuusei
                    || D["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKbn.Syochi ) {
                    bool startsBeforeH26_10 = ( D["X_JIGYONENDOFROMyy"].I < 26
                                         || ( D["X_JIGYONENDOFROMyy"].I == 26 && D["X_JIGYONENDOFROMmm"].I < 10 ) );
                    bool endsAfterH26_9 = ( D["X_JIGYONENDOTOyy"].I > 26
                                         || ( D["X_JIGYONENDOTOyy"].I == 26 && ((D["X_JIGYONENDOTOmm"].I * 31) + D["X_JIGYONENDOTOdd"].I) >= ((9*31)+30)) );
                    spansH26_10 = (startsBeforeH26_10 && endsAfterH26_9 );
                } else if ( D["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKbn.Genkagyo ) {
                    bool startsBeforeH26_10 = ( D["K01000_T_1_1_27"].I < 26 || (D["K01000_T_1_1_27"].I == 26 && D["K01000_T_1_1_28"].I < 10));
                    bool endsAfterH26_9 = ( D["X_JIGYONENDOFROMyy"].I > 26 || (D["X_JIGYONENDOFROMyy"].I == 26 && !(D["X_JIGYONENDOFROMmm"].I < 10)) );
                    spansH26_10 = startsBeforeH26_10 && endsAfterH26_9;
                }
                if ( spansH26_10 ) {
                    // Detail display is switched on only for this one message and is then set back
                    // to false, not to whatever value it had before.
                    D.MessageManKobetu.IsDetailMessageDisp = true;
                    D.ProgressDialog2.MessageShow(D.MessageManKobetu,"HOJIN070");
                    D.MessageManKobetu.IsDetailMessageDisp = false;
                }

                if ( D["X_SHINKOKUKBNkubunCD"].I != (int)ShinkokuKbn.Genkagyo ) {
                    // Select returns an array that is separate from the Rows collection, so
                    // removing its rows one by one does not disturb the loop.
                    DataRow[] drs = D.T.Tables["CJIGYO1"].Select("C14 = 1");
                    int count = drs.Length;
                    if ( count > 0 ) {
                        for ( int i = 0; i < count; i++ ) {
                            D.T.Tables["CJIGYO1"].Rows.Remove(drs[i]);
                        }
                        // Runs only when at least one row was removed.
                        Utility.ResetVIEWIDX(D.T.Tables["CJIGYO1"],"VIEWIDX");
                    }
                } else {
                    // The current from/to dates are saved into K01000_T_2_1_1..6 before the
                    // X_JIGYONENDO fields are replaced from K01000_T_1_1_27..29 and 31..33.
                    // Reversing these two blocks would save the new dates instead of the old ones.
                    D["K01000_T_2_1_1"].SS = D["X_JIGYONENDOFROMyy"].S;
                    D["K01000_T_2_1_2"].SS = D["X_JIGYONENDOFROMmm"].S;
                    D["K01000_T_2_1_3"].SS = D["X_JIGYONENDOFROMdd"].S;

                    D["K01000_T_2_1_4"].SS = D["X_JIGYONENDOTOyy"].S;
                    D["K01000_T_2_1_5"].SS = D["X_JIGYONENDOTOmm"].S;
                    D["K01000_T_2_1_6"].SS = D["X_JIGYONENDOTOdd"].S;

                    D["X_JIGYONENDOFROMyy"].SS = D["K01000_T_1_1_27"].S;
                    D["X_JIGYONENDOFROMmm"].SS = D["K01000_T_1_1_28"].S;
                    D["X_JIGYONENDOFROMdd"].SS = D["K01000_T_1_1_29"].S;

                    D["X_JIGYONENDOTOyy"].SS = D["K01000_T_1_1_31"].S;
                    D["X_JIGYONENDOTOmm"].SS = D["K01000_T_1_1_32"].S;
                    D["X_JIGYONENDOTOdd"].SS = D["K01000_T_1_1_33"].S;
                }
            } catch( Exception e ) {
                throw e;
            }
        }

        /// <summary>
        /// Applies to the old edition, or to the new edition with Genkagyo. It compacts up to six
        /// loss rows into consecutive output slots, drops rows dated more than three years before
        /// the cutoff, and then appends the current period. Each output slot n uses T_2_6 keys
        /// 1+8n..8+8n, T_2_7_(1+n) and T_2_8_(2+2n), and T_2_5 records a row's 1-based slot number,
        /// or 0.
        /// </summary>
        private static void PreExecuteCalculateH06340(DataManager D)
        {
            if ( D.IsOldEdition || (!D.IsOldEdition && D["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKbn.Genkagyo) ) {
                D["H06340_T_3_1_1"].SS = ( D["H06310_T_5_1_1"].S == "選択" ? D["H06310_T_1_1_1"].S : D["H06320_T_1_1_1"].S );

                int ncheck = 0;
               
                try {
                    // The cutoff is K01000_T_2_1_1..3 read with the era 平成 and moved back three
                    // years. If that conversion throws, the outer catch skips the whole loop:
                    // ncheck stays 0 and no slots are cleared.
                    DateTime cutoffDate = Utility.WarekiToDateTime("平成",D["K01000_T_2_1_1"].S,D["K01000_T_2_1_2"].S,D["K01000_T_2_1_3"].S);
                    cutoffDate = cutoffDate.AddYears(-3);

                    for ( int i = 0; i < 6; i++ ) {
                        // Slot i is cleared on pass i, while copied rows go to slot ncheck, which
                        // is never greater than i. An earlier compacted entry is therefore never
                        // wiped by a later clear.
                        D["H06340_T_2_6_" + Convert.ToString(1+(8*i))].SS = "0";
                        D["H06340_T_2_6_" + Convert.ToString(2+(8*i))].SS = "0";
                        D["H06340_T_2_6_" + Convert.ToString(3+(8*i))].SS = "0";
                        D["H06340_T_2_6_" + Convert.ToString(4+(8*i))].SS = "0";
                        D["H06340_T_2_6_" + Convert.ToString(5+(8*i))].SS = "0";
                        D["H06340_T_2_6_" + Convert.ToString(6+(8*i))].SS = "0";
                        D["H06340_T_2_6_" + Convert.ToString(7+(8*i))].SS = "0";
                        D["H06340_T_2_6_" + Convert.ToString(8+(8*i))].SS = "0";
                        D["H06340_T_2_7_" + Convert.ToString(1+i)].SS = "0";
                        D["H06340_T_2_8_" + Convert.ToString(2+(2*i))].SS = "0";

                        if ( D["H06340_T_2_2_" + Convert.ToString(1+i)].C != 0 ) {
                            try {
                                // The row's own era is read as a number from field 1 of its
                                // eight-field block. A conversion failure skips the row and leaves
                                // its T_2_5 value as it was.
                                DateTime temp = Utility.WarekiToDateTime(D["H06340_T_2_1_" + Convert.ToString(1+(8*i))].I,D["H06340_T_2_1_" + Convert.ToString(2+(8*i))].S,D["H06340_T_2_1_" + Convert.ToString(3+(8*i))].S,D["H06340_T_2_1_" + Convert.ToString(4+(8*i))].S);

                                if ( DateTime.Compare(cutoffDate,temp) > 0 ) {
                                    D["H06340_T_2_5_" + Convert.ToString(1+i)].SS = "0";
                                } else {
                                    D["H06340_T_2_6_" + Convert.ToString(1+(8*ncheck))].SS = D["H06340_T_2_1_" + Convert.ToString(1+(8*i))].S;
                                    D["H06340_T_2_6_" + Convert.ToString(2+(8*ncheck))].SS = D["H06340_T_2_1_" + Convert.ToString(2+(8*i))].S;
                                    D["H06340_T_2_6_" + Convert.ToString(3+(8*ncheck))].SS = D["H06340_T_2_1_" + Convert.ToString(3+(8*i))].S;
                                    D["H06340_T_2_6_" + Convert.ToString(4+(8*ncheck))].SS = D["H06340_T_2_1_" + Convert.ToString(4+(8*i))].S;
                                    D["H06340_T_2_6_" + Convert.ToString(5+(8*ncheck))].SS = D["H06340_T_2_1_" + Convert.ToString(5+(8*i))].S;
                                    D["H06340_T_2_6_" + Convert.ToString(6+(8*ncheck))].SS = D["H06340_T_2_1_" + Convert.ToString(6+(8*i))].S;
                                    D["H06340_T_2_6_" + Convert.ToString(7+(8*ncheck))].SS = D["H06340_T_2_1_" + Convert.ToString(7+(8*i))].S;
                                    D["H06340_T_2_6_" + Convert.ToString(8+(8*ncheck))].SS = D["H06340_T_2_1_" + Convert.ToString(8+(8*i))].S;
                                    D["H06340_T_2_7_" + Convert.ToString(1+ncheck)].SS = D["H06340_T_2_2_" + Convert.ToString(1+i)].S;
                                    D["H06340_T_2_8_" + Convert.ToString(2+(2*ncheck))].SS = D["H06340_T_2_3_" + Convert.ToString(2+(2*i))].S;
                                    // Worked case: rows 0 and 2 are recent and row 1 has a zero
                                    // amount. Row 0 goes to slot 0 with number "1", row 1 gets
                                    // "0", and row 2 goes to slot 1 with number "2".
                                    D["H06340_T_2_5_" + Convert.ToString(1+i)].SS = (++ncheck).ToString();

                                    if ( ncheck > 6 )
                                        ncheck = 0;
                                }
                            } catch( Exception ) {
                                continue;
                            }
                        } else {
                            D["H06340_T_2_5_" + Convert.ToString(1+i)].SS = "0";
                        }
                    }
                } catch( Exception ) {}

                // The current period takes the next free slot ncheck. Only fields 2-4 and 6-8 of
                // that block are written here, taken from K01000_T_1_1 for Genkagyo and from
                // X_JIGYONENDO otherwise.
                if ( D["H06340_T_3_1_1"].C != 0 ) {
                    if ( D["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKbn.Genkagyo ) {
                        D["H06340_T_2_6_" + Convert.ToString(2+(8*ncheck))].SS = D["K01000_T_1_1_27"].S;
                        D["H06340_T_2_6_" + Convert.ToString(3+(8*ncheck))].SS = D["K01000_T_1_1_28"].S;
                        D["H06340_T_2_6_" + Convert.ToString(4+(8*ncheck))].SS = D["K01000_T_1_1_29"].S;
                        D["H06340_T_2_6_" + Convert.ToString(6+(8*ncheck))].SS = D["K01000_T_1_1_31"].S;
                        D["H06340_T_2_6_" + Convert.ToString(7+(8*ncheck))].SS = D["K01000_T_1_1_32"].S;
                        D["H06340_T_2_6_" + Convert.ToString(8+(8*ncheck))].SS = D["K01000_T_1_1_33"].S;
                    } else {
                        D["H06340_T_2_6_" + Convert.ToString(2+(8*ncheck))].SS = D["X_JIGYONENDOFROMyy"].S;
                        D["H06340_T_2_6_" + Convert.ToString(3+(8*ncheck))].SS = D["X_JIGYONENDOFROMmm"].S;
                        D["H06340_T_2_6_" + Convert.ToString(4+(8*ncheck))].SS = D["X_JIGYONENDOFROMdd"].S;
                        D["H06340_T_2_6_" + Convert.ToString(6+(8*ncheck))].SS = D["X_JIGYONENDOTOyy"].S;
                        D["H06340_T_2_6_" + Convert.ToString(7+(8*ncheck))].SS = D["X_JIGYONENDOTOmm"].S;
                        D["H06340_T_2_6_" + Convert.ToString(8+(8*ncheck))].SS = D["X_JIGYONENDOTOdd"].S;
                    }
                    D["H06340_T_2_7_" + Convert.ToString(1+ncheck)].SS = D["H06340_T_3_1_1"].S;
                    D["H06340_T_2_8_" + Convert.ToString(2+(2*ncheck))].SS = D["K01000_T_3_1_1"].S;
                }

                // Continuing the worked case, the current period fills slot 2 and T_2_5_7 becomes
                // "3". It stays "0" when T_3_1_1 is zero.
                D["H06340_T_2_5_7"].SS = ( D["H06340_T_3_1_1"].C != 0 ? Convert.ToString(++ncheck) : "0" );

            }
        }

        /// <summary>
        /// Runs only for the new edition with Genkagyo. It numbers the three prior-period rows of
        /// H06260 that have nonzero amounts and copies their dates and values into consecutive
        /// eight-field blocks of T_6_6, plus T_6_7 and T_6_8. The current period, taken from
        /// T_6_2_4 and T_6_3_4, then fills the next block.
        /// </summary>
        private static void PreExecuteCalculateH06260(DataManager D)
        {
            if ( !D.IsOldEdition && D["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKbn.Genkagyo ) {      //現行新規
                /* 欠損金の繰越控除 */
                D["H06260_T_9_1_1"].SS = D["H06260_T_6_2_4"].S;
                D["H06260_T_9_2_1"].SS = D["H06260_T_6_3_4"].S;

                // Numbering starts at 1. After three numbered rows the counter reaches 4 and is
                // reset to 0, so T_6_5_4 then becomes "0".
                int ncheck = 1;
                for ( int i = 0; i <= 2; i++ ) {
                    if ( D[string.Format("H06260_T_6_2_{0}",1+i)].C != 0 ) {
                        D[string.Format("H06260_T_6_5_{0}",1+i)].SS = (ncheck++).ToString();

                        if ( ncheck > 3 )
                            ncheck = 0;

                    } else {
                        D[string.Format("H06260_T_6_5_{0}",1+i)].SS = "0";
                    }
                }
                // With rows 1 and 3 nonzero and row 2 zero, the numbers are "1", "0" and "2", and
                // the current period gets "3" as long as T_9_1_1 is nonzero.
                D["H06260_T_6_5_4"].SS = ( D["H06260_T_9_1_1"].C != 0 ? ncheck.ToString() : "0" );

                //繰越控除（当）初期化
                for ( int i = 0; i < 6; i++ ) {
                    // 2+j+4i covers keys 2-4, 6-8, … 22-24, which are exactly the date fields of
                    // blocks 0-2 written below: block n uses 2+8n..4+8n and 6+8n..8+8n.
                    for ( int j = 0; j < 3; j++ ) {
                        D[string.Format("H06260_T_6_6_{0}",2+j+(4*i))].SS = "0";
                    }
                }
                //繰越控除（当）初期化
                for ( int i = 0; i < 3; i++ ) {
                    D[string.Format("H06260_T_6_7_{0}",1+i)].SS = "0";                  
                    D[string.Format("H06260_T_6_8_{0}",1+i)].SS = "0";
                }
                //期中から再計算する
                for ( int i = 0; i <= 2; i++ ) {
                    if ( D[string.Format("H06260_T_6_5_{0}",1+i)].I != 0 ) {
                        // The stored 1-based number becomes a 0-based block index. The source
                        // dates sit at T_6_1 keys 10-12 and 14-16, shifted by 8 for each row.
                        int nline = D[string.Format("H06260_T_6_5_{0}",1+i)].I - 1;
                        D[string.Format("H06260_T_6_6_{0}",2+(8*nline))].SS = D[string.Format("H06260_T_6_1_{0}",10+(8*i))].S;
                        D[string.Format("H06260_T_6_6_{0}",3+(8*nline))].SS = D[string.Format("H06260_T_6_1_{0}",11+(8*i))].S;
                        D[string.Format("H06260_T_6_6_{0}",4+(8*nline))].SS = D[string.Format("H06260_T_6_1_{0}",12+(8*i))].S;
                        D[string.Format("H06260_T_6_6_{0}",6+(8*nline))].SS = D[string.Format("H06260_T_6_1_{0}",14+(8*i))].S;
                        D[string.Format("H06260_T_6_6_{0}",7+(8*nline))].SS = D[string.Format("H06260_T_6_1_{0}",15+(8*i))].S;
                        D[string.Format("H06260_T_6_6_{0}",8+(8*nline))].SS = D[string.Format("H06260_T_6_1_{0}",16+(8*i))].S;

                        D[string.Format("H06260_T_6_7_{0}",1+nline)].SS = D[string.Format("H06260_T_6_2_{0}",1+i)].S;
                        D[string.Format("H06260_T_6_8_{0}",1+nline)].SS = D[string.Format("H06260_T_6_3_{0}",1+i)].S;
                    }
                }

                //当期から再計算する
                if ( D["H06260_T_6_5_4"].I != 0 ) {
                    // In the worked case nline is 2, so the current period dates go to keys 18-20
                    // and 22-24 and its amounts to T_6_7_3 and T_6_8_3.
                    int nline = D["H06260_T_6_5_4"].I - 1;

                    D[string.Format("H06260_T_6_6_{0}",2+(8*nline))].SS = D["X_JIGYONENDOFROMyy"].S;
                    D[string.Format("H06260_T_6_6_{0}",3+(8*nline))].SS = D["X_JIGYONENDOFROMmm"].S;
                    D[string.Format("H06260_T_6_6_{0}",4+(8*nline))].SS = D["X_JIGYONENDOFROMdd"].S;
                    D[string.Format("H06260_T_6_6_{0}",6+(8*nline))].SS = D["X_JIGYONENDOTOyy"].S;
                    D[string.Format("H06260_T_6_6_{0}",7+(8*nline))].SS = D["X_JIGYONENDOTOmm"].S;
                    D[string.Format("H06260_T_6_6_{0}",8+(8*nline))].SS = D["X_JIGYONENDOTOdd"].S;

                    D[string.Format("H06260_T_6_7_{0}",1+nline)].SS = D["H06260_T_9_1_1"].S;
                    D[string.Format("H06260_T_6_8_{0}",1+nline)].SS = D["H06260_T_9_2_1"].S;
                }   
            }  
        }
        public static void PostExecute(DataManager D)
        {
            try {
                // A FileVersion that is not numeric throws here, and the exception is rethrown by
                // the catch.
                double fileVersion = Convert.ToDouble(D.FileVersion);
                // && binds tighter than ||, so edition 2017 qualifies for any version, while
                // edition 2018 qualifies only at version 1 or lower.
                if ( D.FileEdition == "2017" || D.FileEdition == "2018" && fileVersion <= 1 ) {
                    D.DeleteValue("C06230_T_1_1_74");
                    D.DeleteValue("C06230_T_1_1_75");
                    D.DeleteValue("C06230_T_1_1_76");
                    D.DeleteValue("C06230_T_1_1_78");
                    D.DeleteValue("C06230_T_1_1_79");
                    D.DeleteValue("C06230_T_1_1_80");
                    D.DeleteValue("C06230_T_1_2_10");
                    D.DeleteValue("C06230_T_1_4_10");
                }
            
            } catch( Exception e ) {
                throw e;
            }    
        }

        /// <summary>
        /// Prepares data for the old edition: it marks a fixed set of fields SUSPEND or OUTPUT,
        /// deletes two stored values, blanks text columns in several tables and replaces one fixed
        /// bank-name string.
        /// </summary>
        public static void OldExecute(DataManager D)
        {
            try {
                D["KZDAIR_T_2_1_13"].A = FieldAttribute.SUSPEND;

                D["H06020_T_2_2_2"].A = FieldAttribute.SUSPEND;

                D["H06260_T_1_2_7"].A = FieldAttribute.SUSPEND;
                D["H06260_T_1_2_8"].A = FieldAttribute.SUSPEND;
                D["H06260_T_2_5_1"].A = FieldAttribute.SUSPEND;
                D["H06260_T_2_5_2"].A = FieldAttribute.SUSPEND;

                D["H07010_T_1_2_19"].A = FieldAttribute.SUSPEND;

                D["H07010_T_3_1_1"].A = FieldAttribute.SUSPEND;
                D["H07010_T_3_1_2"].A = FieldAttribute.SUSPEND;
                D["H07010_T_3_1_3"].A = FieldAttribute.SUSPEND;
                D["H07010_T_3_1_12"].A = FieldAttribute.SUSPEND;
                D["H07010_T_3_1_5"].A = FieldAttribute.SUSPEND;

                D["H07010_T_3_2_1"].A = FieldAttribute.SUSPEND;
                D["H07010_T_3_2_2"].A = FieldAttribute.SUSPEND;
                D["H07010_T_3_2_11"].A = FieldAttribute.SUSPEND;
                D["H07010_T_3_2_4"].A = FieldAttribute.SUSPEND;

                D["H07010_T_3_3_2"].A = FieldAttribute.SUSPEND;
                D["H07010_T_3_3_3"].A = FieldAttribute.SUSPEND;
                D["H07010_T_3_3_4"].A = FieldAttribute.SUSPEND;

                D["H07020_T_4_2_10"].A = FieldAttribute.SUSPEND;
                foreach ( DataRow dr in D.T.Tables["H150001"].Rows ) {
                    dr.BeginEdit();
                    // The A_C5 column of every H150001 row receives the SUSPEND attribute value
                    // directly.
                    dr["A_C5"] = FieldAttribute.SUSPEND;
                    dr.EndEdit();
                }
                D["H15000_T_1_1_3"].A = FieldAttribute.OUTPUT;

                D["KZDAIR_T_5_2_1"].SS = "1";
                D["H03010_T_1_2_9"].A = FieldAttribute.OUTPUT;

                // This field is set to OUTPUT and its stored value is then deleted below, as is
                // the value of the suspended H07010_T_1_2_19.
                D["H06260_T_6_2_4"].A = FieldAttribute.OUTPUT;

                D["C06100_T_3_2_10"].A = FieldAttribute.SUSPEND;

                D.DeleteValue("H06260_T_6_2_4");
                D.DeleteValue("H07010_T_1_2_19");

                /* 摘要の修正 */
                DataRow[] aDrs = D.T.Tables["HTEKIY1"].Select("","VIEWIDX");

                // The empty filter selects every HTEKIY1 row, sorted by VIEWIDX. Only the first 36
                // in that order are blanked, or all of them if there are fewer.
                for (int i = 0; i < Math.Min(aDrs.Length, 36); i++) {
                    aDrs[i].BeginEdit();
                    aDrs[i]["C1"] = "";
                    aDrs[i]["C2"] = "";
                    aDrs[i]["C3"] = "";
                    aDrs[i]["C4"] = "";
                    aDrs[i]["C5"] = "";
                    aDrs[i]["C6"] = "";
                    aDrs[i]["C9"] = "";
                    aDrs[i].EndEdit();
                }

                foreach (DataRow dr in D.T.Tables["HT00401"].Rows)
                {
                    dr.BeginEdit();
                    dr["C1"] = "";
                    dr["C24"] = "";
                    dr.EndEdit();
                }

                foreach (DataRow dr in D.T.Tables["HT00541"].Rows)
                {
                    dr.BeginEdit();
                    dr["C1"] = "";
                    dr.EndEdit();
                }

                foreach (DataRow dr in D.T.Tables["HT00321"].Rows)
                {
                    dr.BeginEdit();
                    dr["C1"] = "";
                    dr["C2"] = "";
                    dr.EndEdit();
                }

                foreach (DataRow dr in D.T.Tables["HT00331"].Rows)
                {
                    dr.BeginEdit();
                    dr["C1"] = "";
                    dr["C44"] = "";
                    dr["C45"] = "";
                    dr.EndEdit();
                }

                // An exact match on one stored bank name is rewritten to a fixed replacement
                // string. Any other value is left unchanged.
                if(D["NKYOTU_T_1_1_8"].S == "三菱東京ＵＦＪ銀行(旧ＵＦＪ銀行)")
                {
                    D["NKYOTU_T_1_1_8"].SS = "三菱ＵＦＪ銀行";
                }
            } catch( Exception e ) {
                throw e;
            }
        }  
    }
}
