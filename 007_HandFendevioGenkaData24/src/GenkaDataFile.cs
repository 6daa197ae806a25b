using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Hand.Fendevio.GenkaData24
{
    /// <summary>
    /// The depreciation program's asset data in its plainest form: a CSV file (UTF-8 or Shift_JIS)
    /// whose first row names the columns, then one asset a row.
    /// </summary>
    public static class GenkaDataFile
    {
        /// <summary>The items of an asset that the link reads, each from the file column mapped to it.</summary>
        public static readonly string[] Items = { "償却方法", "種類", "構造", "細目", "取得年月日", "事業供用年月", "耐用年数", "取得価額", "期末帳簿価額", "当期償却額" };

        public static string[] ReadHeader(string path_)
        {
            return Split(Lines(path_).FirstOrDefault() ?? "");
        }

        /// <summary>The assets of the file: item → value, read from the column that columns_ maps to the item ("" where none).</summary>
        public static List<Dictionary<string, string>> ReadAssets(string path_, IDictionary<string, string> columns_)
        {
            string[] lines = Lines(path_);
            List<string> header = Split(lines.FirstOrDefault() ?? "").ToList();
            return lines.Skip(1).Select(Split).Select(fields => Items.ToDictionary(item => item, item =>
            {
                string column;
                int index = columns_.TryGetValue(item, out column) ? header.IndexOf(column) : -1;
                return index >= 0 && index < fields.Length ? fields[index] : "";
            })).ToList();
        }

        private static string[] Lines(string path_)
        {
            byte[] bytes = File.ReadAllBytes(path_);
            string text;
            try
            {
                text = new UTF8Encoding(false, true).GetString(bytes);
            }
            catch (DecoderFallbackException)
            {
                text = Encoding.GetEncoding(932).GetString(bytes);
            }
            return text.TrimStart('\uFEFF').Split(new[] { "\r\n", "\n" }, StringSplitOptions.None).Where(l => l.Trim() != "").ToArray();
        }

        private static string[] Split(string line_)
        {
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line_.Length; i++)
            {
                if (quoted && line_[i] == '"' && i + 1 < line_.Length && line_[i + 1] == '"') field.Append(line_[++i]);
                else if (line_[i] == '"') quoted = !quoted;
                else if (line_[i] == ',' && !quoted)
                {
                    fields.Add(field.ToString().Trim());
                    field.Clear();
                }
                else field.Append(line_[i]);
            }
            fields.Add(field.ToString().Trim());
            return fields.ToArray();
        }
    }
}
