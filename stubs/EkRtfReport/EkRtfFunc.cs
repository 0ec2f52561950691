// Stand-in for the outside EkRtfReport engine's user-function types (EkRtfFunc, EkRtfCons) and report variables
// (EkRtfBase): only the members the program's RtfMaker uses. The engine is in EkRtf.cs.
using System;
using System.Collections.Generic;

namespace EkRtfCons
{
    /// <summary>Kind of value a user function gives: text, or a picture put into the report.</summary>
    public enum EkUDFResultType { String, Bitmap }
}

namespace EkRtfBase
{
    /// <summary>A value handed to or returned by a user function.</summary>
    public class EkReportVariable
    {
        public object Value;

        public EkReportVariable(object value) { Value = value; }

        public string AsString
        {
            get { return Value == null || Value is DBNull ? "" : Convert.ToString(Value, System.Globalization.CultureInfo.CurrentCulture); }
            set { Value = value; }
        }
    }

    /// <summary>A function argument written as Table.Column: the column's value in the table's current row.</summary>
    public class EkDataField : EkReportVariable
    {
        public EkDataField(object value) : base(value) { }
    }
}

namespace EkRtfFunc
{
    public delegate void EkUDFOnCalculate(object Sender, EkUDFEventArgs e);

    /// <summary>Arguments of one call: Args holds an EkDataField or EkReportVariable per argument. For a String
    /// function UDFResult comes in as an EkReportVariable to fill; a Bitmap function sets it to the picture (or null).</summary>
    public class EkUDFEventArgs : EventArgs
    {
        public object[] Args;
        public int ArgCount { get { return Args.Length; } }
        public object UDFResult { get; set; }
    }

    /// <summary>A function the template may call by FunctionName.</summary>
    public class EkUDF
    {
        public string FunctionName;
        public int ArgMaxCount;
        public EkRtfCons.EkUDFResultType ResultType;
        public event EkUDFOnCalculate OnCalculate;

        internal object Calculate(object sender, object[] args)
        {
            EkUDFEventArgs e = new EkUDFEventArgs();
            e.Args = args;
            if(ResultType == EkRtfCons.EkUDFResultType.String)
                e.UDFResult = new EkRtfBase.EkReportVariable("");
            if(OnCalculate != null)
                OnCalculate(sender, e);
            return e.UDFResult;
        }
    }

    public class EkUDFList
    {
        public List<EkUDF> Functions = new List<EkUDF>();

        internal EkUDF Find(string name)
        {
            return Functions.Find(f => string.Equals(f.FunctionName, name, StringComparison.OrdinalIgnoreCase));
        }
    }
}
