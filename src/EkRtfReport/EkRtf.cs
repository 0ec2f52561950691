/*
 * Fills an RTF template with report data in two passes over a command stream. The first pass reads
 * the template body and checks that it starts with "{\rtf". It classifies each report field by the
 * code GetFieldCode returns and records structure and value items. It then rejects any scan or if
 * block left open. The second pass replays those items into a temporary stream: it writes text
 * blocks and values, loops scan bodies by rewinding to their entry items, evaluates if blocks and
 * raises the scan callbacks. The temporary output is then copied to the output with rebuilt font,
 * color, style and document-info tables spliced in at recorded offsets. Helpers resolve field
 * references, convert data-field values into variables and prepare function arguments.
 */
using System;
using System.Collections;
using System.IO;
using Borland.Delphi;
using EkRtfCons;
using EkRtfBase;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace EkRtfReport
{
	/// <summary>
	/// Report component whose first three callbacks are raised from the second pass of PutField as
	/// scan blocks start, move through records and reach the end of their data.
	/// </summary>
	[Borland.Delphi.TUnitName("EkRtfReport")]
	[ToolboxItem(true)]
	public class EkRtf: EkRtfBase.EkBaseRTFReport
	{
		/// <summary>
		/// Raised once when a scan or scan-while item is reached, after its braces are opened and
		/// before any record check.
		/// </summary>
		internal EkRtfReport.EkOnScanBefore FOnScanBefore = null;
		/// <summary>
		/// Raised for the first record when a scan starts. It is raised again at each endscan or
		/// footer that loops back while records remain and the block is not completed.
		/// </summary>
		internal EkRtfReport.EkOnScanRecord FOnScanRecord = null;
		/// <summary>
		/// Raised when a scan with NoEof set finds no data and its body is skipped. Also raised
		/// when an endscan or footer is reached at end of data for a block not yet completed.
		/// </summary>
		internal EkRtfReport.EkOnScanEof FOnScanEof = null;
		internal EkRtfReport.EkOnImageFormat FOnImageFormat = null;

		/// <summary>
		/// Scanner set created by ExecReport and freed in PutField's finally block; it holds the
		/// nesting level, the current scan and per-block state.
		/// </summary>
		internal EkRtfReport.EkScans FScs = null;
		/// <summary>
		/// Last condition result; endif restores it from the value its if saved, and a skip item
		/// clears it for a while scan.
		/// </summary>
		internal bool FManageResult = false;
		internal bool FExecuteSuccessful = false;
		internal string FLastErrMsg;

		internal void CommonCreate()
		{
			FManageResult = false;
		}

		/// <summary>
		/// Wraps the raw bytes in an AnsiString and writes them with wr to the current output
		/// stream.
		/// </summary>
		private void WrData(byte[] data)
		{
			Borland.Delphi.AnsiString s = default(Borland.Delphi.AnsiString);
			s.Data = data;
			wr(s);
		}

		/// <summary>
		/// Copies Arg into v as type dt. A variable argument is copied through the matching typed
		/// accessor. A data field is read from the current row of its column and converted with
		/// System.Convert. Any other argument, or ekdtUnknown, leaves v untouched.
		/// </summary>
		protected internal void UDFArg2Var(System.Object Arg, EkRtfBase.EkReportVariable v, EkRtfCons.EkDataType dt)
		{
			System.Type tp = null;
			if (Arg is EkRtfBase.EkReportVariable)
			{
				switch (dt)
				{
					// EkRtfCons.EkDataType
					case EkRtfCons.EkDataType.ekdtBoolean :
						v.AsBoolean = (Arg as EkRtfBase.EkReportVariable).AsBoolean;
						break;
					case EkRtfCons.EkDataType.ekdtString :
						v.AsString = (Arg as EkRtfBase.EkReportVariable).AsString;
						break;
					case EkRtfCons.EkDataType.ekdtNumber :
						v.AsFloat = (Arg as EkRtfBase.EkReportVariable).AsFloat;
						break;
					case EkRtfCons.EkDataType.ekdtDateTime :
						v.AsDateTime = (Arg as EkRtfBase.EkReportVariable).AsDateTime;
						break;
				}
			}
			else if (Arg is EkRtfBase.EkDataField)
			{
				System.Object vr = (Arg as EkRtfBase.EkDataField).Source.GetItemByIndex((Arg as EkRtfBase.EkDataField).ColumnIndex);
				switch (dt)
				{
					// EkRtfCons.EkDataType
					case EkRtfCons.EkDataType.ekdtBoolean :
						v.AsBoolean = System.Convert.ToBoolean(vr);
						break;
					case EkRtfCons.EkDataType.ekdtString :
						v.AsString = System.Convert.ToString(vr);
						break;
					case EkRtfCons.EkDataType.ekdtNumber :
						tp = (Arg as EkRtfBase.EkDataField).Source.GetColumnType((Arg as EkRtfBase.EkDataField).ColumnIndex);
						// Integral column types go through Int64 into AsInteger, and every other
						// numeric type goes through double. For example, an Int32 column holding 7
						// becomes integer 7, while a Decimal 7.5 becomes float 7.5.
						if (tp == typeof(System.Byte) || tp == typeof(System.SByte) || tp == typeof(System.Int16) || tp == typeof(System.Int32) || tp == typeof(System.Int64) || tp == typeof(System.UInt16) || tp == typeof(System.UInt32) || tp == typeof(System.UInt64))
						{
							v.AsInteger = System.Convert.ToInt64(vr);
						}
						else
						{
							v.AsFloat = System.Convert.ToDouble(vr);
						}
						break;
					case EkRtfCons.EkDataType.ekdtDateTime :
						v.AsDateTime = System.Convert.ToDateTime(vr);
						break;
				}
			}
		}

		/// <summary>
		/// Char counts as string, and all integral, floating, Decimal and Currency types count as
		/// number. Types not listed, such as byte arrays, stay ekdtUnknown.
		/// </summary>
		protected internal EkRtfCons.EkDataType FieldType2VarType(EkRtfBase.EkDataField DataField)
		{
			System.Type colType;
			EkRtfCons.EkDataType result = EkRtfCons.EkDataType.ekdtUnknown;
			colType = DataField.Source.GetColumnType(DataField.ColumnIndex);
			if (colType == typeof(System.String) || colType == typeof(System.Char))
			{
				result = EkDataType.ekdtString;
			}
			else if (colType == typeof(System.Byte) || colType == typeof(System.SByte) || colType == typeof(System.Decimal) || colType == typeof(System.Double) || colType == typeof(System.Int16) || colType == typeof(System.Int32) || colType == typeof(System.Int64) || colType == typeof(System.UInt16) || colType == typeof(System.UInt32) || colType == typeof(System.UInt64) || colType == typeof(System.Single) || colType == typeof(Borland.Delphi.Currency))
			{
				result = EkDataType.ekdtNumber;
			}
			else if (colType == typeof(System.Boolean))
			{
				result = EkDataType.ekdtBoolean;
			}
			else if (colType == typeof(System.DateTime))
			{
				result = EkDataType.ekdtDateTime;
			}
			return result;
		}

		protected internal EkRtfReport.EkScans Scs
		{
			get
			{
				EkRtfReport.EkScans result = FScs;
				return result;
			}
			set
			{
				FScs = value;
			}
		}
		protected internal bool ManageResult
		{
			get
			{
				bool result = FManageResult;
				return result;
			}
			set
			{
				FManageResult = value;
			}
		}

		/// <summary>
		/// Scs must exist before PutField, because both passes and InitFunctions read the scan
		/// level and current scan.
		/// </summary>
		protected internal void ExecReport()
		{
			IsExecute = true;
			Scs = new EkRtfReport.EkScans(this);
			ResetIifNumber();
			PutField();
		}
		
		protected internal virtual void PutField()
		{
			FieldState lf = new FieldState();
			EkRtfCons.EkFieldFormat cfmt = new EkFieldFormat();
			// State is reset before the try block, so the finally block finds null or zero for
			// anything not yet created if an early step throws.
			DocColorTable = null;
			DocColorCount = 0;
			lf.DefLang = System.Convert.ToString(Lang);
			SetOutfToNil();
			RTFFont = null;
			IsFontTable = false;
			RTFColor = null;
			IsColorTable = false;
			RTFStyle = null;
			IsStyle = false;
			RTFDocInfo = null;
			IsDocInfo = false;
			LastBoundaryPnt = -1;
			KwdPnt = -1;
			OutTab = null;

			try
			{
				RTFFont = new EkRtfBase.EkFontStringList();
				RTFColor = new EkRtfBase.EkColorStringList();
				RTFStyle = new ArrayList();
				RTFDocInfo = new ArrayList();
				lf.fldname = "";
				lf.fldoutstr = "";
				ReadFileBody();
				// The buffer is freed here only when the template was not preloaded (TmLoaded),
				// which matches the rule in the finally block.
				if (PFile[0] != '{' || PFile[1] != '\\' || PFile[2] != 'r' || PFile[3] != 't' || PFile[4] != 'f')
				{
					if (!TmLoaded)
					{
						FreePFile();
					}
					throw new EkRtfCons.EBadRtfFormat("Template is not RTF file.");
				}
				if(File.Exists(OutFile))
				{
					System.IO.File.Delete(OutFile);
				}
				// First pass: the command stream receives one item per template field.
				CreateCmStream();
				CmSaveBegin();
				while (!FileEof())
				{
					String ss = GetNextReportField();
					CutRtString(ss, ref lf.fldname, ref lf.fldoutstr);
					// Resets the format number so GetFieldCode does not start from the previous
					// field's value.
					cfmt.fmtnumber = 0;
					var flRes = GetFieldCode(this, ref lf.fldname, ref cfmt);
					switch (flRes)
					{
						// Codes -27 to -3 are structural items handled by the Process helpers; -5
						// is a plain block, and -2 to 5 are value fields parsed and stored with
						// their code.
						case -27 :
							ProcessDirective(this, ref lf);
							break;
						case -25 :
							ProcessControlField(this, ref lf);
							break;
						case -24 :
							ProcessEndIfField(this, ref lf);
							break;
						case -23 :
							ProcessIfField(this, ref lf);
							break;
						case -13 :
							ProcessImageField(this, ref lf.fldname, ref lf.fldoutstr, ref cfmt);
							break;
						case -12:
						case -11:
						case -4:
						case -3 :
							ProcessScanField(this, ref lf, flRes);
							break;
						case -5 :
							CmSaveBlocItem();
							break;
						case -2:
						case -1 :
						{
							var val = ParseDataField(flRes, ref lf.fldname, ref lf.fldoutstr, ref ss, ref cfmt);							
							CmSaveField(flRes, val);
							break;
						}
						case 0:
						{
							var val = ParseTextField(ref lf.fldname, ref lf.fldoutstr, ref ss, ref cfmt);
							CmSaveField(0, val);
							break;
						}
						case 1 :
							ProcessExpressionField(this, ref lf.fldname, ref lf.fldname, ref lf.fldoutstr, ref cfmt);
							break;
						case 2:
						case 3:
						case 4:
						case 5:
						{
							var val = ParseTypedField(flRes, ref lf.fldname, ref lf.fldoutstr, ref ss, ref cfmt);
							CmSaveField(flRes, val);
							break;
						}
					}
				}
				CmSaveEnd();
				//Check scanners
				//Check that every if and scan have been closed
				if (Scs.ScLevel > 0)
				{
					switch (Scs.CurrentTopScanInfo.EkLngId)
					{
						case 0 :
						case 1 :
						case 2 :
							throw new EkRtfCons.EIllegalScanUse("Nesting error - endscan expected, but end of document found");
						case 4 :
						case 5 :
						case 7 :
							throw new EkRtfCons.EIllegalIFUse("Endif expected, but end of document found");
					}
				}
				//Second pass - output
				InTable = false;
				// Output goes to a temporary stream first, because the header tables are rebuilt
				// from data gathered during this pass.
				CreateTmpStream();
				SetOutfToTmp();
				lf.fldname = "";
				lf.fldoutstr = "";
				EkCmArrayList cm = CmStream;
				Pnt = 0;
				SeekToBeginCmStream();
				// Each CmReadItemInfo sets CmLastId, and -10000 ends the stream. Table ids record
				// their output position in OutTab so the final copy can insert rebuilt tables
				// there.
				while (CmLastId != -10000)
				{
					CmReadItemInfo();
					switch (CmLastId)
					{
						case -20 :
							CmReadDocInfo();
							SaveToOutTable(-20);
							break;
						case -19 :
							CmReadStyleSheet();
							SaveToOutTable(-19);
							break;
						case -18 :
							CmReadColorTable();
							SaveToOutTable(-18);
							break;
						case -17 :
							CmReadFontTable();
							SaveToOutTable(-17);
							break;
						case -16 :
							OutRaw();
							break;
						case -13 :
							OutImage(ref lf, this);
							break;
						case -10 :
							CmReadBalancedBlocItem();
							// Writes Pnt - CmLastPnt bytes of the template buffer starting at
							// CmLastPnt - 1.
							wrBlock(PFile, CmLastPnt - 1, Pnt - CmLastPnt);
							break;
						case -7 :
							CmReadTableEnd();
							InTable = false;
							break;
						case -6 :
							CmReadTableBegin();
							InTable = true;
							break;
						case -5 :
							CmReadBlocItem();
							wrBlock(PFile, CmLastPnt - 1, Pnt - CmLastPnt);
							break;
						case -11 :
							CmReadScanEntryItem(ref lf.fldoutstr, ref lf.MPar, ref lf.Mn);
							WrData(Borland.Delphi.Units.System.pe(lf.fldoutstr));
							WrData(Borland.Delphi.Units.System.pe(lf.MPar));
							Scs.SetCurrentScan(lf.Mn);
							break;
						case -22 :
							// Moves scan Mn to its next record unless its data has ended.
							CmReadScanSkipItem(ref lf.Mn);
							Scs.SetCurrentScan(lf.Mn);
							if (Scs.NotDataSetEof())
							{
								Scs.GoNext();
							}
							if (Scs.CurrentScanInfo.IsWhile)
							{
								ManageResult = false;
							}
							break;
						case -24 :
							lf.Mn = 0;
							// Endif marks its block completed and restores ManageResult to the
							// value saved when the matching if ran.
							CmReadEndIfItem(ref lf.fldoutstr, ref lf.MPar, ref lf.Mn);
							Scs.SetCurrentScan(lf.Mn);
							Scs.CurrentScanInfo.FirstPass = false;
							WrData(Borland.Delphi.Units.System.pe(lf.fldoutstr));
							WrData(Borland.Delphi.Units.System.pe(lf.MPar));
							Scs.CurrentScanInfo.IsCompleted = true;
							ManageResult = Scs.CurrentScanInfo.ScanManageResult;
							break;
						case -4 :
						case -12 :
						{
							int i = CmLastId;
							lf.Mn = 0;
							if (i == -4)
							{
								CmReadEndScanItem(ref lf.fldoutstr, ref lf.MPar, ref lf.Mn);
							}
							else
							{
								CmReadScanFooterItem(ref lf.fldoutstr, ref lf.MPar, ref lf.Mn);
							}
							Scs.SetCurrentScan(lf.Mn);
							Scs.CurrentScanInfo.FirstPass = false;
							WrData(Borland.Delphi.Units.System.pe(lf.fldoutstr));
							if (Scs.NotEof() && !Scs.CurrentScanInfo.IsCompleted && FOnScanRecord != null)
							{
								FOnScanRecord(Scs.CurrentScanInfo);
							}
							// While records remain and the block is unfinished, this rebalances
							// braces and rewinds the command stream to the scan's entry item. It
							// rereads that item and resets Pnt so the body is replayed. A
							// FullBalance of -2 writes two '{' and no '}', and a FullBalance of 3
							// writes three '}'.
							if (Scs.NotEof() && !Scs.CurrentScanInfo.IsCompleted)
							{
								for (int k = Scs.CurrentScanInfo.FullBalance; k <= - 1; k++)
								{
									WrData(new Byte[1] { 0x7B });
								}
								for (int k = 1; k <= Scs.CurrentScanInfo.FullBalance - 1 + 1; ++k)
								{
									WrData(new Byte[1] { 0x7D });
								}
								lf.MCmpos = Scs.CurrentScanInfo.EntryCmPosition;
								CmStream.Position = lf.MCmpos;
								CmReadItemInfo();
								switch (CmLastId)
								{
									case -21 :
										CmReadScanWhileItem(ref lf.fldoutstr, ref lf.MPar, ref lf.Mn);
										break;
									case -11 :
										CmReadScanEntryItem(ref lf.fldoutstr, ref lf.MPar, ref lf.Mn);
										break;
									case -3 :
										CmReadScanItem(ref lf.fldoutstr, ref lf.MPar, ref lf.Mn);
										break;
								}
								Pnt = Scs.ScanEntryPnt;
								WrData(Borland.Delphi.Units.System.pe(lf.MPar));
								// Scans marked NewPage put an RTF page break before each repeated
								// body.
								if (Scs.CurrentScanInfo.NewPage)
								{
									WrData(new Byte[6] { 0x5C, (Byte) 'p', (Byte) 'a', (Byte) 'g', (Byte) 'e', (Byte) ' ' });
								}
							}
							else
							{
								// At end of data the trailing text is written and FirstPass is set
								// back to true. FOnScanEof fires only when the block is not
								// already marked completed.
								WrData(Borland.Delphi.Units.System.pe(lf.MPar));
								Scs.CurrentScanInfo.FirstPass = true;
								if (!Scs.CurrentScanInfo.IsCompleted)
								{
									if (FOnScanEof != null)
									{
										FOnScanEof(Scs.CurrentScanInfo);
									}
									Scs.CurrentScanInfo.IsCompleted = true;
								}
							}
							break;
						}
						case -23 :
						{
							lf.Mn = 0;
							CmReadIfItem(ref lf.fldoutstr, ref lf.MPar, ref lf.Mn, ref lf.MElseFlag);
							WrData(Borland.Delphi.Units.System.pe(lf.fldoutstr));
							EkScans tmpScs = Scs;
							// An if inherits FirstPass from the enclosing scan (true at top
							// level), so the reset check in InitFunctions sees the loop's pass
							// inside the if.
							bool lPass = true;
							if (Scs.ScLevel > 0)
							{
								lPass = Scs.CurrentScanInfo.FirstPass;
							}
							tmpScs.SetCurrentScan(lf.Mn);
							tmpScs.CurrentScanInfo.FirstPass = lPass;
							if (!tmpScs.CurrentScanInfo.Balance)
							{
								OpenIfBraces(this, ref lf);
							}
							// Saved so the matching endif can restore ManageResult.
							tmpScs.CurrentScanInfo.ScanManageResult = tmpScs.LastManageResult();
							// The body is skipped when MElseFlag equals the last result. With
							// MElseFlag false, a false result skips the body, while a true result
							// writes MPar and runs it.
							if (lf.MElseFlag == tmpScs.LastManageResult())
							{
								SkipIfBody(ref lf, this);
								Scs.CurrentScanInfo.IsCompleted = true;
							}
							else
							{
								WrData(Borland.Delphi.Units.System.pe(lf.MPar));
								tmpScs.CurrentScanInfo.IsCompleted = false;
							}
							break;
						}
						case -3 :
						case -21 :
						{
							int i = CmLastId;
							lf.Mn = 0;
							if (i == -3)
							{
								CmReadScanItem(ref lf.fldoutstr, ref lf.MPar, ref lf.Mn);
							}
							else
							{
								CmReadScanWhileItem(ref lf.fldoutstr, ref lf.MPar, ref lf.Mn);
							}
							WrData(Borland.Delphi.Units.System.pe(lf.fldoutstr));
							EkScans tmpScs = Scs;
							tmpScs.SetCurrentScan(lf.Mn);
							tmpScs.CurrentScanInfo.FirstPass = true;
							if (!tmpScs.CurrentScanInfo.Balance)
							{
								OpenScanBraces(this, ref lf);
							}
							if (FOnScanBefore != null)
							{
								FOnScanBefore(tmpScs.CurrentScanInfo);
							}
							// When NoEof is set and there is no data, the body is skipped and the
							// scan is completed at once. Otherwise the scan moves to its first
							// record.
							if (tmpScs.CurrentScanInfo.NoEof && !tmpScs.NotEof())
							{
								SkipScanBody(ref lf, this);
								if (FOnScanEof != null)
								{
									FOnScanEof(Scs.CurrentScanInfo);
								}
								tmpScs.CurrentScanInfo.IsCompleted = true;
							}
							else
							{
								WrData(Borland.Delphi.Units.System.pe(lf.MPar));
								tmpScs.GoFirst();
								tmpScs.CurrentScanInfo.IsCompleted = false;
								if (FOnScanRecord != null)
								{
									FOnScanRecord(tmpScs.CurrentScanInfo);
								}
							}
							break;
						}
						case -2 :
						case -1 :
							OutDataValue(ref lf, this);
							break;
						case 0 :
							OutTextValue(ref lf, this);
							break;
						case 2 :
						case 3 :
						case 4 :
						case 5 :
						{
							int fi = CmLastId;
							OutTypedValue(ref lf, this, fi);
							break;
						}
						default :
							// An unrecognised id is passed over by advancing the command stream
							// CmSkip positions.
							cm.Position = cm.Position + CmSkip;
							break;
					}
				}
				// Closes the last segment, so the copy loop also covers output after the final
				// table.
				SaveToOutTable(0);
				//Out tables
				SetOutf();
				Outf.Seek(0, System.IO.SeekOrigin.Begin);
				TmpStream.Seek(0, System.IO.SeekOrigin.Begin);
				if ((OutTab != null ? OutTab.Length : 0) > 0)
				{
					// Each entry copies n2 - n1 bytes of the temporary output, then writes the
					// rebuilt table for its id; entries with id 0 only copy.
					for (int k = 0; k <= (OutTab != null ? OutTab.Length : 0) - 1; k++)
					{
						if (OutTab[k].n2 - OutTab[k].n1 > 0)
						{
							EkRtfBase.Units.EkRtfBase.CopyStream(TmpStream, Outf, OutTab[k].n2 - OutTab[k].n1);
						}
						switch (OutTab[k].id)
						{
							case -20 :
								OutDocInfoTable(this);
								break;
							case -19 :
								OutStyle();
								break;
							case -18 :
								OutColorTable();
								break;
							case -17 :
								OutFontTable();
								break;
						}
					}
				}
				else
				{
					EkRtfBase.Units.EkRtfBase.CopyStream(TmpStream, Outf, 0L);
				}
			}
			finally
			{
				// Cleanup runs after success or failure.
				for (int k = 0; k <= DocColorCount - 1; k++)
				{
					if (DocColorTable[k] != null)
					{
						DocColorTable[k].Free();
					}
				}
				DocColorTable = null;
				DocColorCount = 0;
				if (Scs != null)
				{
					Scs.Free();
				}
				// Errors from freeing the temporary stream are swallowed so the remaining streams
				// and tables are still released.
				try
				{
					FreeTmpStream();
				}
				catch (Exception)
				{
				}
				FreeOutf();
				FreeCmStream();
				// A preloaded template (TmLoaded) keeps its buffer.
				if (!TmLoaded)
				{
					FreePFile();
				}
				if (RTFFont != null)
				{
					TObjectHelper.Free(RTFFont);
					RTFFont = null;
					IsFontTable = false;
				}
				if (RTFColor != null)
				{
					TObjectHelper.Free(RTFColor);
					RTFColor = null;
					IsColorTable = false;
				}
				if (RTFStyle != null)
				{
					TObjectHelper.Free(RTFStyle);
					RTFStyle = null;
					IsStyle = false;
				}
				if (RTFDocInfo != null)
				{
					TObjectHelper.Free(RTFDocInfo);
					RTFDocInfo = null;
					IsDocInfo = false;
				}
				if (OutTab != null)
				{
					OutTab = null;
				}
				InTable = false;
				IsExecute = false;
			}
		}
		
		/// <summary>
		/// Resolves R.Field within dataset R.Dalias, starting as a simple value with NField -1. A
		/// parenthesised all-digit text is used as a column index if it is not above the last
		/// column, and any other text is looked up by name. For example, "(3)" on a five-column
		/// dataset gives NField 3 and rcdata, while "(7)" leaves it simple.
		/// </summary>
		protected internal void DefineFieldNumber(ref EkRtfBase.EkRowContent R)
		{
			int i;
			int j;
			int k;
			int l;
			int m;
			R.NField = - 1;
			R.DefinedType = EkRcTypes.rcsimple;
			k = ReportData.Count - 1;
			i = CtoN(R.Dalias);
			// An out-of-range dataset index leaves R as a simple value.
			if ((i >  - 1) && (i <= k))
			{
				l = ReportData[i].ColumnsCount() - 1;
				if ((R.Field[0] == '(') && (R.Field[(R.Field != null ? R.Field.Length : 0) - 1] == ')') && ((R.Field != null ? R.Field.Length : 0) > 2))
				{
					string Ins = Borland.Delphi.Units.System.oo(R.Field, 2, (R.Field != null ? R.Field.Length : 0) - 2);
					bool Tst = true;
					m = (R.Field != null ? R.Field.Length : 0) - 2;
					for (j = 1; j <= m; j++)
					{
						if (!Digit((Ins)[j - 1]))
						{
							Tst = false;
						}
					}
					if (Tst && (System.Convert.ToInt32(Ins) <= l))
					{
						R.NField = System.Convert.ToInt32(Ins);
						R.DefinedType = EkRcTypes.rcdata;
					}
				}
				else
				{
					j = System.Convert.ToInt32(ReportData[i].IndexOf(R.Field));
					if (j >  - 1)
					{
						R.NField = j;
						R.DefinedType = EkRcTypes.rcdata;
					}
				}
			}
		}

		/// <summary>
		/// Prepares function arguments before evaluation by replacing identifier strings with
		/// report variables.
		/// </summary>
		protected internal void InitFunctions(int udfnumber, object[] Args, int ArgCount, ref string ishexpr)
		{
			bool tmp;
			string k;
			switch (udfnumber)
			{
				case -3 :
				case -2 :
				case -1 :
					// SUM, CTN and CTS (-1 to -3) need a non-blank variable name as the second
					// argument; a missing variable is created as 0.0.
					if (!(Args[1] is string) || ((Args[1] as System.String).Trim().Length == 0))
					{
						throw new EkRtfCons.EIllegalFunctionUse("Illegal function use: " + ishexpr + " - SUM CTN CTS functions may be used only with second argument as a variable");
					}
					k = Args[1] as System.String;
					if (!VarList.ContainsKey(k))
					{
						CreateVar(k, 0.0);
					}
					Args[1] = VarList[k];
					tmp = true;
					// A third argument matched against NORESET turns off the reset. Otherwise the
					// total is zeroed only at top level or on a scan's first pass, so it
					// accumulates over the records of one scan.
					if (ArgCount == 3 && Args[2]  is string && Borland.Delphi.Units.System.ob((Args[2] as System.String).Trim().ToUpper(), "NORESET") == 0)
					{
						tmp = false;
					}
					if (tmp)
					{
						if (Scs.ScLevel == 0 || System.Convert.ToBoolean(Scs.CurrentScanInfo.FirstPass))
						{
							(Args[1] as EkRtfBase.EkReportVariable).AsInteger = 0;
						}
					}
					break;
				case -4 :
				{
					// VAR (-4) first checks every argument: each must be a non-blank name, or a
					// variable that is not local and has a name. Args is therefore unchanged when
					// any check fails.
					for (int jj = 0; jj <= ArgCount - 1; jj++)
					{
						if (!(Args[jj]  is string) && !(Args[jj]  is EkRtfBase.EkReportVariable))
						{
							throw new EkRtfCons.EIllegalFunctionUse("Illegal function use: " + ishexpr + " - VAR function may be used only with variable identifiers");
						}
						if ((Args[jj]  is string) && ((Args[jj] as System.String).Trim().Length == 0))
						{
							throw new EkRtfCons.EIllegalFunctionUse("Illegal function use: " + ishexpr + " - VAR function may be used only with variable identifiers");
						}
						if ((Args[jj]  is EkRtfBase.EkReportVariable) && (((Args[jj] as EkRtfBase.EkReportVariable).Local || ((Args[jj] as EkRtfBase.EkReportVariable).Name.Trim().Length == 0))))
						{
							throw new EkRtfCons.EIllegalFunctionUse("Illegal function use: " + ishexpr + " - VAR function may be used only with variable identifiers");
						}
					}
					// Names are then swapped for their variables, and a missing variable is
					// created as an empty string.
					for (int jj = 0; jj <= ArgCount - 1; jj++)
					{
						if (!(Args[jj] is string))
						{
							continue;
						}
						k = Args[jj] as System.String;
						if (!VarList.ContainsKey(k))
						{
							CreateVar(k, "");
						}
						Args[jj] = VarList[k];
					}
				}
					break;
			}
		}
	}
}
