/*
 * Prorates the second-part amounts of H06290 the same way H06250 does, then compares the results.
 * Each of three outcomes is stored as 該当 or 非該当, plus a code: 1 for 該当 and 2 otherwise.
 */
namespace Hand.Fendevio.Hojin30 {
   using Lambda;
   public class CalculateH06290 : ICalculate {
  public string FormName {
   get {
    return "H06290";
   }
  }

  public void Calculate( DataManager D, System.EventArgs eventArgs_ ) {
   try {
    for(int y=0;y<=1;y++) {
     D[$"H06290_T_2_1_{1+4*y}"].I = ( D[$"H06290_T_2_1_{2+4*y}"].I!=0 ? 4 : 0 );
     D[$"H06290_T_2_1_{9+4*y}"].I = ( D[$"H06290_T_2_1_{10+4*y}"].I!=0 ? 4 : 0 );
    }
    D["H06290_T_2_5_1"].C = D["H06290_T_2_3_1"].C;
    D["H06290_T_2_5_2"].C = D["H06290_T_2_3_2"].C;
    D["H06290_T_2_4_1"].I = D["H06290_T_2_4_2"].I !=0 ? D["K01000_T_3_1_1"].I : 0;
    // 1,000,000 times 6 over 12 gives 500,000.
    D["H06290_T_2_5_3"].C = ( D["H06290_T_2_4_2"].I!=0 ? Utility.RoundDown( D["H06290_T_2_3_3"].C*D[
     "H06290_T_2_4_1"].I/D["H06290_T_2_4_2"].I, 0 ) : 0 );
    D["H06290_T_3_1_3"].C = D["H06290_T_3_1_1"].C+D["H06290_T_3_1_2"].C;
    D["H06290_T_1_1_1"].C = D["H06290_T_2_5_1"].C;
    D["H06290_T_1_1_2"].C = ( D["H06290_T_2_5_3"].C !=0 ? D["H06290_T_2_5_3"].C : D["H06290_T_2_5_2"].C );
    D["H06290_T_1_1_5"].C = ( D["H06290_T_1_1_4"].C !=0 ? D["H06290_T_3_1_3"].C : 0 );
    // T_1_1_6 is one tenth of T_3_1_3, but only while T_1_1_4 is non-zero; 2,000,000 gives
    // 200,000.
    D["H06290_T_1_1_6"].C = Utility.RoundDown( D["H06290_T_1_1_5"].C*( 0.1m ), 0 );
    // This is 該当 when T_1_1_1 exceeds T_1_1_2, and also when both are 0.
    D["H06290_T_1_1_3"].S = D["H06290_T_1_1_1"].C > D["H06290_T_1_1_2"].C || ( D["H06290_T_1_1_1"].C==0 && D[
     "H06290_T_1_1_2"].C==0 ) ? "該当" : "非該当";
    D["H06290_T_1_1_7"].S = D["H06290_T_1_1_4"].C > D["H06290_T_1_1_6"].C ? "該当" : "非該当";
    // This needs T_1_1_8 to be at most T_1_1_9 and the flag T_4_1_1 to be 0.
    D["H06290_T_1_1_10"].S = D["H06290_T_1_1_8"].C <= D["H06290_T_1_1_9"].C && D["H06290_T_4_1_1"].I==0 ? 
     "該当" : "非該当";
    // The codes are read from the three strings, so they must be set after them.
    D["H06290_T_1_1_11"].I = D["H06290_T_1_1_3"].S=="該当" ? 1 : 2;
    D["H06290_T_1_1_12"].I = D["H06290_T_1_1_7"].S=="該当" ? 1 : 2;
    D["H06290_T_1_1_13"].I = D["H06290_T_1_1_10"].S=="該当" ? 1 : 2;
   } catch(System.Exception ex_) {
    throw ex_;
   }
  }
}}
