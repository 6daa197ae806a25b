/*
 * Tests that drive the program's calculations through DataManager. NewReturn builds a fresh return
 * from a "key=value;…" string and writes each value through the indexer, so with InvokeEvent on
 * every write runs the calculations. AssertResults reads values back, comparing them as numbers or
 * as text. Keys that begin with T_ or D_ get the form's prefix, and Row and AddRow reach detail
 * tables by VIEWIDX. The other test classes import these helpers with using static, so their
 * inputs and results follow the same string format.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Hand.Fendevio.Hojin30;
using Hand.Fendevio.Lambda;
using Xunit;

// The tests share the program's settings (ConfigManager) and windows, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Hand.Fendevio.Tests
{
    public class CalculationTests
    {
        // The program's own assembly, loaded as when Hojin30 runs: the DataManager finds its calculations there.
        private static readonly Assembly Program = typeof(CalculateMain).Assembly;
        /// <summary>
        /// Inputs shared by several tests here and in DialogTests. K01000_T_2_1_7=1 is the flag
        /// that TheOldLawFlagSwitchesTheCreditAndTheStatementRow sets to 0, which turns H06530's
        /// 45000 credit to 0.
        /// </summary>
        internal const string NewLawWages = "K01000_T_2_1_7=1;K01000_T_3_1_1=12;H06530_T_1_1_1=10300000;H06530_T_2_2_1=10000000;H06530_T_2_3_2=12;"
            + "H06530_T_3_3_1=10300000;H06530_T_3_3_2=10000000;H01010_T_1_1_2=10000000";

        /// <summary>
        /// A new return given its inputs ("key=value;…", a key without form is the form's own;
        /// "MainMenu=ID KUBUN" shows a form in the menu); each write runs the calculations.
        /// </summary>
        internal static DataManager NewReturn(string form, string inputs, bool invokeEvent = true)
        {
            // With invokeEvent false, nothing is calculated while the inputs are written; those
            // tests then run CalculateMain.AllExecute or a ConvertMain step themselves.
            DataManager D = new DataManager { InvokeEvent = invokeEvent };
            // The writes and MainMenu rows below go into the data that NewData prepares, so it
            // must run first.
            D.NewData();
            // RemoveEmptyEntries lets joined strings such as NewLawWages + ";MainMenu=…" or a
            // trailing ';' pass. Only the part after the first '=' is used as the value.
            foreach (string[] input in inputs.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(i => i.Split('=')))
            {
                // "MainMenu=H06530 HOJIN" adds the row ("H06530", "HOJIN", "", true). The text
                // must hold exactly one space, or indexing [1] fails.
                if (input[0] == "MainMenu") D.T.Tables["MainMenu"].Rows.Add(input[1].Split(' ')[0], input[1].Split(' ')[1], "", true);
                else D[Key(form, input[0])].S = input[1];
            }
            return D;
        }

        internal static void AssertResults(DataManager D, string form, string results)
        {
            decimal number;
            // Unlike the inputs, results are split without dropping empty entries, so a trailing
            // ';' gives an entry with no '=' and result[1] throws.
            foreach (string[] result in results.Split(';').Select(r => r.Split('=')))
            {
                // Text that parses as a number is compared through C, so "0.1" checks the decimal
                // 0.1 and "00380" is checked as the number 380. Other text, such as "選択", is
                // compared through S.
                if (decimal.TryParse(result[1], NumberStyles.Any, CultureInfo.InvariantCulture, out number)) Assert.Equal(number, D[Key(form, result[0])].C);
                else Assert.Equal(result[1], D[Key(form, result[0])].S);
            }
        }

        private static string Key(string form, string key)
        {
            // With form "H06530", "T_1_1_1" becomes "H06530_T_1_1_1", while "K01000_T_3_1_1" or
            // "X_…" keys stay as given. With form "" a T_ key would become "_T_…", so tests that
            // pass "" give full keys.
            return key.StartsWith("T_") || key.StartsWith("D_") ? form + "_" + key : key;
        }

        internal static DataRow Row(DataManager D, string table, int viewIdx)
        {
            // The [0] throws when no row has that VIEWIDX.
            return D.T.Tables[table].Select("VIEWIDX = " + viewIdx)[0];
        }

        /// <summary>Adds a row ("C2=大阪府;C34=12000") to a detail table, numbered after the others.</summary>
        internal static DataRow AddRow(DataManager D, string table, string values)
        {
            DataRow row = D.T.Tables[table].NewRow();
            // Numbers the row one past the current count: a table holding rows 1 and 2 gives the
            // new row 3.
            row["VIEWIDX"] = D.T.Tables[table].Rows.Count + 1;
            // The values are given as text, and the DataRow converts each one to its column's type
            // as it is set.
            foreach (string[] value in values.Split(';').Select(v => v.Split('='))) row[value[0]] = value[1];
            D.T.Tables[table].Rows.Add(row);
            return row;
        }

        [Theory]
        [InlineData("C06560", "MainMenu=C06560 TIHOU;K01000_T_3_1_1=12;T_1_1_1=1100000;T_2_2_1=1000000;T_2_3_2=12;T_4_1_2=1100;T_4_1_5=1;T_4_2_2=1000;T_4_2_5=1", "T_2_4_1=1000000;T_1_1_3=100000;T_9_1_1=1;T_8_1_1=100000")]
        [InlineData("H06170", "D_1_C2=30;D_1_C7=1000000;H01010_T_1_1_2=10000000;X_JIGYONENDOFROMyy=30", "D_1_C1=4;T_2_1_1=1000000;T_1_3_10=140000;T_1_2_10=60000")]
        [InlineData("H06200", "K01000_T_3_1_1=6;T_2_2_1=10000000;T_2_3_2=12;T_1_2_1=5500000;T_4_1_2=1000000;T_4_1_5=100000;T_4_1_3=3", "T_2_3_1=6;T_2_4_1=5000000;T_1_2_4=0.1;T_1_2_6=300000")]
        [InlineData("H06201", "T_2_1_2=29;T_2_1_9=1000;T_2_1_10=3;T_2_1_12=50;T_2_1_13=40", "T_2_1_1=4;T_2_1_11=333;T_2_1_14=40")]
        [InlineData("H06250", "D_1_C6=1;D_1_C13=1000000;T_2_3_1=1030000;T_2_3_2=1000000;H01010_T_1_1_2=10000000", "D_1_C5=4;T_1_1_1=1000000;T_1_1_5=0.03;T_1_1_13=50000")]
        // The employee-increase credit, carried through H06201 and chosen by H06200_1.
        [InlineData("H06260", "T_1_2_1=15;T_1_2_2=10;T_1_5_1=5;T_1_5_5=5;H01010_T_1_1_2=30000000;T_1_11_1=40", "T_1_2_4=0.5;T_1_4_8=2000000;T_3_1_1=選択;H06200_T_5_1_3=2000000;H06201_T_1_1_3=5;T_6_7_1=40")]
        [InlineData("H06290", "K01000_T_3_1_1=6;T_2_3_3=1000000;T_2_4_2=12;T_2_3_1=600000", "T_2_4_1=6;T_2_5_3=500000;T_1_1_3=該当;T_1_1_11=1")]
        [InlineData("H06530", NewLawWages, "T_1_1_3=300000;T_1_1_7=0.03;T_1_2_4=45000;T_1_2_10=45000")]
        [InlineData("H06531", "K01000_T_2_1_7=1;H06260_T_1_11_1=700;H06260_T_4_1_10=有", "T_1_2_1=700;T_1_2_5=700;T_1_2_9=30")]
        [InlineData("H06540", "D_1_C1=第　1　号;D_1_C14=1000000;H01010_T_1_1_2=200000", "D_1_C16=1000000;D_1_C17=1;T_1_1_13=40000;T_2_4_4=30000")]
        [InlineData("H10070", "T_1_1_2=42000000;T_1_1_1=60000000", "T_1_3_4=2000000;T_1_4_5=28840000;T_1_1_3=28840000")]
        // An interim return halves the bands and the revenue limit.
        [InlineData("H10070", "X_SHINKOKUKBNkubunCD=2;T_1_1_2=20000000;T_1_1_1=40000000", "T_1_3_2=2500000;T_1_4_5=13850000;T_1_1_3=0")]
        [InlineData("H11010", "D_1_C4=3;D_1_C10=1000000;D_1_C11=1000000;D_1_C12=200000", "D_1_C18=800000;D_1_C21=400000;T_1_1_12=400000;T_1_1_14=600000;D_1_C24=400000;T_1_1_15=400000")]
        [InlineData("H11012", "D_1_C2=1000000;T_1_1_1=50000", "D_1_C7=1000000;T_1_1_5=10;T_1_1_6=10000;T_1_1_8=40000")]
        [InlineData("H11020", "X_JIGYONENDOFROMyy=30;T_1_1_1=1000;T_1_1_2=200;T_1_1_4=1000;T_1_1_5=500;T_1_2_2=100000;T_1_2_1=50000", "T_1_2_7=10;T_1_2_3=10000;T_1_2_6=40000")]
        [InlineData("HT0056", "D_1_C6=1;D_1_C14=1000000;D_1_C16=償　却", "D_1_C5=4;D_1_C15=300000;D_1_C25=1")]
        [InlineData("HT0057", "D_1_C15=1000000;D_1_C17=準備金", "D_1_C16=150000;D_1_C23=2")]
        [InlineData("HT0058", "D_1_C1=構築物;D_1_C11=1000000;D_1_C12=12;T_1_1_2=その他", "D_1_C13=120000;D_1_C15=3;D_1_C16=1;T_1_1_14=2")]
        [InlineData("HTEKIY", "H01010_T_2_1_2=5000000", "D_1_C1=42;D_1_C6=00380;D_1_C7=5000000")]
        public void EachCalculationGivesItsResultsThroughTheProgramsDispatch(string form, string inputs, string results)
        {
            // Each case writes its inputs with the calculations on and then checks every listed
            // result.
            AssertResults(NewReturn(form, inputs), form, results);
        }

        [Fact]
        public void OneRunComputesTheFormsInTheOrderTheyDependOn()
        {
            // The calculations stay off while the inputs are written, so the single AllExecute run
            // must itself order H06530, H06200 and HTEKIY for the asserts below to hold.
            DataManager D = NewReturn("", NewLawWages + ";MainMenu=H06530 HOJIN", false);
            CalculateMain.AllExecute(D, new EventArgs());
            // H06530's credit, chosen by H06200_1, reaches the statement HTEKIY in the same run.
            Assert.Equal("選択", D["H06530_T_6_1_1"].S);
            Assert.Equal(45000, D["H06200_T_5_1_3"].C);
            Assert.Equal(45000m, Row(D, "HTEKIY1", 32)["C7"]);
        }

        [Fact]
        public void TheOldLawFlagSwitchesTheCreditAndTheStatementRow()
        {
            DataManager D = NewReturn("", NewLawWages);
            Assert.Equal(45000, D["H06530_T_1_2_10"].C);
            Assert.Equal("00624", Row(D, "HTEKIY1", 28)["C6"]);
            // Because NewReturn left the calculations on, this write alone recalculates the credit
            // and rewrites row 28 of the statement.
            D["K01000_T_2_1_7"].I = 0;
            Assert.Equal(0, D["H06530_T_1_2_10"].C);
            Assert.Equal("00600", Row(D, "HTEKIY1", 28)["C6"]);
            Assert.Equal("平成30年旧措置法", Row(D, "HTEKIY1", 28)["C9"]);
        }

        [Fact]
        public void CalculationsOnEmptyDetailTablesGiveZeroAndTheStatementGetsItsRows()
        {
            DataManager D = NewReturn("H11010", "D_1_C10=1000;D_1_C11=1000");
            Assert.Equal(1000, D["H11010_T_1_1_1"].C);
            // Rows are cleared straight from the DataTables, and AllExecute then recomputes from
            // the empty tables.
            D.T.Tables["H110101"].Rows.Clear();
            D.T.Tables["HTEKIY1"].Rows.Clear();
            CalculateMain.AllExecute(D, new EventArgs());
            Assert.Equal(0, D["H11010_T_1_1_1"].C);
            Assert.Equal(0, D["H06170_T_2_1_1"].C);
            // The statement table is refilled to its full 45 rows by the run.
            Assert.Equal(45, D.T.Tables["HTEKIY1"].Rows.Count);
            Assert.Equal("の3の2", Row(D, "HTEKIY1", 1)["C2"]);
        }

        [Fact]
        public void WhenEveryPriorYearQualifiesTheCurrentYearGetsNoSlotOfTheCarryList()
        {
            // Builds four prior years. For i = 0 this gives H06200_T_8_2_1=100 and T_8_1_2..4 =
            // 29, 4, 1; for i = 3 it gives T_8_2_4=400 and T_8_1_26..28. Each year's fields are
            // therefore eight apart.
            string dates = string.Join(";", Enumerable.Range(0, 4).Select(i => string.Format(
                "H06200_T_8_2_{0}={1};H06200_T_8_1_{2}=29;H06200_T_8_1_{3}=4;H06200_T_8_1_{4}=1", i + 1, 100 * (i + 1), 2 + 8 * i, 3 + 8 * i, 4 + 8 * i)));
            DataManager D = NewReturn("", "K01000_T_2_1_1=30;K01000_T_2_1_2=4;K01000_T_2_1_3=1;H06200_T_1_5_8=500;" + dates
                + ";H06260_T_6_2_1=10;H06260_T_6_2_2=20;H06260_T_6_2_3=30;H06260_T_1_11_1=40"
                + ";H06530_T_4_2_1=1;H06530_T_4_1_2=29;H06530_T_4_1_3=4;H06530_T_4_1_4=1;H06530_T_4_2_2=2;H06530_T_4_1_10=29;H06530_T_4_1_11=4;H06530_T_4_1_12=1;H06530_T_1_1_8=3");
            // All four slots are taken by prior years (T_8_5_4=4, T_8_7_4=400), so slot 5, where
            // the current year would go, stays 0; the same holds for H06260 and H06530.
            AssertResults(D, "", "H06200_T_8_5_4=4;H06200_T_8_7_4=400;H06200_T_8_5_5=0;H06260_T_6_7_3=30;H06260_T_6_5_4=0;H06530_T_4_7_2=2;H06530_T_4_5_3=0");
            // No value may be stored under a slot number of 0 or a negative one, which would show
            // in HASH as a key ending "_7_0" or holding "_-".
            Assert.Empty(D.T.Tables[DataManager.HASH].Rows.Cast<DataRow>().Select(r => (string)r["KEY"]).Where(k => k.EndsWith("_7_0") || k.Contains("_-")));
        }
    }
}
