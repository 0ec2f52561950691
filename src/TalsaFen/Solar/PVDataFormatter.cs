#region using directives

using System;
using System.Text;
using System.Data;

#endregion

namespace TalsaFen.Solar
{

    /// <summary>
    /// A TPvDataFormatter is a set of methods for formatting, reading 
	/// and writing  strings into a pvz file.
    /// </summary>

	public class PVDataFormatter  
	{
		/// <summary>
		/// Blocks read "&lt;/TypeName/;name/=value/;.../&gt;"; the two-character markers let plain
		/// '/' or ';' appear in values.
		/// </summary>
		private static string START_SECTION="</";
		private static string END_SECTION="/>";
		private static string SEPARATOR="/;";
		private static string EQUAL="/=";
		/// <summary>
		/// Separates the primary value from linked data inside a value; ReplacePropertiesValue
		/// keeps only the part before it.
		/// </summary>
		public  static string LINK_SEPARATOR="<>";


		private object curObject;
		private StringBuilder buffer=new StringBuilder("",2048);

		#region Creators

		/// <summary>
		/// Initialise a TPvDataFormatter from an object. The fields are those of the on-line properties.
		/// </summary>
		/// <param name="obj">The object to describe.</param>
		public PVDataFormatter (object obj)
		{
			curObject = obj;
			Type t	  = curObject.GetType();
			buffer.Append(START_SECTION);
			buffer.Append(t.Name);
			buffer.Append(SEPARATOR);
		}

		/// <summary>
		/// Initialise a TPvDataFormatter from a existing buffer string through the constructor.
		/// </summary>
		/// <param name="dataFormatterBuffer">An existing buffer string that is used to initialize.</param>
		public PVDataFormatter (string dataFormatterBuffer)
		{
			buffer.Append(dataFormatterBuffer);
		}

		/// <summary>
		/// Initialise a TPvDataformatter as an empty one.  
		/// </summary>
		public PVDataFormatter ()
		{
		}

		#endregion

		#region String helpers
        /// <summary>
		/// Utility to prefix all fields in a string
		/// </summary>
		/// <param name="data">Data to modify</param>
		/// <param name="prefix">Prefix to apply</param>
		/// <returns>New data with prefix</returns>
		public static string PrefixFields(string data, string prefix)
		{
			string strMain="";
			string propName="";
			string propValue="";
			// Skips a leading "</TypeName/;" header; the header is copied unchanged into the
			// result.
			int currentPos=PVDataFormatter.FirstInBlock(data);
			int nextPos=0;
			StringBuilder str= new StringBuilder(data.Substring(0,currentPos),2048);
			while(PVDataFormatter.FindProperties(data,currentPos,ref nextPos,ref strMain, ref propName,ref propValue))
			{
				str.Append(prefix);
				str.Append(propName);
				str.Append(EQUAL);
				str.Append(propValue);
				str.Append(SEPARATOR);
				currentPos=nextPos;
			}
			return str.ToString();
		}

		/// <summary>
		/// Gets the index in the string to start at.
		/// </summary>
		/// <param name="DataBuffer">The project string to read.</param>
		public static int FirstInBlock(string DataBuffer)
		{
			int index=0;
			if(DataBuffer!="")
			{
				int i=DataBuffer.IndexOf(SEPARATOR);
				// The first segment is a header only if it holds no "/=", otherwise reading starts
				// at 0.
				if (i >0 && DataBuffer.Substring(0,i).IndexOf(EQUAL)==-1)
				{
					index=i+SEPARATOR.Length;
				}
			}
			return index;
		}
		
		/// <summary>
		/// Split the given block in two part name and value;
		/// </summary>
		private static bool SplitProperties(string str, out string name, out string value)
		{
			bool foundOk=false;
			name="";
			value="";
			if(str!="")
			{
				try
				{
				int i=str.IndexOf(EQUAL);
					// Requires a non-empty name before "/="; the value may be empty.
					if(i>0)
					{
						name=str.Substring(0,i);
						value=str.Substring(i+EQUAL.Length, str.Length-i-EQUAL.Length);
						foundOk=true;
					}  
				}
				catch(Exception)
				{}
			}
			return foundOk;
		}


