/*
 * Sums column C7 over every row of table H061701 into H06170_T_2_1_1, then derives the other
 * H06170 fields from that total, from a base amount on H01010 or H01020, and from amounts held
 * under H06090, H06260, H06310 and other keys of the shared DataManager. Three K01000 flags pick
 * the base source, and the flag H06170_T_1_1_1 picks which of two subtracted sums applies. Each
 * derived field is written before later lines read it, so the order of assignments must be kept.
 * The final amount lands in H06170_T_1_2_10.
 */
namespace Hand.Fendevio.Hojin30 {
   using Lambda;
   using System.Data;

public class CalculateH06170 : ICalculate {
  public string FormName {
   get {
    return "H06170";
   }
  }

  public void Calculate( DataManager D, System.EventArgs eventArgs_ ) {
   try {
    const string 別表６１７０表１名 = "H061701";
     decimal temp1_ = 0m;
     // Each row gets C1 set to 4 when its C2 is non-zero, else 0. An empty table leaves the total
     // at 0.
     for(int x=0;x<D.T.Tables[別表６１７０表１名].Rows.Count;x++) {
      DataRow r = D.T.Tables[別表６１７０表１名].Rows[x];
      r.BeginEdit();
      r["C1"] = ( (int)r["C2"]!=0 ? 4 : 0 );
      temp1_ += (decimal)r["C7"];
      r.EndEdit();
     }
     D["H06170_T_2_1_1"].C = temp1_;
     D["H06170_T_1_2_1"].C = D["H06170_T_2_1_1"].C;
     // This is 20 percent of the total, passed to RoundDown with 0 places; a total of 1,000,000
     // gives 200,000.
     D["H06170_T_1_2_2"].C = Utility.RoundDown( ( D["H06170_T_1_2_1"].C*20/100 ), 0 );
     // With a zero total, T_1_2_6 and the T_1_3_2 and T_1_3_3 amounts are forced to 0 instead of
     // being copied.
     if( D["H06170_T_1_2_1"].C!=0 ) {
      // H01010 is read when K01000_T_1_1_19 is 0 or flag 42 or 43 is 1; otherwise H01020 is read.
      // The same test recurs below and must stay in step with this one.
      if( D["K01000_T_1_1_19"].I==0 || D["K01000_T_1_1_42"].I==1 || D["K01000_T_1_1_43"].I==1 ) {
       D["H06170_T_1_2_6"].C = D["H01010_T_1_1_2"].C;
      } else {
       D["H06170_T_1_2_6"].C = D["H01020_T_1_1_7"].C;
      }
     } else {
      D["H06170_T_1_2_6"].C = 0;
     }
     D["H06170_T_1_3_1"].C = D["H06170_T_1_2_6"].C;
     if( D["H06170_T_1_2_1"].C!=0 ) {
      if( D["K01000_T_1_1_19"].I==0 || D["K01000_T_1_1_42"].I==1 || D["K01000_T_1_1_43"].I==1 ) {
       D["H06170_T_1_3_2"].C = D["H01010_T_1_1_10"].C;
       D["H06170_T_1_3_3"].C = D["H01010_T_1_1_7"].C;
      } else {
       D["H06170_T_1_3_2"].C = D["H01020_T_1_1_13"].C;
       D["H06170_T_1_3_3"].C = D["H01020_T_1_1_12"].C;
      }
     } else {
      D["H06170_T_1_3_2"].C = 0;
      D["H06170_T_1_3_3"].C = 0;
     }
     // At most one of T_1_3_4 and T_1_3_5 is non-zero: the first needs flag T_1_1_1 to be 0, the
     // second needs it to be 1, and any other value zeroes both.
     if( D["H06170_T_1_2_1"].C!=0 && D["H06170_T_1_1_1"].I==0 ) {
      D["H06170_T_1_3_4"].C = D["H06090_T_1_1_16"].C+D["H06090_T_1_1_24"].C+D["H06090_T_1_1_18"].C+D["H06490_T_1_1_5"].C
       + D["H06490_T_1_1_10"].C;
     } else {
      D["H06170_T_1_3_4"].C = 0;
     }
     if( D["H06170_T_1_2_1"].C!=0 && D["H06170_T_1_1_1"].I==1 ) {
      D["H06170_T_1_3_5"].C = D["H06310_T_1_1_18"].C+D["H06510_T_1_2_3"].C+D["H06330_T_2_2_10"].C+D["H06090_T_1_1_16"].C
       + D["H06090_T_1_1_24"].C+D["H06090_T_1_1_18"].C+D["H06260_T_1_4_4"].C+D["H06260_T_5_2_10"].C+D["H06260_T_6_2_9"].C
       + D["H06490_T_1_1_5"].C+D["H06490_T_1_1_10"].C+D["H06200_T_1_4_4"].C+D["H06500_T_1_1_10"].C;
     } else {
      D["H06170_T_1_3_5"].C = 0;
     }
     D["H06170_T_1_3_6"].C = D["H06170_T_1_3_1"].C+D["H06170_T_1_3_3"].C+D["H06170_T_1_3_2"].C-D["H06170_T_1_3_4"].C
      - D["H06170_T_1_3_5"].C;
     // T_1_3_8 is T_1_3_6 less T_1_3_7, but never less than T_1_3_3 plus T_1_3_2: 500 less 100
     // against 300 gives 400, while 250 less 100 gives 300.
     if( ( D["H06170_T_1_3_6"].C-D["H06170_T_1_3_7"].C )>=( D["H06170_T_1_3_3"].C+D["H06170_T_1_3_2"].C ) ) {
      D["H06170_T_1_3_8"].C = Utility.NegativeToZero( D["H06170_T_1_3_6"].C-D["H06170_T_1_3_7"].C );
     } else {
      D["H06170_T_1_3_8"].C = D["H06170_T_1_3_3"].C+D["H06170_T_1_3_2"].C;
     }
     // The rate is 1.4 when the year field is above 29, or is 29 with month 4 or later; year 29
     // with month 3 still gets 2.58.
     if( D["X_JIGYONENDOFROMyy"].I>29 || ( D["X_JIGYONENDOFROMyy"].I==29 && D["X_JIGYONENDOFROMmm"].I>=4 ) ) {
      D["H06170_T_1_3_9"].C = 1.4m;
     } else {
      D["H06170_T_1_3_9"].C = 2.58m;
     }
     D["H06170_T_1_3_10"].C = Utility.RoundDown( D["H06170_T_1_3_8"].C*D["H06170_T_1_3_9"].C/100, 0 );
     // T_1_2_3 is the 20 percent amount less T_1_3_10, not below 0. It is then capped by 10
     // percent of the total and by 5 percent of T_1_2_6, and T_1_2_9 is subtracted last, again
     // clipped at 0.
     D["H06170_T_1_2_3"].C = Utility.NegativeToZero( D["H06170_T_1_2_2"].C-D["H06170_T_1_3_10"].C );
     D["H06170_T_1_2_4"].C = Utility.RoundDown( ( D["H06170_T_1_2_1"].C*10/100 ), 0 );
     D["H06170_T_1_2_5"].C = System.Math.Min( D["H06170_T_1_2_3"].C, D["H06170_T_1_2_4"].C );
     D["H06170_T_1_2_7"].C = Utility.RoundDown( ( D["H06170_T_1_2_6"].C*5/100 ), 0 );
     D["H06170_T_1_2_8"].C = System.Math.Min( D["H06170_T_1_2_5"].C, D["H06170_T_1_2_7"].C );
     D["H06170_T_1_2_10"].C = Utility.NegativeToZero( D["H06170_T_1_2_8"].C-D["H06170_T_1_2_9"].C );
   } catch(System.Exception ex_) {
    throw ex_;
   }
  }
}}
