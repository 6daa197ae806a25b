/*
 * Totals C13 less C14, stored per row in C15, over table H062501. It then prorates second-part
 * amounts to get a ratio, and that ratio picks a 5 or 3 percent amount of the total. The amount is
 * capped by 20 or 15 percent of an H01010 or H01020 value, and a K01000 flag can zero it.
 */
namespace Hand.Fendevio.Hojin30 {
   using Lambda;
   using System.Data;
   public class CalculateH06250 : ICalculate {
  public string FormName {
   get {
    return "H06250";
   }
  }

  public void Calculate( DataManager D, System.EventArgs eventArgs_ ) {
   try {
    // T_5_1_2 is 1 only when T_5_1_1 equals the literal shown, else 0.
    D["H06250_T_5_1_2"].I = ( D["H06250_T_5_1_1"].S=="可" ? 1 : 0 );
    decimal temp1_ = 0m;
    foreach(DataRow r in D.T.Tables["H062501"].Rows) {
     r.BeginEdit();
     r["C5"] = ( (int)r["C6"]!=0 ? 4 : 0 );
     r["C9"] = ( (int)r["C10"]!=0 ? 4 : 0 );
     r["C15"] = (decimal)r["C13"]-(decimal)r["C14"];
     temp1_ += (decimal)r["C15"];
     r.EndEdit();
    }
    for(int y=0;y<=1;y++) {
     D[$"H06250_T_2_1_{1+4*y}"].I = ( D[$"H06250_T_2_1_{2+4*y}"].I!=0 ? 4 : 0 );
     D[$"H06250_T_2_1_{9+4*y}"].I = ( D[$"H06250_T_2_1_{10+4*y}"].I!=0 ? 4 : 0 );
    }
    D["H06250_T_2_5_1"].C = D["H06250_T_2_3_1"].C;
    D["H06250_T_2_5_2"].C = D["H06250_T_2_3_2"].C;
    D["H06250_T_2_4_1"].I = ( D["H06250_T_2_4_2"].I!=0 ? D["K01000_T_3_1_1"].I : 0 );
    // When T_2_4_2 is non-zero, T_2_3_3 is scaled by T_2_4_1 over T_2_4_2, with T_2_4_1 taken from
    // K01000_T_3_1_1. Otherwise the scaled value is 0 and T_1_1_3 falls back to T_2_5_2.
    D["H06250_T_2_5_3"].C = ( D["H06250_T_2_4_2"].I!=0 ? Utility.RoundDown( D["H06250_T_2_3_3"].C*D[
     "H06250_T_2_4_1"].C/D["H06250_T_2_4_2"].C, 0 ) : 0 );
    D["H06250_T_1_1_1"].C = temp1_;
    D["H06250_T_1_1_2"].C = D["H06250_T_2_5_1"].C;
    D["H06250_T_1_1_3"].C = ( D["H06250_T_2_5_3"].C !=0 ? D["H06250_T_2_5_3"].C : D["H06250_T_2_5_2"].C );
    D["H06250_T_1_1_4"].C = Utility.NegativeToZero( D["H06250_T_1_1_2"].C-D["H06250_T_1_1_3"].C );
    // The ratio is passed to RoundDown with -4 as its digits argument. Both tests below compare it
    // with 0.03, so at most one of T_1_1_6 and T_1_1_7 is non-zero.
    D["H06250_T_1_1_5"].C = ( D["H06250_T_1_1_3"].C !=0 ? Utility.RoundDown( D["H06250_T_1_1_4"].C/D["H06250_T_1_1_3"]
     .C, -4 ) : 0 );
    D["H06250_T_1_1_6"].C = D["H06250_T_1_1_5"].C >= 0.03m ? Utility.RoundDown( D["H06250_T_1_1_1"].C*5/100, 0 ) : 0;
    D["H06250_T_1_1_7"].C = D["H06250_T_1_1_5"].C < 0.03m ? Utility.RoundDown( D["H06250_T_1_1_1"].C*3/100, 0 ) : 0;
    D["H06250_T_1_1_8"].C = D["H06250_T_1_1_6"].C+D["H06250_T_1_1_7"].C;
    // A zero total skips the lookup. Otherwise the same K01000 flags as in H06170 choose H01010 or
    // H01020.
    D["H06250_T_1_1_9"].C = D["H06250_T_1_1_1"].C !=0 ? D["K01000_T_1_1_19"].I==0 || D["K01000_T_1_1_42"].I==1 || D[
     "K01000_T_1_1_43"].I==1 ? D["H01010_T_1_1_2"].C : D["H01020_T_1_1_7"].C : 0;
    D["H06250_T_1_1_14"].I = ( D["H06250_T_1_1_5"].C >=0.03m ? 20 : 15 );
    D["H06250_T_1_1_10"].C = Utility.RoundDown( D["H06250_T_1_1_9"].C*D["H06250_T_1_1_14"].C/100, 0 );
    // The smaller amount is kept only while K01000_T_1_1_1 is 0. T_1_1_12 is then subtracted and
    // the result clipped at 0.
    D["H06250_T_1_1_11"].C = ( D["K01000_T_1_1_1"].I==0 ? System.Math.Min( D["H06250_T_1_1_8"].C, D[
     "H06250_T_1_1_10"].C ) : 0 );
    D["H06250_T_1_1_13"].C = Utility.NegativeToZero( D["H06250_T_1_1_11"].C-D["H06250_T_1_1_12"].C );
   } catch(System.Exception ex_) {
    throw ex_;
   }
  }
}}