		/// <summary>
		/// Find the next property knowing the starting position in the string.
		/// </summary>
		/// <param name="DataBuffer">The project string to read.</param>
		/// <param name="startPos">The index in the string to start at.</param>
		/// <param name="nextPos">On output, the index of the next element.</param>
		/// <param name="propName">On output, the name of the element, eg: "Tilt".</param>
		/// <param name="propValue">On output, the value of the element, eg: "45.0".</param>
		public static bool FindProperties(string DataBuffer,int startPos, ref int nextPos, ref string foundBlock, ref string propName,ref string propValue)
		{
			string strEntry;
			bool foundOk=false;
			int lastPos=0;
			int CurrentPos =startPos;
			// Scans two-character windows until a "/;" ends the current entry.
			while (CurrentPos < DataBuffer.Length-1)
			{
				strEntry=DataBuffer.Substring(CurrentPos,PVDataFormatter.SEPARATOR.Length);
				if (strEntry.Equals(PVDataFormatter.SEPARATOR)) 								// reached a separator /;
				{
					lastPos = CurrentPos-1;
					break;
				}
				if (strEntry.Equals(PVDataFormatter.START_SECTION)) 							// reached a section </Type /....... /> ;
				{
					// Nested sections are skipped whole, so their fields are never returned as
					// properties of the outer block.
					while (!strEntry.Equals(PVDataFormatter.END_SECTION) && CurrentPos < DataBuffer.Length)	// skip whole section until end /> ;
					{
						CurrentPos +=1;
						strEntry=DataBuffer.Substring(CurrentPos,PVDataFormatter.END_SECTION.Length);
					}
					CurrentPos += PVDataFormatter.END_SECTION.Length-1;							// drop last / in section end /> ;
					startPos=CurrentPos+1;
				}
				CurrentPos +=1;
			} 
			// lastPos 0 means no separator was found, which ends iteration.
			if (lastPos !=0 && lastPos > startPos)
			{
				foundBlock=DataBuffer.Substring(startPos,lastPos-startPos+1).Trim();
				// Next entry starts after the separator: lastPos is the last character before
				// "/;", so lastPos+3.
				nextPos =lastPos + SEPARATOR.Length + 1;
				foundOk=SplitProperties(foundBlock, out propName, out propValue);
			}
			return foundOk;
		}
		/// <summary>
		/// Gets the value of a specific named field.
		/// </summary>
		/// <param name="DataBuffer">The buffer to read the field from.</param>
		/// <param name="pName">The pName of the field.</param>
		public static string GetPropertiesValue(string DataBuffer, string pName)
		{
			string strMain="";
			string propName =""; 
			string propValue=""; 
			string rt="";

			int nextPos=0;
			int currentPos=FirstInBlock(DataBuffer);
			if(DataBuffer!="")
			{
				while(FindProperties(DataBuffer, currentPos, ref nextPos,ref strMain, ref propName, ref propValue)) 
				{
					// Field names match ignoring case; the first match wins and a missing field
					// returns "".
					if (pName.Equals(propName, StringComparison.CurrentCultureIgnoreCase))
					{
						rt=propValue;
						break;
					}
					currentPos=nextPos;
				}
			}
			return rt;
		}
		/// <summary>
		/// Replace a value in the buffer.
		/// </summary>
		/// <param name="DataBuffer">The Data buffer to edit.</param>
		/// <param name="pName">the field Name</param>
		/// <param name="newVal">the new value</param>
		public static bool ReplacePropertiesValue(ref string DataBuffer, string pName, string newVal)
		{
			string strMain="";
			string propName =""; 
			string propValue=""; 
            bool foundOk=false;
			int nextPos=0;
			int currentPos=FirstInBlock(DataBuffer);
			if(DataBuffer!="")
			{
				while(FindProperties(DataBuffer, currentPos, ref nextPos,ref strMain, ref propName, ref propValue)) 
				{
					if (pName.Equals(propName, StringComparison.CurrentCultureIgnoreCase))
					{
						string[] strBlocks= strMain.Split(new string[] { LINK_SEPARATOR }, StringSplitOptions.None);
						// Replaces only the text of this entry in the buffer.
						int entryPos = DataBuffer.LastIndexOf(strMain, nextPos-SEPARATOR.Length-1, StringComparison.Ordinal);
						DataBuffer = DataBuffer.Remove(entryPos, strBlocks[0].Length).Insert(entryPos, pName+EQUAL+newVal);
                        foundOk=true;
						break;
					}
					currentPos=nextPos;
				}
			}
            return foundOk;
		}

		#endregion

