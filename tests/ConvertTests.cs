/*
 * Tests the conversions of a saved return: carrying it forward to the next period, making an
 * amended return and making a provisional return. Some tests call ConvertMain directly on a return
 * from Return, which is left uncalculated and marked as edition 2018, version 2. Job instead saves
 * a return into a temporary DataFolder and clicks a main-window tool, and User.Answer answers the
 * dialogs that the tool shows. It then checks the new file's path, that the source file on disk is
 * unchanged, and which form window opened. The expected values come from the helpers of
 * CalculationTests.
 */
using System.Data;
using System.IO;
using System.Linq;
using Hand.Fendevio.Hojin30;
using Hand.Fendevio.Lambda;
using Xunit;
using static Hand.Fendevio.Tests.CalculationTests;

namespace Hand.Fendevio.Tests
{
    public class ConvertTests
    {
        /// <summary>
        /// The business year 29.4.1 to 30.3.31, given as yy, mm and dd fields.
        /// </summary>
        private const string Period = "X_JIGYONENDOFROMyy=29;X_JIGYONENDOFROMmm=4;X_JIGYONENDOFROMdd=1;X_JIGYONENDOTOyy=30;X_JIGYONENDOTOmm=3;X_JIGYONENDOTOdd=31;";
        // A 現行新規 return whose next period is given on the basic information.
        private const string Genkagyo = Period + "X_SHINKOKUKBNkubunCD=5;K01000_T_1_1_27=30;K01000_T_1_1_28=4;K01000_T_1_1_29=1;K01000_T_1_1_31=31;K01000_T_1_1_32=3;K01000_T_1_1_33=31;"
            + "H06260_T_6_1_10=27;H06260_T_6_1_11=4;H06260_T_6_1_12=1;H06260_T_6_2_1=100;H06260_T_6_2_3=300;H06260_T_1_11_1=500;H06260_T_6_2_4=500";

        /// <summary>A saved return of this edition, as the conversions get it.</summary>
        internal static DataManager Return(string inputs)
        {
            DataManager D = NewReturn("", inputs, false);
            // Marks the return as this edition's; FilesTests shows that a return of an older
            // edition is converted as it opens.
            D.FileEdition = "2018";
            D.FileVersion = "2";
            return D;
        }

        /// <summary>Runs a conversion of the main window on a saved return, then the tool then_; the converted one is then open.</summary>
        private static DataManager Job(string job, string title, string inputs, string then_ = null)
        {
            // The window is disposed before the DataFolder, since using blocks dispose in reverse
            // order, so the settings are restored and the folder deleted last.
            using (DataFolder data = new DataFolder())
            using (FormMain main = User.Window())
            {
                string path = data.Save("a", inputs);
                // Every job tested with Job must show both dialogs, in this order. Answer fails
                // when an answer is left over or when an unexpected dialog appears. Row 0 of the
                // carry list is the single saved return "a".
                User.Answer(() => MainWindowTests.Click(main, job), User.On<FormKurikoshi>(f => { User.Select(f, 0); MainWindowTests.Click(f, "実行"); }), User.On<DialogPropertyEdit>(f => User.Click(f, "OK")));
                DataManager D = User.Data(main);
                // The converted return is a new file named after the source and the job's title,
                // e.g. a_データ繰越.xml.
                Assert.Equal(Path.Combine(data.Path, "a_" + title + ".xml"), D.FilePath);
                // The source is read back from disk and still holds X_Number 1.
                Assert.Equal("1", UserControlDataList.ReadReturn(path)["X_Number"].S);
                // Only the provisional job opens KYOTEI_KIHON; the others open the basic
                // information form.
                Assert.Equal(job == "予定申告データ作成B" ? "KYOTEI_KIHON" : "K01000_KIHON", main.ActiveMdiChild.Name);
                // The tool, e.g. 再計算, runs on the converted return, which is now open.
                if (then_ != null) MainWindowTests.Click(main, then_);
                return D;
            }
        }

        private static string[] Menu(DataManager D)
        {
            // The IDs in the order the MainMenu rows are stored.
            return D.T.Tables["MainMenu"].Rows.Cast<DataRow>().Select(r => (string)r["ID"]).ToArray();
        }

        [Fact]
        public void ACarriedForwardReturnHoldsThePriorYearsCarryListAndItsNextPeriod()
        {
            // This period's loss of 500 is carried in the list, and after 再計算 the new period has no loss of its own.
            DataManager D = Job("データ繰越B", "データ繰越", "X_Number=1;" + Genkagyo, "再計算");
            // The three prior years move to slots 1 to 3 with their amounts, 100, 300 and the
            // carried 500, and slot 4 stays 0. The period moves one year on, to 30 to 31.
            AssertResults(D, "", "H06260_T_6_5_1=1;H06260_T_6_5_2=2;H06260_T_6_5_3=3;H06260_T_6_5_4=0;H06260_T_6_7_1=100;H06260_T_6_7_2=300;H06260_T_6_7_3=500;H06260_T_6_2_4=0;"
                + "H06260_T_6_6_2=27;H06260_T_6_6_18=29;X_JIGYONENDOFROMyy=30;X_JIGYONENDOTOyy=31;K01000_T_2_1_1=29;K01000_T_2_1_4=30");
        }

