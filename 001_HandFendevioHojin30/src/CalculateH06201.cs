/*
 * Copies or zeroes selected H06260 amounts into H06201 depending on flag K01000_T_2_1_7, then
 * multiplies them by a rounded ratio of H06200_T_1_2_1 to H06260_T_1_2_1. A second part fills
 * three parallel rows, T_2_1, T_2_2 and T_2_3. In each row a rounded quotient is multiplied by a
 * clipped minimum, and the three results are added into T_3_1_1. Two rounded percentages come
 * last. T_1_2_3 takes 30 percent of T_1_2_1 plus T_1_2_2, and T_1_3_10 takes 20 or 30 percent of
 * T_1_3_9. Later lines read fields set by earlier ones.
 */
namespace Hand.Fendevio.Hojin30 {
   using Lambda;

using System;

/// <summary>
/// Fills schedule H06201; the amounts taken from H06260 are zeroed while H06200_T_5_1_4 is non-zero.
/// </summary>
internal class CalculateH06201 : ICalculate {
  public string FormName {
   get {
    return "H06201";
   }
  }

  public void Calculate( DataManager D, System.EventArgs eventArgs_ ) {
   try {
    // For y equal to 0 and 1 this covers fields 1/2 and 5/6 in each of the three rows. The odd
    // field becomes 4 when its partner is non-zero, else 0.
    for(int y=0;y<=1;y++) {
     D[$"H06201_T_2_1_{1+4*y}"].I = ( D[$"H06201_T_2_1_{2+4*y}"].I!=0 ? 4 : 0 );
     D[$"H06201_T_2_2_{1+4*y}"].I = ( D[$"H06201_T_2_2_{2+4*y}"].I!=0 ? 4 : 0 );
     D[$"H06201_T_2_3_{1+4*y}"].I = ( D[$"H06201_T_2_3_{2+4*y}"].I!=0 ? 4 : 0 );
    }
    // T_1_1_3 needs three conditions to hold: flag K01000_T_2_1_7 is 0, H06260_T_1_4_8 is non-zero
    // and H06200_T_5_1_4 is 0.
    D["H06201_T_1_1_3"].C = ( D["K01000_T_2_1_7"].I==0 && D["H06260_T_1_4_8"].C !=0 && D["H06200_T_5_1_4"].I==0 ? 
     D["H06260_T_1_4_7"].C : 0 );
    D["H06201_T_1_1_4"].C = ( D["H06260_T_5_2_12"].C !=0 && D["H06200_T_5_1_4"].I==0 ? D["H06260_T_5_2_5"].C : 0 );
    if( D["H06260_T_5_2_12"].C !=0 && D["H06200_T_5_1_4"].I==0 ) {
     D["H06201_T_1_3_1"].C = D["H06260_T_5_2_21"].C;
     D["H06201_T_1_3_2"].C = D["H06260_T_5_2_23"].C;
    } else {
     D["H06201_T_1_3_1"].C = 0;
     D["H06201_T_1_3_2"].C = 0;
    }
    D["H06201_T_1_3_3"].C = ( D["K01000_T_2_1_7"].I==1 && D["H06200_T_5_1_4"].I==0 ? D["H06260_T_1_11_4"].C : 0 );
    D["H06201_T_1_3_4"].C = ( D["H06200_T_5_1_4"].I==0 ? D["H06260_T_5_2_22"].C : 0 );
    D["H06201_T_1_3_5"].C = ( D["H06200_T_5_1_4"].I==0 ? D["H06260_T_8_2_6"].C : 0 );
    D["H06201_T_1_3_6"].C = ( D["H06200_T_5_1_4"].I==0 ? D["H06260_T_8_2_8"].C : 0 );
    // T_1_3_7 is T_1_3_3 less three amounts, clipped at 0. T_1_3_8 then caps the sum of T_1_3_1,
    // T_1_3_2 and T_1_3_7 at T_1_1_4.
    D["H06201_T_1_3_7"].C = Utility.NegativeToZero( D["H06201_T_1_3_3"].C-D["H06201_T_1_3_4"].C-D["H06201_T_1_3_5"]
     .C-D["H06201_T_1_3_6"].C );
    D["H06201_T_1_3_8"].C = System.Math.Min( D["H06201_T_1_1_4"].C, D["H06201_T_1_3_1"].C+D["H06201_T_1_3_2"]
     .C+D["H06201_T_1_3_7"].C );
    // The two ratio inputs are kept only when T_1_1_3, T_1_1_4 and T_1_3_8 add up to a non-zero
    // sum.
    D["H06201_T_1_1_1"].C = ( D["H06201_T_1_1_3"].C+D["H06201_T_1_1_4"].C+D["H06201_T_1_3_8"].C !=0 ? D[
     "H06200_T_1_2_1"].C : 0 );
    D["H06201_T_1_1_2"].C = ( D["H06201_T_1_1_3"].C+D["H06201_T_1_1_4"].C+D["H06201_T_1_3_8"].C !=0 ? D[
     "H06260_T_1_2_1"].C : 0 );
    if( D["K01000_T_2_1_7"].I==0 ) {
     // The quotient goes through RoundDown before the multiplication. So 3,000 over 1,000 gives 3,
     // which multiplies T_1_1_3 plus T_1_1_4. A zero divisor yields 0 instead of dividing.
     D["H06201_T_1_2_1"].C = ( D["H06201_T_1_1_2"].C !=0 ? Utility.RoundDown( D["H06201_T_1_1_1"].C/D["H06201_T_1_1_2"]
      .C, 0 )*( D["H06201_T_1_1_3"].C+D["H06201_T_1_1_4"].C ) : 0 );
    } else {
     D["H06201_T_1_2_1"].C = 0;
    }
    // Each row's field 11 is field 9 over field 10, with a zero divisor guarded. Field 14 is the
    // smaller of fields 12 and 13, raised to 0 if negative.
    D["H06201_T_2_1_11"].C = ( D["H06201_T_2_1_10"].C !=0 ? Utility.RoundDown( D["H06201_T_2_1_9"].C/D["H06201_T_2_1_10"]
     .C, 0 ) : 0 );
    D["H06201_T_2_2_11"].C = ( D["H06201_T_2_2_10"].C !=0 ? Utility.RoundDown( D["H06201_T_2_2_9"].C/D["H06201_T_2_2_10"]
     .C, 0 ) : 0 );
    D["H06201_T_2_3_11"].C = ( D["H06201_T_2_3_10"].C !=0 ? Utility.RoundDown( D["H06201_T_2_3_9"].C/D["H06201_T_2_3_10"]
     .C, 0 ) : 0 );
    D["H06201_T_2_1_14"].C = Utility.NegativeToZero( Math.Min( D["H06201_T_2_1_12"].C, D["H06201_T_2_1_13"].C ) )
     ;
    D["H06201_T_2_2_14"].C = Utility.NegativeToZero( Math.Min( D["H06201_T_2_2_12"].C, D["H06201_T_2_2_13"].C ) )
     ;
    D["H06201_T_2_3_14"].C = Utility.NegativeToZero( Math.Min( D["H06201_T_2_3_12"].C, D["H06201_T_2_3_13"].C ) )
     ;
    // The row products in field 15 are kept only while H06260_T_6_2_11 is non-zero and
    // H06200_T_5_1_4 is 0.
    if( D["H06260_T_6_2_11"].C !=0 && D["H06200_T_5_1_4"].I==0 ) {
     D["H06201_T_2_1_15"].C = D["H06201_T_2_1_11"].C*D["H06201_T_2_1_14"].C;
     D["H06201_T_2_2_15"].C = D["H06201_T_2_2_11"].C*D["H06201_T_2_2_14"].C;
     D["H06201_T_2_3_15"].C = D["H06201_T_2_3_11"].C*D["H06201_T_2_3_14"].C;
    } else {
     D["H06201_T_2_1_15"].C = 0;
     D["H06201_T_2_2_15"].C = 0;
     D["H06201_T_2_3_15"].C = 0;
    }
    D["H06201_T_3_1_1"].C = D["H06201_T_2_1_15"].C+D["H06201_T_2_2_15"].C+D["H06201_T_2_3_15"].C;
    D["H06201_T_1_2_2"].C = ( D["K01000_T_2_1_7"].I==0 ? D["H06201_T_3_1_1"].C : 0 );
    // 30 percent of the two T_1_2 amounts; 1,000,000 gives 300,000.
    D["H06201_T_1_2_3"].C = Utility.RoundDown( ( D["H06201_T_1_2_1"].C+D["H06201_T_1_2_2"].C )*30/100, 0 );
    // Uses the same rounded ratio as T_1_2_1, applied to T_1_3_8 instead.
    D["H06201_T_1_3_9"].C = ( D["H06201_T_1_1_2"].C !=0 ? Utility.RoundDown( D["H06201_T_1_1_1"].C/D["H06201_T_1_1_2"].C
     , 0 )*D["H06201_T_1_3_8"].C : 0 );
    // The rate is 30 when H06260_T_4_1_11 is 1 and 20 for any other value, so 500,000 gives
    // 150,000 or 100,000.
    D["H06201_T_1_3_11"].C = ( D["H06260_T_4_1_11"].I==1 ? 30 : 20 );
    D["H06201_T_1_3_10"].C = Utility.RoundDown( D["H06201_T_1_3_9"].C*D["H06201_T_1_3_11"].C/100, 0 );
   } catch(System.Exception ex_) {
    throw ex_;
   }
  }
}}
