using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// The data of one return, all in the DataSet T. A single value (key FORM_T_a_b_c, or X_* for
    /// the return as a whole) is a row of table HASH (KEY, VALUE, A); FORM_D_n_Ck is column Ck of
    /// detail table FORMn, rows ordered by VIEWIDX, attributes in A_Ck. A new return takes its
    /// tables from Schema.txt beside the program, which also orders the calculations.
    /// </summary>
    public class DataManager
    {
        public const string HASH = "HASH";

        private static Dictionary<string, Dictionary<string, Type>> schemaForms;
        private static Dictionary<string, FieldAttribute> schemaAttributes;
        private static List<string[]> schemaTables;
        private static Dictionary<string, string[]> schemaDataForms;
        private static string[] calculateOrder;
        private static ICalculate[] calculations;
        private static int scannedAssemblies;
        private bool calculating;

        public DataSet T { get; } = new DataSet("T");
        public DataSet OldT { get; set; } = new DataSet();
        public DataField this[string fieldNo] { get { return new DataField(this, fieldNo); } }

        public bool AllCalculate { get; set; } = true;
        public bool InvokeEvent { get; set; } = true;
        public bool Modified { get; set; }
        public bool IsReadOnly { get; set; }
        public bool IsDataAlive { get { return T.Tables.Contains(HASH); } }
        public bool IsOldEdition { get; set; }
        public bool IsHenkanMode { get; set; }
        public string FileEdition { get; set; } = "";
        public string FileVersion { get; set; } = "";
        public string FilePath { get; set; } = "";
        public int Edition { get; set; }
        public string Ban { get; set; } = "";
        public string Version { get; set; } = "";
        public MessageManager MessageMan { get; set; }
        public MessageManager MessageManKobetu { get; set; }
        public ProgressDialog2 ProgressDialog2 { get; set; }
        // Settings of the main window's data handling, held as FormMain's designer code sets them.
        public List<string> CheckSaveFileDBList { get; set; }
        public List<string> CheckSaveFileTreeList { get; set; }
        public CipherDataManager CipherD { get; set; }
        public byte[] DataFile { get; set; }
        public bool ExcludeReCalcChange { get; set; }
        public string InitialShinkokuKubun { get; set; } = "";
        public bool IsCautionAccessAuthority { get; set; } = true;
        public bool IsCautionCloudPrint { get; set; } = true;
        public bool IsCautionCloudPrintPreview { get; set; } = true;
        public bool IsCautionMynumberPreview { get; set; } = true;
        public bool IsCautionMynumberPreview2 { get; set; } = true;
        public bool IsCautionMynumberPrint { get; set; } = true;
        public bool IsCautionMynumberPrint2 { get; set; } = true;
        public bool IsCompress { get; set; } = true;
        public bool IsExistCloudData { get; set; } = true;
        public bool IsInUse { get; set; }
        public bool IsOverUploadData { get; set; }
        public CurrentDirecotryConfirmType IsSaveSameDirectory { get; set; }
        public LinkDataManager LinkD { get; set; }
        public List<string> ListAuthorityErr { get; set; }
        public List<string> ListBirthErr { get; set; }
        public List<string> ListNotExistMynumber { get; set; }
        public DBType LoadDBType { get; set; }
        public DBType SaveDBType { get; set; } = DBType.Fendevio;
        public string ModeSettei { get; set; }
        public Hashtable myHash { get; set; }
        public OldTSetVersionUpType OldTSetVersionUpType { get; set; }
        public FendevioOperationType Operation { get; set; }
        public ProductType Product { get; set; }
        public string ProductID { get; set; }
        public Win32ErrorCode ReadOnlyErrorMode { get; set; }
        public bool RecalculateFlag { get; set; }
        public Stream StorageForLoad { get; set; }
        public Stream StorageForSave { get; set; }

        /// <summary>Makes this a new, empty return with every table of the schema.</summary>
        public void NewData()
        {
            LoadSchema();
            T.Tables.Clear();
            DataTable hash = T.Tables.Add(HASH);
            hash.PrimaryKey = new[] { AddColumn(hash, "KEY", typeof(string)) };
            AddColumn(hash, "VALUE", typeof(string));
            AddColumn(hash, "A", typeof(int));
            foreach (string[] spec in schemaTables)
            {
                DataTable table = T.Tables.Add(spec[0]);
                bool detail = spec.Contains("VIEWIDX:i");
                foreach (string[] column in spec.Skip(1).Select(c => c.Split(':')))
                {
                    AddColumn(table, column[0], TypeOf(column[1]));
                    if (detail && column[0] != "VIEWIDX") AddColumn(table, "A_" + column[0], typeof(int)).DefaultValue = (int)AttributeOf(column);
                }
            }
            OldT = new DataSet();
            Modified = false;
        }

        /// <summary>Writes the return as DataSet XML.</summary>
        public void Save(string path_)
        {
            T.WriteXml(path_);
            FilePath = path_;
            Modified = false;
        }

        /// <summary>Reads a return written by Save into the tables of the schema; a field or cell without an attribute takes the schema's.</summary>
        public void Open(string path_)
        {
            NewData();
            T.ReadXml(path_, XmlReadMode.IgnoreSchema);
            foreach (DataRow row in T.Tables[HASH].Rows) if (row["A"] is DBNull) row["A"] = (int)SchemaAttribute((string)row["KEY"]);
            foreach (DataColumn column in T.Tables.Cast<DataTable>().SelectMany(t => t.Columns.Cast<DataColumn>()).Where(c => c.ColumnName.StartsWith("A_")))
                foreach (DataRow row in column.Table.Rows) if (row[column] is DBNull) row[column] = column.DefaultValue;
            FilePath = path_;
            Modified = false;
        }

        /// <summary>The single-value fields of a form (key, type), as the schema lists them.</summary>
        public static Dictionary<string, Type> GetFields(string formId_)
        {
            LoadSchema();
            Dictionary<string, Type> fields;
            return schemaForms.TryGetValue(formId_, out fields) ? fields : new Dictionary<string, Type>();
        }

        /// <summary>The forms whose data a form's screen shows and its printing looks for: its own, then those that hold data of it (Schema.txt's S).</summary>
        public static string[] GetDataForms(string formId_)
        {
            LoadSchema();
            string[] forms;
            return new[] { formId_ }.Concat(schemaDataForms.TryGetValue(formId_, out forms) ? forms : new string[0]).ToArray();
        }

        /// <summary>The detail tables of a form: its ID and a number (FORMn).</summary>
        public IEnumerable<DataTable> DetailTables(string formId_)
        {
            return T.Tables.Cast<DataTable>().Where(t => t.TableName.Length > formId_.Length && t.TableName.StartsWith(formId_) && t.TableName.Substring(formId_.Length).All(char.IsDigit));
        }

        /// <summary>Gives the detail table at least count rows, numbering new rows on from VIEWIDX 1.</summary>
        public void CreateInitDBRows(string tableName_, int count_)
        {
            DataTable table = Table(tableName_);
            for (int i = table.Rows.Count; i < count_; i++)
            {
                DataRow row = table.NewRow();
                row["VIEWIDX"] = i + 1;
                table.Rows.Add(row);
            }
        }

        public bool IsExistTableData(string tableName_)
        {
            return T.Tables.Contains(tableName_) && T.Tables[tableName_].Rows.Count > 0;
        }

        /// <summary>
        /// Whether a form holds any single value that is neither empty nor zero; a field whose value
        /// equals its entry in hashItem_ (a default) and a field listed in spilitMulti_ do not count.
        /// </summary>
        public bool IsExistHashData(string formId_, Dictionary<string, string> hashItem_, List<string> spilitMulti_ = null)
        {
            string value;
            return HashRows(formId_ + "_").Any(r =>
            {
                string key = (string)r["KEY"], text = (string)r["VALUE"];
                if (hashItem_.TryGetValue(key, out value) && value == text || spilitMulti_ != null && spilitMulti_.Contains(key)) return false;
                return IsFilled(text);
            });
        }

        /// <summary>Whether a field's text is filled: neither empty nor a number 0 (as a screen shows an unset number).</summary>
        public static bool IsFilled(string text_)
        {
            decimal number;
            return text_ != "" && !(decimal.TryParse(text_, NumberStyles.Any, CultureInfo.InvariantCulture, out number) && number == 0);
        }

        /// <summary>Removes a field with its value and attribute.</summary>
        public void DeleteField(string fieldNo_)
        {
            DataRow row = Table(HASH).Rows.Find(fieldNo_);
            if (row != null) Remove(new[] { row });
        }

        /// <summary>Clears a field's value; its attribute stays.</summary>
        public void DeleteValue(string fieldNo_)
        {
            DataRow row = Table(HASH).Rows.Find(fieldNo_);
            if (row == null) return;
            row["VALUE"] = "";
            Modified = true;
        }

        /// <summary>Removes every single value of the forms and empties their detail tables.</summary>
        public void DeleteFormIdDatas(List<string> formIds_)
        {
            foreach (string id in formIds_)
            {
                Remove(HashRows(id + "_"));
                foreach (DataTable table in DetailTables(id))
                    table.Rows.Clear();
            }
            Modified = true;
        }

        /// <summary>Removes the single values of block tableNo_ (keys FORM_T_tableNo_…) of a form.</summary>
        public void DeleteFormIdDatasNonDB(string formId_, string tableNo_)
        {
            Remove(HashRows(formId_ + "_T_" + tableNo_ + "_"));
        }

        /// <summary>Runs the calculation of a form, or every calculation when AllCalculate is set.</summary>
        public void ForcedInvokeCalculate(string formId_)
        {
            Calculate(AllCalculate ? null : formId_, EventArgs.Empty);
        }

        /// <summary>
        /// Runs the calculations of a form (all of them for null) in the schema's order. A calculation
        /// that writes fields does not start another run.
        /// </summary>
        public void Calculate(string formId_, EventArgs eventArgs_)
        {
            if (calculating) return;
            calculating = true;
            try
            {
                foreach (ICalculate calculation in Calculations())
                    if (formId_ == null || calculation.FormName == formId_) calculation.Calculate(this, eventArgs_);
            }
            finally
            {
                calculating = false;
            }
        }

        internal object GetValue(string fieldNo_)
        {
            string column;
            DataRow row = Cell(fieldNo_, false, out column);
            return row == null ? "" : row[column];
        }

        internal void SetValue(string fieldNo_, object value_, bool invoke_)
        {
            string column;
            DataRow row = Cell(fieldNo_, true, out column);
            SetValue(row, column, value_, invoke_ ? fieldNo_.Split('_')[0] : null);
        }

        /// <summary>Writes a column of a row; a change runs the calculations of formId_ (none for null) as an entry does.</summary>
        internal void SetValue(DataRow row_, string column_, object value_, string formId_)
        {
            DataColumn dataColumn = row_.Table.Columns[column_];
            object value = dataColumn.DataType == typeof(string) ? Convert.ToString(value_, CultureInfo.InvariantCulture)
                : value_ as string == "" ? dataColumn.DefaultValue : Convert.ChangeType(value_, dataColumn.DataType, CultureInfo.InvariantCulture);
            if (value.Equals(row_[column_])) return;
            row_[column_] = value;
            Modified = true;
            if (formId_ != null && InvokeEvent && ConfigManager.GetInstance().Setting.IsRealTimeCalc)
                Calculate(AllCalculate ? null : formId_, EventArgs.Empty);
        }

        internal FieldAttribute GetAttribute(string fieldNo_)
        {
            string column;
            DataRow row = Cell(fieldNo_, false, out column);
            return row == null ? SchemaAttribute(fieldNo_) : (FieldAttribute)(int)row[column == "VALUE" ? "A" : "A_" + column];
        }

        internal void SetAttribute(string fieldNo_, FieldAttribute attribute_)
        {
            string column;
            Cell(fieldNo_, true, out column)[column == "VALUE" ? "A" : "A_" + column] = (int)attribute_;
            Modified = true;
        }

        internal static decimal ToDecimal(object value_)
        {
            decimal value;
            string text = value_ as string;
            if (text == null) return value_ is DBNull ? 0 : Convert.ToDecimal(value_, CultureInfo.InvariantCulture);
            return decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        // The row and column that hold a field; a detail key names the first row of its table. With no
        // return open there is none to read.
        private DataRow Cell(string fieldNo_, bool create_, out string column_)
        {
            column_ = "VALUE";
            if (!create_ && !IsDataAlive) return null;
            int detail = fieldNo_.IndexOf("_D_", StringComparison.Ordinal);
            if (detail > 0)
            {
                string[] parts = fieldNo_.Substring(detail + 3).Split('_');
                DataTable table = Table(fieldNo_.Substring(0, detail) + parts[0]);
                column_ = parts[1];
                if (create_) CreateInitDBRows(table.TableName, 1);
                return table.Select("", "VIEWIDX").FirstOrDefault();
            }
            DataTable hash = Table(HASH);
            DataRow row = hash.Rows.Find(fieldNo_);
            if (row != null || !create_) return row;
            row = hash.NewRow();
            row["KEY"] = fieldNo_;
            row["A"] = (int)SchemaAttribute(fieldNo_);
            hash.Rows.Add(row);
            return row;
        }

        private DataTable Table(string name_)
        {
            DataTable table = T.Tables[name_];
            if (table == null) throw new LambdaException("DataManager : テーブル " + name_ + " がありません");
            return table;
        }

        private IEnumerable<DataRow> HashRows(string prefix_)
        {
            return Table(HASH).Rows.Cast<DataRow>().Where(r => ((string)r["KEY"]).StartsWith(prefix_, StringComparison.Ordinal)).ToList();
        }

        private void Remove(IEnumerable<DataRow> rows_)
        {
            foreach (DataRow row in rows_) row.Table.Rows.Remove(row);
            Modified = true;
        }

        private static DataColumn AddColumn(DataTable table_, string name_, Type type_)
        {
            DataColumn column = table_.Columns.Add(name_, type_);
            column.DefaultValue = type_ == typeof(string) ? "" : Activator.CreateInstance(type_);
            return column;
        }

        private static Type TypeOf(string code_)
        {
            switch (code_)
            {
                case "d": return typeof(decimal);
                case "i": return typeof(int);
                case "b": return typeof(bool);
                case "y": return typeof(byte);
                default: return typeof(string);
            }
        }

        // The attribute that the schema gives a column spec (name:type:attribute), Normal without one.
        private static FieldAttribute AttributeOf(string[] column_)
        {
            return column_.Length > 2 ? (FieldAttribute)Enum.Parse(typeof(FieldAttribute), column_[2]) : FieldAttribute.Normal;
        }

        // The attribute that a single value starts with.
        private static FieldAttribute SchemaAttribute(string fieldNo_)
        {
            FieldAttribute attribute;
            LoadSchema();
            return schemaAttributes.TryGetValue(fieldNo_, out attribute) ? attribute : FieldAttribute.Normal;
        }

        private static void LoadSchema()
        {
            if (schemaForms != null) return;
            Dictionary<string, Dictionary<string, Type>> forms = new Dictionary<string, Dictionary<string, Type>>();
            schemaAttributes = new Dictionary<string, FieldAttribute>();
            schemaTables = new List<string[]>();
            schemaDataForms = new Dictionary<string, string[]>();
            calculateOrder = new string[0];
            foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.txt")))
            {
                string[] parts = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length < 2 || line.StartsWith("#")) continue;
                if (parts[0] == "C") calculateOrder = parts.Skip(1).ToArray();
                else if (parts[0] == "T") schemaTables.Add(parts.Skip(1).ToArray());
                else if (parts[0] == "S") schemaDataForms[parts[1]] = parts.Skip(2).ToArray();
                else
                {
                    string[][] columns = parts.Skip(2).Select(c => c.Split(':')).ToArray();
                    forms[parts[1]] = columns.ToDictionary(c => parts[1] + "_" + c[0], c => TypeOf(c[1]));
                    foreach (string[] column in columns.Where(c => c.Length > 2)) schemaAttributes[parts[1] + "_" + column[0]] = AttributeOf(column);
                }
            }
            schemaForms = forms;
        }

        // Every ICalculate of the loaded assemblies that use this library, found again when more are loaded.
        private static ICalculate[] Calculations()
        {
            Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
            if (calculations != null && assemblies.Length == scannedAssemblies) return calculations;
            LoadSchema();
            string library = typeof(ICalculate).Assembly.GetName().Name;
            calculations = assemblies.Where(a => !a.IsDynamic && a.GetReferencedAssemblies().Any(n => n.Name == library))
                .SelectMany(a =>
                {
                    try { return a.GetTypes(); }
                    catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); }
                })
                .Where(t => t.IsClass && !t.IsAbstract && typeof(ICalculate).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null)
                .Select(t => (ICalculate)Activator.CreateInstance(t))
                .OrderBy(c => { int i = Array.IndexOf(calculateOrder, c.FormName); return i < 0 ? int.MaxValue : i; })
                .ThenBy(c => c.FormName, StringComparer.Ordinal).ToArray();
            scannedAssemblies = assemblies.Length;
            return calculations;
        }
    }

    /// <summary>One field of a DataManager: its single stored value read as decimal, int or string.</summary>
    public class DataField
    {
        private readonly DataManager dataManager;
        private readonly string fieldNo;

        internal DataField(DataManager dataManager_, string fieldNo_)
        {
            dataManager = dataManager_;
            fieldNo = fieldNo_;
        }

        public decimal C
        {
            get { return DataManager.ToDecimal(dataManager.GetValue(fieldNo)); }
            set { dataManager.SetValue(fieldNo, value, true); }
        }

        public int I
        {
            get { return (int)decimal.Truncate(C); }
            set { dataManager.SetValue(fieldNo, value, true); }
        }

        public string S
        {
            get { return Convert.ToString(dataManager.GetValue(fieldNo), CultureInfo.InvariantCulture); }
            set { dataManager.SetValue(fieldNo, value, true); }
        }

        /// <summary>Sets the text without running the calculations.</summary>
        public string SS
        {
            set { dataManager.SetValue(fieldNo, value, false); }
        }

        public decimal ColumnC
        {
            get { return C; }
        }

        public FieldAttribute A
        {
            get { return dataManager.GetAttribute(fieldNo); }
            set { dataManager.SetAttribute(fieldNo, value); }
        }
    }
}
