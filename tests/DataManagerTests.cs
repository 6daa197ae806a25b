using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Hand.Fendevio.Lambda;
using Xunit;
using static Hand.Fendevio.Tests.CalculationTests;

namespace Hand.Fendevio.Tests
{
    public class DataManagerTests
    {
        [Fact]
        public void OneStoredValueIsReadAsDecimalIntAndText()
        {
            DataManager D = NewReturn("", "K01000_T_3_1_1=6.5;X_JUNBI=01;H06290_T_1_1_3=該当;H06170_D_1_C7=12.5");
            Assert.Equal(6, D["K01000_T_3_1_1"].I);
            Assert.Equal("01", D["X_JUNBI"].S);
            Assert.Equal(1, D["X_JUNBI"].C);
            Assert.Equal(0, D["H06290_T_1_1_3"].C);
            Assert.Equal("", D["K01000_T_1_1_2"].S);
            Assert.Equal(12.5m, Row(D, "H061701", 1)["C7"]);
            Assert.Equal("12.5", D["H06170_D_1_C7"].S);
        }

        [Fact]
        public void WritesRunTheCalculationsOnlyWhileEventsAndRealTimeCalculationAreOn()
        {
            DataManager D = NewReturn("", "H10070_T_1_1_2=100", false);
            D["H06290_T_3_1_1"].C = 5;
            Assert.Equal(0, D["H06290_T_3_1_3"].C);
            D.InvokeEvent = true;
            D["H06290_T_3_1_2"].SS = "2";
            Assert.Equal(0, D["H06290_T_3_1_3"].C);
            D.AllCalculate = false;
            D["H06290_T_3_1_2"].C = 3;
            Assert.Equal(8, D["H06290_T_3_1_3"].C);
            Assert.Equal(0, D["H10070_T_1_3_5"].C);
            ConfigManager.GetInstance().Setting.IsRealTimeCalc = false;
            try
            {
                D["H06290_T_3_1_2"].C = 4;
                Assert.Equal(8, D["H06290_T_3_1_3"].C);
            }
            finally
            {
                ConfigManager.GetInstance().Setting.IsRealTimeCalc = true;
            }
            D.AllCalculate = true;
            D.ForcedInvokeCalculate("C06430");
            Assert.Equal(9, D["H06290_T_3_1_3"].C);
            Assert.Equal(100, D["H10070_T_1_3_5"].C);
        }

        [Fact]
        public void ANewReturnHasTheSchemasTablesTypedWithDefaults()
        {
            DataManager D = new DataManager();
            D.NewData();
            DataRow row = D.T.Tables["HTEKIY1"].NewRow();
            Assert.Equal(0m, row["C7"]);
            Assert.Equal(FieldAttribute.Normal, (FieldAttribute)row["A_C7"]);
            Assert.Equal("", row["C6"]);
            Assert.Equal(typeof(byte), D.T.Tables["H060231"].Columns["C44"].DataType);
            Assert.Equal(typeof(bool), D.T.Tables["MainMenu"].Columns["VISIBLE"].DataType);
            Assert.Equal(typeof(string), DataManager.GetFields("H06290")["H06290_T_1_1_3"]);
            Assert.Equal(typeof(decimal), DataManager.GetFields("H06290")["H06290_T_1_1_6"]);
        }

        [Fact]
        public void FormDataIsFoundAndDeletedByFormId()
        {
            DataManager D = NewReturn("", "KZDAIR_T_5_2_1=1;KZDAIR_T_5_1_1=0;H16010_T_1_1_1=5;C06110_T_1_1_1=1;C06110_T_3_1_1=1");
            Dictionary<string, string> defaults = new Dictionary<string, string> { { "KZDAIR_T_5_2_1", "1" } };
            Assert.False(D.IsExistHashData("KZDAIR", defaults, new List<string>()));
            D["KZDAIR_T_5_3_1"].SS = "2";
            Assert.True(D.IsExistHashData("KZDAIR", defaults));
            D.CreateInitDBRows("H160101", 2);
            Assert.True(D.IsExistTableData("H160101"));
            D.DeleteFormIdDatas(new List<string> { "H16010", "KZDAIR" });
            Assert.False(D.IsExistTableData("H160101") || D.IsExistHashData("KZDAIR", defaults) || D.IsExistHashData("H16010", defaults));
            D.DeleteFormIdDatasNonDB("C06110", "1");
            Assert.Equal(0, D["C06110_T_1_1_1"].C);
            Assert.Equal(1, D["C06110_T_3_1_1"].C);
            D["C06110_T_3_1_1"].A = FieldAttribute.SUSPEND;
            D.DeleteValue("C06110_T_3_1_1");
            Assert.Equal("", D["C06110_T_3_1_1"].S);
            Assert.Equal(FieldAttribute.SUSPEND, D["C06110_T_3_1_1"].A);
            D.DeleteField("C06110_T_3_1_1");
            Assert.Equal(FieldAttribute.Normal, D["C06110_T_3_1_1"].A);
        }

        [Fact]
        public void MovingARowSwapsTheFieldsWithTheirAttributes()
        {
            DataManager D = NewReturn("", "H05010_T_1_1_1=甲;H05010_T_1_2_1=乙");
            D["H05010_T_1_1_1"].A = FieldAttribute.INPUT;
            Utility.ChangeTreeData(D, "H05010_T_1_1_1", "H05010_T_1_2_1");
            Assert.Equal("乙", D["H05010_T_1_1_1"].S);
            Assert.Equal("甲", D["H05010_T_1_2_1"].S);
            Assert.Equal(FieldAttribute.INPUT, D["H05010_T_1_2_1"].A);
        }

        [Fact]
        public void ASavedReturnOpensWithItsValuesAndOldDataMovesIntoTheNewTables()
        {
            DataManager D = NewReturn("", "X_JUNBI=01;H06170_D_1_C7=12.5");
            string path = Path.GetTempFileName();
            try
            {
                D.Save(path);
                DataManager opened = new DataManager();
                opened.Open(path);
                Assert.Equal("01", opened["X_JUNBI"].S);
                Assert.Equal(12.5m, Row(opened, "H061701", 1)["C7"]);
                opened.OldT = D.T.Copy();
                opened.T.Clear();
                Assert.True(Utility.MoveToNewDB(opened, null, true));
                Assert.Equal("01", opened["X_JUNBI"].S);
                Assert.Empty(opened.OldT.Tables);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void RoundingCutsTowardZeroOrAwayFromZeroAtTheGivenDecimals()
        {
            Assert.Equal(1234.56m, Utility.RoundDown(1234.5678m, -2));
            Assert.Equal(-1m, Utility.RoundDown(-1.9m, 0));
            Assert.Equal(0.1235m, Utility.RoundUp(0.12341m, -4));
            Assert.Equal(-0.1235m, Utility.RoundUp(-0.12341m, -4));
            Assert.Equal(0m, Utility.CalcDivision(5m, 0m));
        }

        [Fact]
        public void EraDatesConvertBothWays()
        {
            Assert.Equal(new DateTime(2018, 4, 1), Utility.WarekiToDateTime("平成", 30, 4, 1));
            Assert.Equal(new DateTime(2017, 2, 28), Utility.WarekiToDateTime(4, "29", "2", "28"));
            Assert.Throws<ArgumentOutOfRangeException>(() => Utility.WarekiToDateTime("平成", 29, 2, 29));
            Assert.Equal("平成30年", Utility.SeirekiToWareki("2018"));
            Assert.Equal("", Utility.SeirekiToWareki(""));
        }
    }
}