		/// <summary>
		/// Returns a formated column description from a string in csv format.
		/// </summary>
		/// <param name="catName">The name of the table.</param>
		/// <param name="catData">The descriptio of components.</param>
		/// <returns>A data table used for displaying components.</returns>
		public static DataTable NewTable(string catName, string catData)
		{
			DataTable tab= new DataTable(catName);
			string strMain="";
			string propName =""; 
			string propValue=""; 
			int nextPos=0;
			int currentPos=PVDataFormatter.FirstInBlock(catData);

			if(catData!="")
			{
				while(PVDataFormatter.FindProperties(catData, currentPos, ref nextPos,ref strMain, ref propName, ref propValue)) 
				{
						AddColumn(tab,propName);
						currentPos=nextPos;
				}
			}
			return tab;
		}

		/// <summary>
		/// Add a data row description from a string in csv format.
		/// </summary>
		/// <param name="tab">The DataTable to edit.</param>
		/// <param name="catData">The description of the row.</param>
		public static DataRow AddRowData(DataTable tab, string catData)
		{
			DataRow tabRow=null;
			string strMain="";
			string propName =""; 
			string propValue=""; 

			int nextPos=0;
			int currentPos=FirstInBlock(catData);
			if(catData!="")
			{
				tabRow=tab.NewRow();
				while(FindProperties(catData,currentPos,ref nextPos, ref strMain, ref propName, ref propValue))
		        {
					// A field name without a matching column makes DataRow throw.
					tabRow[propName]=propValue;
					currentPos=nextPos;
				}
				tab.Rows.Add(tabRow);
			}
			return tabRow;
		}

		#region Dynamic data table
		/// <summary>
		///  Insert a column headers to DataTable 
		/// </summary>
		/// <param name="tab">Table to ship in.</param>
		/// <param name="colName">Name of the column.</param>
		/// <param name="dataType">Data type.</param>
		/// <param name="defValue">Default value.</param>
		public static void AddColumn(DataTable tab, string colName, Type dataType, object defValue)
		{
			System.Data.DataColumn dataCol= new DataColumn();
			dataCol.DataType=dataType;
			// Columns reject DBNull; the default value covers fields absent from a row.
			dataCol.AllowDBNull=false;
			dataCol.Caption=colName;
			dataCol.ColumnName=colName;
			dataCol.DefaultValue=defValue;
			tab.Columns.Add(dataCol);
		}

		/// <summary>
		///  Insert a string column headers to DataTable 
		/// </summary>
		/// <param name="tab">Table to ship in.</param>
		/// <param name="colName">Name of the column.</param>
		public static void AddColumn(DataTable tab, string colName)
		{
			AddColumn(tab,colName,System.Type.GetType("System.String"),"");
		}
		#endregion
		
		#region Instance members

		/// <summary>
		/// Add an property value to the formater.
		/// </summary>
		/// <param name="field">Property name</param>
		/// <param name="val">value</param>
		public void Add(string field, object val)
		{
			if(val!=null)
			{
				Type t= val.GetType();
				buffer.Append(field);
				buffer.Append(EQUAL);
				// Doubles are rounded to 3 decimals and DateTime written in short date form, both
				// using the current culture.
				if(t.Name.ToLower()=="double")
				{
					buffer.Append(Math.Round((double)val,3));
				}
				else if(t.Name.ToLower()=="datetime")
				{
					buffer.Append(((DateTime)val).ToString("d"));
				}
				else
				{
					buffer.Append(val.ToString());
				}
				buffer.Append(SEPARATOR);
			}
			else
				Add(field,"");
		}

		/// <summary>
		/// Add an composite bloch value to the formater.
		/// </summary>
		/// <param name="block">Property name</param>
		public void Add(string block)
		{
			buffer.Append(block);
		}

		/// <summary>
		/// Set the END_SECTION delimeter for the datarbuffer.
		/// </summary>
		public void End()
		{
			buffer.Append(END_SECTION);
		}

		/// <summary>
		/// Removes the END_SECTION delimeter from the datarbuffer.
		/// </summary>
		public void RemoveEnd()
		{
			// Removes only the trailing "/>" of the buffer.
			if (buffer.ToString().EndsWith(END_SECTION, StringComparison.Ordinal))
				buffer.Remove(buffer.Length-END_SECTION.Length, END_SECTION.Length);
		}

		#endregion

		/// <summary>
		/// Returns a string containing the project data contained in the formatter.
		/// </summary>
		public override string ToString() { return buffer.ToString(); }
	}
}
