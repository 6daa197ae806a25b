using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.SchemaCheck
{
    /// <summary>The e-filing schema map, SchemaMap.txt beside the program (the file says its format).</summary>
    public static class SchemaUtility
    {
        private const string FILENAME = "SchemaMap.txt";

        /// <summary>"SchemaMap.txt,&lt;version&gt;", or "" when there is no map.</summary>
        public static string GetSchemaFileVersion(DataManager D)
        {
            SchemaCheckClass schema = GetSchemaCheckClass(D);
            return schema == null ? "" : FILENAME + "," + schema.Version;
        }

        /// <summary>The map read from its file, or null when there is no map.</summary>
        public static SchemaCheckClass GetSchemaCheckClass(DataManager D)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FILENAME);
            if (!File.Exists(path)) return null;
            SchemaCheckClass schema = new SchemaCheckClass();
            SchemaForm form = null;
            foreach (string line in File.ReadAllLines(path))
            {
                string[] f = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length < 2 || line.StartsWith("#")) continue;
                switch (f[0])
                {
                    case "V": schema.Version = f[1]; break;
                    case "P":
                        schema.ErrorTabPages.Add(f[1]);
                        schema.Conditions[f[1]] = f.Skip(2).ToArray();
                        break;
                    case "F": schema.Forms[f[1]] = form = new SchemaForm { Page = f[2], IsRows = f.Contains("rows") }; break;
                    default:
                        bool dual = f[1].Contains("_D_");
                        form.Details.Add(new Detail
                        {
                            Fields = f[1],
                            Item = f.Length > 2 ? string.Join(" ", f.Skip(2)) : f[1].Split(';')[0],
                            Required = f[0] == "R" ? (dual ? STargets.DualRequired : STargets.Required) : (dual ? STargets.DualOptional : STargets.Optional),
                        });
                        break;
                }
            }
            return schema;
        }

        /// <summary>Whether the 控除特例適用額計算書 (KZKIHO) holds a value or a row.</summary>
        public static bool IsExistKZKIHOData(DataManager D)
        {
            return FendevioShared30.FendevioShared.IsSelect(D, "KZKIHO");
        }

        /// <summary>Table and column of a detail field FORM_D_n_Ck (FORMn, Ck); null for a single value.</summary>
        internal static string[] TableColumn(string fieldNo_)
        {
            int d = fieldNo_.IndexOf("_D_", StringComparison.Ordinal);
            if (d < 0) return null;
            string[] p = fieldNo_.Substring(d + 3).Split('_');
            return new[] { fieldNo_.Substring(0, d) + p[0], p[1] };
        }

        /// <summary>A field's text: a detail field from its table's row among rows_, else from the return.</summary>
        internal static string Value(DataManager D, string fieldNo_, Dictionary<string, DataRow> rows_)
        {
            string[] tc = TableColumn(fieldNo_);
            DataRow row;
            return tc != null && rows_ != null && rows_.TryGetValue(tc[0], out row) ? Convert.ToString(row[tc[1]]) : D[fieldNo_].S;
        }
    }

    /// <summary>Whether an item must be filled; Dual* are items of a repeated row.</summary>
    public enum STargets { Required, Optional, DualRequired, DualOptional }

    /// <summary>One e-filing item: the fields that fill it (keys separated by ';') and whether it must be filled.</summary>
    public class Detail
    {
        public string Item { get; set; }
        public string Fields { get; set; }
        public STargets Required { get; set; }

        internal Detail Copy()
        {
            return (Detail)MemberwiseClone();
        }
    }

    internal class SchemaForm
    {
        public string Page;
        public bool IsRows;
        public List<Detail> Details = new List<Detail>();
    }

    /// <summary>The schema map: its pages (one filing each, a tab of the error list) and its forms.</summary>
    public class SchemaCheckClass
    {
        public string Version { get; internal set; }
        public List<string> ErrorTabPages { get; } = new List<string>();
        internal Dictionary<string, string[]> Conditions = new Dictionary<string, string[]>();
        internal Dictionary<string, SchemaForm> Forms = new Dictionary<string, SchemaForm>();

        /// <summary>Whether the page can be checked: each of its conditions holds in the return.</summary>
        public bool IsPageEnabled(DataManager D, string page_)
        {
            return Conditions[page_].All(c =>
            {
                string[] kv = c.Split('=');
                if (kv.Length == 2) return D[kv[0]].C == decimal.Parse(kv[1]);
                string[] tc = SchemaUtility.TableColumn(c);
                return D.T.Tables[tc[0]].Rows.Cast<DataRow>().All(r => DataManager.IsFilled(Convert.ToString(r[tc[1]])));
            });
        }
    }

    /// <summary>A required item left empty: where it is (form, field, row) and how the error list shows it.</summary>
    public class SchemaErrorClass
    {
        public string Page { get; set; }
        public string ID { get; set; }
        public string Kubun { get; set; }
        public string Text { get; set; }
        public string Item { get; set; }
        public string FieldNo { get; set; }
        /// <summary>VIEWIDX of the field's row; 0 for a single value.</summary>
        public int ViewIdx { get; set; }
        /// <summary>The repeated row checked, or null.</summary>
        public DataRow Row { get; set; }
    }
}