        [Fact]
        public void AnAmendedReturnHasFilingCode3AndItsAmendmentColumnsFilled()
        {
            DataManager D = Job("修正申告データ作成", "修正申告データ作成", "X_Number=1;X_SHINKOKUKBNkubunCD=1;H01010_T_1_1_1=1000000;H01010_T_1_1_6=250000;H01020_T_1_1_1=70000;LITRAN_T_2_1_14=5");
            // The original amounts of 1,000,000, 250,000, 70,000 and 5 move into the amendment
            // columns.
            AssertResults(D, "", "X_SHINKOKUKBNkubunCD=3;K01000_T_1_1_2=2;H01010_T_1_2_7=1000000;H01010_T_1_2_8=250000;H01020_T_1_2_6=70000;LITRAN_T_2_2_14=5");
            // The moved column is marked as calculated.
            Assert.Equal(FieldAttribute._calc, D["H01010_T_1_2_7"].A);
        }

        [Fact]
        public void AProvisionalReturnHasTheProvisionalMenu()
        {
            DataManager D = Job("予定申告データ作成B", "予定申告データ作成", "X_Number=1;X_SHINKOKUKBNkubunCD=1;CKYOTU_T_6_1_2=要;MainMenu=H01011 HOJIN");
            // The provisional return gets filing code 27 and a menu of its own, without H01011.
            Assert.Equal(27, D["X_SHINKOKUKBNkubunCD"].I);
            Assert.True(MenuUtility.IsFormSelected(D, "KYOTEI", "KIHON") && MenuUtility.IsFormSelected(D, "NHOJIN", "NOFU"));
            Assert.False(MenuUtility.IsFormSelected(D, "H01011", "HOJIN"));
        }

        [Fact]
        public void AProvisionalReturnCarriedForwardGetsItsMenuBackAndIsFinal()
        {
            DataManager D = Return(Period + "X_SHINKOKUKBNkubunCD=1;CKYOTU_T_6_1_2=要;MainMenu=H01011 HOJIN;MainMenu=C06002 TIHOU");
            // Yotei takes the menu away and Kurikoshi restores it, with the two forms in their
            // original order.
            ConvertMain.Yotei(D);
            ConvertMain.Kurikoshi(D);
            Assert.Equal(new[] { "H01011", "C06002" }, Menu(D));
            // The carried return has code 1 again and starts the next year, 30.
            AssertResults(D, "", "X_SHINKOKUKBNkubunCD=1;X_JIGYONENDOFROMyy=30");
        }

        [Fact]
        public void WhenEveryPriorYearIsCarriedTheCurrentYearGetsNoRowOfTheCarryList()
        {
            // Adding the second year's amount gives every prior year an amount, so the current
            // year gets no slot. The check on HASH keys is the same as in CalculationTests.
            DataManager D = Return(Genkagyo + ";H06260_T_6_2_2=200");
            ConvertMain.Kurikoshi(D);
            AssertResults(D, "", "H06260_T_6_5_3=3;H06260_T_6_5_4=0;H06260_T_6_7_3=300;H06260_T_6_6_2=27");
            Assert.Empty(D.T.Tables[DataManager.HASH].Rows.Cast<DataRow>().Select(r => (string)r["KEY"]).Where(k => k.EndsWith("_7_0") || k.Contains("_-")));
        }

        [Fact]
        public void AFinalReturnCarriedForwardIsTheNextYearsAndAnInterimOneTheWholeYearsFinal()
        {
            DataManager D = Return(Period + "X_SHINKOKUKBNkubunCD=1");
            // A final return for 29.4.1 to 30.3.31 becomes one for 30.4.1 to 31.3.31.
            ConvertMain.Kurikoshi(D);
            AssertResults(D, "", "X_JIGYONENDOFROMyy=30;X_JIGYONENDOFROMmm=4;X_JIGYONENDOFROMdd=1;X_JIGYONENDOTOyy=31;X_JIGYONENDOTOmm=3;X_JIGYONENDOTOdd=31;K01000_T_2_1_1=29;K01000_T_2_1_6=31");
            D = Return("X_SHINKOKUKBNkubunCD=2;X_JIGYONENDOFROMyy=30;X_JIGYONENDOFROMmm=4;X_JIGYONENDOFROMdd=1;X_JIGYONENDOTOyy=30;X_JIGYONENDOTOmm=9;X_JIGYONENDOTOdd=30");
            // An interim return for 30.4.1 to 30.9.30 becomes the final return, code 1, for the
            // whole year to 31.3.31.
            ConvertMain.Kurikoshi(D);
            AssertResults(D, "", "X_SHINKOKUKBNkubunCD=1;X_JIGYONENDOFROMyy=30;X_JIGYONENDOTOyy=31;X_JIGYONENDOTOmm=3;X_JIGYONENDOTOdd=31");
        }
    }
}
