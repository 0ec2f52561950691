// Stand-in for the outside "EkRtfReport" RTF report engine (class EkRtfReport.EkRtf; 003 holds only part of its
// source and stays out of the build). It reads the RTF template InFile, fills its fields from the ReportData tables
// and the UDFList functions, and writes the RTF to OutFile or a stream.
//
// Template fields: plain text inside the RTF, each written in one piece, marked like the program's document tags
// (<<Category.Field>>, DocTags.xml), so a user document's tags are filled too:
//   <<Table.Column>>              the column's value in the table's current row (the first row outside a
//                                 repeat; empty when the table is missing, has no rows or no such column;
//                                 other text between the marks is left as it is)
//   <<EACH Table>> ... <<END>>    repeats the text between them once per row of the table (they may nest);
//                                 put them around an RTF table row (\trowd ... \row) to get one row per record
//   <<Function(arg, ...)>>        calls the user function; an argument Table.Column naming a table of ReportData
//                                 is that field's value (EkDataField), any other (optionally in "quotes") is text
//                                 (EkReportVariable). A String result is written as text, a Bitmap as a picture.
// Field values are written as RTF text (escaped; line breaks become paragraphs).
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace EkRtfReport
{
    /// <summary>The named data tables a template reads.</summary>
    public class EkReportData
    {
        private readonly List<DataTable> tables = new List<DataTable>();
        private readonly List<string> names = new List<string>();

        public void Clear() { tables.Clear(); names.Clear(); }
        public void Add(DataTable table, string name) { tables.Add(table); names.Add(name); }

        public DataTable this[string name]
        {
            get
            {
                int i = names.FindIndex(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
                return i < 0 ? null : tables[i];
            }
        }
    }

    public class EkRtf
    {
        public string InFile;
        public string OutFile;
        public EkReportData ReportData = new EkReportData();
        public EkRtfFunc.EkUDFList UDFList = new EkRtfFunc.EkUDFList();

        private static readonly Encoding Latin1 = Encoding.GetEncoding("iso-8859-1");
        private List<string> parts;          // even index: RTF text, odd index: a field
        private int[] eachEnd;               // for an EACH field, the index of its END
        private Dictionary<string, int> curRow;

        public void Execute()
        {
            using(FileStream fs = new FileStream(OutFile, FileMode.Create, FileAccess.Write))
                ExecuteStream(fs);
        }

        /// <summary>Makes the report and opens it with the program the system gives for RTF files, if any.</summary>
        public void ExecuteOpen()
        {
            Execute();
            try
            {
                Process.Start(OutFile);
            }
            catch(Exception)
            {
            }
        }

        public void ExecuteStream(Stream output)
        {
            Parse(File.ReadAllText(InFile, Latin1));
            curRow = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            StringBuilder sb = new StringBuilder();
            Fill(0, parts.Count, sb);
            byte[] data = Latin1.GetBytes(sb.ToString());
            output.Write(data, 0, data.Length);
        }

        private void Parse(string text)
        {
            parts = new List<string>();
            int pos = 0;
            while(true)
            {
                int a = text.IndexOf("<<", pos, StringComparison.Ordinal);
                int b = a < 0 ? -1 : text.IndexOf(">>", a + 2, StringComparison.Ordinal);
                if(b < 0)
                    break;
                parts.Add(text.Substring(pos, a - pos));
                parts.Add(text.Substring(a + 2, b - a - 2).Replace("\r", "").Replace("\n", "").Trim());
                pos = b + 2;
            }
            parts.Add(text.Substring(pos));

            eachEnd = new int[parts.Count];
            Stack<int> open = new Stack<int>();
            for(int i = 1; i < parts.Count; i += 2)
            {
                if(EachTable(parts[i]) != null)
                    open.Push(i);
                else if(string.Equals(parts[i], "END", StringComparison.OrdinalIgnoreCase))
                {
                    if(open.Count == 0)
                        throw new FormatException("<<END>> without <<EACH>> in " + InFile);
                    eachEnd[open.Pop()] = i;
                }
            }
            if(open.Count > 0)
                throw new FormatException("<<EACH " + EachTable(parts[open.Peek()]) + ">> without <<END>> in " + InFile);
        }

        private static string EachTable(string field)
        {
            return field.StartsWith("EACH ", StringComparison.OrdinalIgnoreCase) ? field.Substring(5).Trim() : null;
        }

        private void Fill(int from, int to, StringBuilder sb)
        {
            for(int i = from; i < to; i++)
            {
                if(i % 2 == 0)
                {
                    sb.Append(parts[i]);
                    continue;
                }
                string table = EachTable(parts[i]);
                if(table != null)
                {
                    DataTable tab = ReportData[table];
                    int saved;
                    bool had = curRow.TryGetValue(table, out saved);
                    for(int r = 0; tab != null && r < tab.Rows.Count; r++)
                    {
                        curRow[table] = r;
                        Fill(i + 1, eachEnd[i], sb);
                    }
                    if(had) curRow[table] = saved; else curRow.Remove(table);
                    i = eachEnd[i];
                }
                else
                    sb.Append(FieldText(parts[i]));
            }
        }

        private string FieldText(string field)
        {
            int par = field.IndexOf('(');
            if(par < 0)
            {
                EkRtfBase.EkDataField f = DataField(field, false);
                return f == null ? "<<" + field + ">>" : RtfText(f.AsString);
            }

            string name = field.Substring(0, par).Trim();
            EkRtfFunc.EkUDF fun = UDFList == null ? null : UDFList.Find(name);
            if(fun == null || !field.EndsWith(")"))
                throw new FormatException("Unknown function <<" + field + ">> in " + InFile);
            List<object> args = new List<object>();
            foreach(string a in SplitArgs(field.Substring(par + 1, field.Length - par - 2)))
            {
                object f = a.StartsWith("\"") ? null : DataField(a, true);
                args.Add(f ?? new EkRtfBase.EkReportVariable(a.Trim('"')));
            }
            if(args.Count > fun.ArgMaxCount)
                throw new FormatException("Too many arguments in <<" + field + ">> in " + InFile);

            object result = fun.Calculate(this, args.ToArray());
            if(result is Image)
                return RtfPicture((Image)result);
            if(result is EkRtfBase.EkReportVariable)
                return RtfText(((EkRtfBase.EkReportVariable)result).AsString);
            return result == null ? "" : RtfText(result.ToString());
        }

        // Table.Column naming a table of ReportData: the column's value in the table's current row ("" when the
        // table has no rows or no such column); "" for a Table.Column naming no table (null if tableOnly); null
        // for other text.
        private EkRtfBase.EkDataField DataField(string text, bool tableOnly)
        {
            int dot = text.IndexOf('.');
            if(dot < 0)
                return null;
            string name = text.Substring(0, dot).Trim(), col = text.Substring(dot + 1).Trim();
            DataTable tab = ReportData[name];
            if(tab == null)
                return !tableOnly && IsName(name) && IsName(col) ? new EkRtfBase.EkDataField("") : null;
            if(tab.Rows.Count == 0 || !tab.Columns.Contains(col))
                return new EkRtfBase.EkDataField("");
            int row;
            if(!curRow.TryGetValue(name, out row))
                row = 0;
            return new EkRtfBase.EkDataField(tab.Rows[row][col]);
        }

        private static bool IsName(string s)
        {
            if(s.Length == 0 || char.IsDigit(s[0]))
                return false;
            foreach(char c in s)
                if(!char.IsLetterOrDigit(c) && c != '_')
                    return false;
            return true;
        }

        private static List<string> SplitArgs(string s)
        {
            List<string> args = new List<string>();
            if(s.Trim().Length == 0)
                return args;
            bool quoted = false;
            int start = 0;
            for(int i = 0; i <= s.Length; i++)
            {
                if(i == s.Length || (s[i] == ',' && !quoted))
                {
                    args.Add(s.Substring(start, i - start).Trim());
                    start = i + 1;
                }
                else if(s[i] == '"')
                    quoted = !quoted;
            }
            return args;
        }

        private static string RtfText(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach(char c in s.Replace("\r\n", "\n"))
            {
                if(c == '\\' || c == '{' || c == '}')
                    sb.Append('\\').Append(c);
                else if(c == '\n')
                    sb.Append("\\par ");
                else if(c == '\t')
                    sb.Append("\\tab ");
                else if(c > 127)
                    sb.Append("\\u").Append((int)(short)c).Append('?');
                else if(c >= 32)
                    sb.Append(c);
            }
            return sb.ToString();
        }

        // The image as a PNG picture, sized from its resolution.
        private static string RtfPicture(Image img)
        {
            byte[] png;
            using(MemoryStream ms = new MemoryStream())
            {
                img.Save(ms, ImageFormat.Png);
                png = ms.ToArray();
            }
            float dpiX = img.HorizontalResolution > 0 ? img.HorizontalResolution : 96;
            float dpiY = img.VerticalResolution > 0 ? img.VerticalResolution : 96;
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{{\\pict\\pngblip\\picw{0}\\pich{1}\\picwgoal{2}\\pichgoal{3}\n", img.Width, img.Height,
                (int)(img.Width * 1440 / dpiX), (int)(img.Height * 1440 / dpiY));
            for(int i = 0; i < png.Length; i++)
            {
                sb.Append(png[i].ToString("x2"));
                if(i % 64 == 63) sb.Append('\n');
            }
            sb.Append('}');
            return sb.ToString();
        }
    }
}
