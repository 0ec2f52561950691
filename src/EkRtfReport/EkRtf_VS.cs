/*
 * Evaluates the built-in functions and operators of a report expression language for the EkRtf
 * report class, one application per call. DoFunctions picks a case from udfnumber and checks that
 * each operand is a data field or a report variable of the expected type. Most cases then copy the
 * operands into Local temporary report variables through UDFArg2Var, compute the value, and write
 * it into UDFResult through a typed accessor such as AsFloat, AsString, AsBoolean or AsDateTime.
 * Some cases work by side effect instead. Assignment and SET write into a named report variable,
 * the navigation cases move a dataset held in ReportData, and the aggregate cases update an
 * accumulator variable in place. Usage and type errors throw exceptions whose message quotes
 * ishexpr, and many numeric results pass through CheckFinite so that NaN or infinity throws
 * instead of being stored.
 */
using System;
using System.Windows.Forms;
#pragma warning disable 1591
namespace EkRtfReport {
    #region Types
    public partial class EkRtf : EkRtfBase.EkBaseRTFReport {
        #region Methods
        /// <summary>
        /// Evaluates one built-in function or operator. Args holds the operands, UDFResult receives
        /// the value, and ishexpr is the expression text quoted in error messages. For binary
        /// operators Args[1] is the left operand and Args[0] the right, so "-", "/", "%" and the
        /// comparisons work out Args[1] op Args[0].
        /// </summary>
        protected internal void DoFunctions(int udfnumber, object[] Args, object UDFResult, ref string ishexpr) {
            // Every local is declared once here and shared by all the cases, so a case must assign
            // a variable before it reads it, and C# definite assignment enforces that on each path
            // through the switch. frame holds the Args array and is the value passed by ref to hl
            // in the dataset cases. The other cases read their operands through frame.Args as
            // well. number, number2, factor and product are scratch doubles for the numeric cases.
            // intA, intB and intC hold indexes, counts, signs or parse codes, depending on the
            // case that uses them.
            ab frame; frame.Args = Args; EkRtfBase.EkReportVariable valueA; EkRtfCons.EkDataType typeA; EkRtfBase.EkReportVariable valueB; double counter, number, number2, factor, product; int intA, intB, intC; ushort year, month, day; string text; bool flagA, flagB; EkRtfCons.EkDataType typeB; System.DateTime dateValue;
            // The switch value is udfnumber+66, so udfnumber -66 reaches case 0 and -1 reaches
            // case 65. Cases that report an operand type check it against what the expression
            // language expects. Every temporary is marked Local and freed in a finally block.
            switch (udfnumber-(-66)) {
                // Case 0 checks and copies only the condition. The two IIF branches in Args[1] and
                // Args[2] are neither read nor checked here, and case 4 checks only the branch it
                // chooses, so an ill-typed branch that is never chosen raises no error.
                case 0:
                    // IIF condition stage: the first operand must be a data field or a report
                    // variable of boolean type.
                    if(!(frame.Args[0] is EkRtfBase.EkDataField)&&!(frame.Args[0] is EkRtfBase.EkReportVariable))throw new System.Exception("First operand type unknown. Function \"IIF\", expression "+ishexpr);
                    // An operand's type comes from one of two places. A data field's column type
                    // is mapped to the expression types by FieldType2VarType, and a report
                    // variable carries its own DataType. Most cases below repeat this two-way
                    // lookup before they convert anything.
                    if(frame.Args[0] is EkRtfBase.EkDataField)typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    else typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    // The type test runs before any temporary is created, so a type error throws
                    // with nothing to free.
                    if(typeA!=EkRtfCons.EkDataType.ekdtBoolean)throw new System.Exception("First operand of boolean type expected in function \"IIF\", expression "+ishexpr);
                    // The value is copied into a Local temporary so that the conversion in
                    // UDFArg2Var never touches a named report variable.
                    valueA = new EkRtfBase.EkReportVariable(this);
                    // Local marks the temporary as scratch storage. Case 1 and case 42 refuse a
                    // Local variable as an assignment target, so an expression cannot use these
                    // temporaries as the target of ":=" or SET.
                    valueA.Local = true;
                    try {
                        // UDFArg2Var fills valueA from the operand as type typeA. Reading
                        // valueA.AsBoolean afterwards gives the condition in the same way whether
                        // it came from a field or from a variable.
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        (UDFResult as EkRtfBase.EkReportVariable).AsBoolean = (valueA.AsBoolean);
                    } finally { 
                        // Free runs on both the normal path and the exception path, so a throw
                        // from UDFArg2Var or from the result store still releases the temporary.
                        valueA.Free();
                    }
                    break;
                case 1:
                    // ":=" writes into Args[1], the left side. It must be a named report variable,
                    // because a Local temporary or an unnamed one would drop the value when the
                    // expression finishes.
                    if(!(frame.Args[1] is EkRtfBase.EkReportVariable))throw new EkRtfCons.EIllegalFunctionUse("Illegal expression: "+ishexpr+" - variable expected as a left argument of operation \":=\"");
                    // Trim before the length test makes a name made only of blanks count as
                    // unnamed, just like an empty name. A name of three spaces is therefore
                    // rejected as a target.
                    if((frame.Args[1] as EkRtfBase.EkReportVariable).Local||(frame.Args[1] as EkRtfBase.EkReportVariable).Name.Trim().Length==0)throw new EkRtfCons.EIllegalFunctionUse("Illegal expression: "+ishexpr+" - variable identifier expected as a left argument of operation \":=\"");
                    // The right side is validated before any temporary exists. Both a data field
                    // and a report variable are accepted as the source of the value.
                    if(!(frame.Args[0] is EkRtfBase.EkDataField)&&!(frame.Args[0] is EkRtfBase.EkReportVariable))throw new System.Exception("Right argument type unknown. Operation \":=\", expression "+ishexpr);
                    // This case tests for a variable first and falls back to the field lookup, the
                    // reverse of the order in case 0. The result is the same, because the line
                    // above has already ruled out every other operand type.
                    if(frame.Args[0] is EkRtfBase.EkReportVariable)typeB = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    else typeB = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    // An operand of unknown type is rejected, because the switch below has no
                    // branch for it and would leave the target unchanged.
                    if(typeB==EkRtfCons.EkDataType.ekdtUnknown)throw new System.Exception("Right argument type unknown. Operation \":=\", expression "+ishexpr);
                    valueB = new EkRtfBase.EkReportVariable(this);
                    valueB.Local = true;
                    try {
                        // UDFArg2Var runs inside the try, so a conversion failure on the
                        // right-hand side still frees valueB, and the target variable is left
                        // untouched because the typed store below never runs.
                        UDFArg2Var((Args[0]),(valueB),typeB);
                        // The value is stored through the accessor that matches the source type,
                        // so the target variable takes on the right-hand type.
                        switch(typeB){
                            case EkRtfCons.EkDataType.ekdtString:(frame.Args[1] as EkRtfBase.EkReportVariable).AsString = valueB.AsString;
                            break;    
                            case EkRtfCons.EkDataType.ekdtNumber:(frame.Args[1] as EkRtfBase.EkReportVariable).AsFloat = valueB.AsFloat;
                            break;    
                            case EkRtfCons.EkDataType.ekdtBoolean:(frame.Args[1] as EkRtfBase.EkReportVariable).AsBoolean = valueB.AsBoolean;
                            break;    
                            case EkRtfCons.EkDataType.ekdtDateTime:(frame.Args[1] as EkRtfBase.EkReportVariable).AsDateTime = valueB.AsDateTime;
                            break;    
                        }
                    } finally { 
                        valueB.Free();
                    }
                    break;
                // POS: looks for the string in Args[0] inside the string in Args[1]. Pos is
                // 1-based and gives 0 when nothing is found, so "B" in "ABC" gives 2.
                case 2:
                    // POS checks that both operands are strings before converting either one, so a
                    // number in either position throws here instead of being turned into text.
                    if(!(frame.Args[0] is EkRtfBase.EkReportVariable)&&!(frame.Args[0] is EkRtfBase.EkDataField))throw new System.Exception("First operand type unknown. Function \"POS\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkDataField)typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    else typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    if(typeA!=EkRtfCons.EkDataType.ekdtString)throw new System.Exception("First operand of string type expected in function \"POS\", expression "+ishexpr);
                    if(!(frame.Args[1] is EkRtfBase.EkReportVariable)&&!(frame.Args[1] is EkRtfBase.EkDataField))throw new System.Exception("Second operand type unknown. Functions \"POS\", expression "+ishexpr);
                    if(frame.Args[1] is EkRtfBase.EkDataField)typeB = FieldType2VarType(frame.Args[1] as EkRtfBase.EkDataField);
                    else typeB = (frame.Args[1] as EkRtfBase.EkReportVariable).DataType;
                    if(typeB!=EkRtfCons.EkDataType.ekdtString)throw new System.Exception("Second operand of string type expected in functions \"POS\", expression "+ishexpr);
                    // valueB is created before valueA, and the single finally block below frees
                    // both of them.
                    valueB = new EkRtfBase.EkReportVariable(this);
                    valueB.Local = true;
                    // valueB is filled before the try block that frees it.
                    UDFArg2Var((Args[1]),(valueB),typeB);
                    // The string to search is copied out of valueB into text before valueA is
                    // built. valueB still holds its value until the finally block frees it
                    // together with valueA.
                    text = valueB.AsString;
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    try {
                        // Pos takes the substring first and the string to search second. Here that
                        // is valueA from Args[0] as the part to find and text from Args[1] as the
                        // string searched, so "Z" in "ABC" gives 0.
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        (UDFResult as EkRtfBase.EkReportVariable).AsInteger = Borland.Delphi.Units.System.Pos(valueA.AsString, text);
                    } finally { 
                        valueA.Free();
                        valueB.Free();
                    }
                    break;
                // Cases 3, 45 and 46 share this code and return the operand as a boolean. A data
                // field is read only when its source is not at Eof. At Eof the result stays false.
                case 3: case 45: case 46:
                    flagA = false;
                    // A report variable is read through AsBoolean without any check of its
                    // DataType, so these cases take whatever boolean view that accessor gives of
                    // the variable.
                    if(frame.Args[0] is EkRtfBase.EkReportVariable)flagA = (frame.Args[0] as EkRtfBase.EkReportVariable).AsBoolean;
                    else if(!(frame.Args[0] as EkRtfBase.EkDataField).Source.Eof())try {
                        // The raw column value comes from Source.GetItemByIndex at the field's
                        // ColumnIndex. Convert.ToBoolean passes bool values through and gives true
                        // for any non-zero number. It accepts "True" and "False" in any letter
                        // case and gives false for a null reference. Other strings and DBNull
                        // throw, and the catch below reports them.
                        flagA = System.Convert.ToBoolean((frame.Args[0] as EkRtfBase.EkDataField).Source.GetItemByIndex((frame.Args[0] as EkRtfBase.EkDataField).ColumnIndex));
                    } 
                    catch (System.Exception ex) {
                        // A non-CLS exception is unwrapped to its WrappedException before it is
                        // stored. The caller then gets a type-mismatch message that quotes the
                        // expression.
                        object original = (((ex)is System.Runtime.CompilerServices.RuntimeWrappedException)?(((System.Runtime.CompilerServices.RuntimeWrappedException)(ex))).WrappedException:(ex));
                        Borland.Delphi.Units.System.ld = (original);
                        throw new System.Exception("Operator/operand type mismatch. Expression "+ishexpr);
                    }
                    (UDFResult as EkRtfBase.EkReportVariable).AsBoolean = (flagA);
                    break;
                case 4:
                    // IIF selection stage: Args[0] is read as an already computed boolean
                    // variable. true selects Args[1] and false selects Args[2].
                    if((frame.Args[0] as EkRtfBase.EkReportVariable).AsBoolean) {
                        // intA is reused as the index into Args of the branch that was picked: 1
                        // for the true branch and 2 for the false branch.
                        intA = 1;
                        // A null branch passes this check. Anything other than null, a data field
                        // or a report variable throws. Only the branch that was picked is
                        // examined, so the other one may hold anything.
                        if(!(frame.Args[1]==null||frame.Args[1] is EkRtfBase.EkDataField || frame.Args[1] is EkRtfBase.EkReportVariable))throw new System.Exception("Second operand type unknown. Function \"IIF\", expression "+ishexpr);
                    }
                    else {
                        intA = 2;
                        if(!(frame.Args[2]==null||frame.Args[2] is EkRtfBase.EkDataField || frame.Args[2] is EkRtfBase.EkReportVariable))throw new System.Exception("Third operand type unknown. Function \"IIF\", expression "+ishexpr);
                    }
                    // A missing (null) branch gives an empty string with ekdtUnknown type, so the
                    // result carries no typed value.
                    if(frame.Args[intA] != null) {
                        valueB = new EkRtfBase.EkReportVariable(this);
                        valueB.Local = true;
                        try {
                            // The branch's type is found and converted inside the try, after
                            // valueB exists, so a throw from either step still frees valueB.
                            if(frame.Args[intA] is EkRtfBase.EkDataField)typeA = FieldType2VarType(frame.Args[intA] as EkRtfBase.EkDataField);
                            else typeA = (frame.Args[intA] as EkRtfBase.EkReportVariable).DataType;
                            UDFArg2Var((frame.Args[intA]),(valueB),typeA);
                            // The result takes the type of the chosen branch. The two branches of
                            // one IIF may therefore give different types.
                            switch(typeA){
                                // A branch of type ekdtUnknown matches none of these cases, so in
                                // that case the code here never writes UDFResult. Only a null
                                // branch sets ekdtUnknown on the result explicitly.
                                case EkRtfCons.EkDataType.ekdtString:(UDFResult as EkRtfBase.EkReportVariable).AsString = valueB.AsString;
                                break;    
                                case EkRtfCons.EkDataType.ekdtNumber:(UDFResult as EkRtfBase.EkReportVariable).AsFloat = valueB.AsFloat;
                                break;    
                                case EkRtfCons.EkDataType.ekdtBoolean:(UDFResult as EkRtfBase.EkReportVariable).AsBoolean = valueB.AsBoolean;
                                break;    
                                case EkRtfCons.EkDataType.ekdtDateTime:(UDFResult as EkRtfBase.EkReportVariable).AsDateTime = valueB.AsDateTime;
                                break;    
                            }
                        } finally { 
                            valueB.Free();
                        }
                    }
                    else {
                        (UDFResult as EkRtfBase.EkReportVariable).AsString = "";
                        (UDFResult as EkRtfBase.EkReportVariable).DataType = EkRtfCons.EkDataType.ekdtUnknown;
                    }
                    break;
                case 5:
                    // INTPOWER raises the number in Args[0] to a whole power taken from Args[1].
                    // The base is type-checked before valueB is created, and the exponent is
                    // checked after that.
                    if(!(frame.Args[0] is EkRtfBase.EkReportVariable)&&!(frame.Args[0] is EkRtfBase.EkDataField))throw new System.Exception("First operand type unknown. Functions \"INTPOWER\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkDataField)typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    else typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    if(typeA!=EkRtfCons.EkDataType.ekdtNumber)throw new System.Exception("First operand of numeric type expected in function \"INTPOWER\", expression "+ishexpr);
                    valueB = new EkRtfBase.EkReportVariable(this);
                    valueB.Local = true;
                    if(!(frame.Args[1] is EkRtfBase.EkReportVariable)&&!(frame.Args[1] is EkRtfBase.EkDataField))throw new System.Exception("Second operand type unknown. Function \"INTPOWER\", expression "+ishexpr);
                    if(frame.Args[1] is EkRtfBase.EkDataField)typeB = FieldType2VarType(frame.Args[1] as EkRtfBase.EkDataField);
                    else typeB = (frame.Args[1] as EkRtfBase.EkReportVariable).DataType;
                    // INTPOWER: the exponent must be a number and is cut to int through AsInteger
                    // before the call to ipwr.
                    if(typeB!=EkRtfCons.EkDataType.ekdtNumber)throw new System.Exception("Second operand of integer numeric type expected in functions \"INTPOWER\", expression "+ishexpr);
                    // The exponent is converted and copied into intA before valueA exists. Only
                    // the conversion of the base and the ipwr call run inside the try.
                    UDFArg2Var((Args[1]),(valueB),typeB);
                    // However AsInteger reduces it, a fractional exponent such as 2.5 loses its
                    // fraction here. Use POWER in case 6 when the fraction matters.
                    intA = (int)valueB.AsInteger;
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        // The base is read as a double, so INTPOWER accepts a fractional base such
                        // as 1.5 even though the exponent is whole.
                        number = valueA.AsFloat;
                        (UDFResult as EkRtfBase.EkReportVariable).AsFloat = EkRtfReport.Units.EkRtfReport.ipwr(number,intA);
                    } finally { 
                        valueA.Free();
                        valueB.Free();
                    }
                    break;
                case 6:
                    if(!(frame.Args[0] is EkRtfBase.EkReportVariable)&&!(frame.Args[0] is EkRtfBase.EkDataField))throw new System.Exception("First operand type unknown. Functions \"POWER\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkDataField)typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    else typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    // POWER applies the same base check as INTPOWER. The two cases differ only in
                    // how the exponent is read and in which helper receives it.
                    if(typeA!=EkRtfCons.EkDataType.ekdtNumber)throw new System.Exception("First operand of numeric type expected in function \"POWER\", expression "+ishexpr);
                    valueB = new EkRtfBase.EkReportVariable(this);
                    valueB.Local = true;
                    if(!(frame.Args[1] is EkRtfBase.EkReportVariable)&&!(frame.Args[1] is EkRtfBase.EkDataField))throw new System.Exception("Second operand type unknown. Function \"POWER\", expression "+ishexpr);
                    if(frame.Args[1] is EkRtfBase.EkDataField)typeB = FieldType2VarType(frame.Args[1] as EkRtfBase.EkDataField);
                    else typeB = (frame.Args[1] as EkRtfBase.EkReportVariable).DataType;
                    // POWER passes both operands to pwr as doubles. The exponent may have a
                    // fraction.
                    if(typeB!=EkRtfCons.EkDataType.ekdtNumber)throw new System.Exception("Second operand of numeric type expected in functions \"POWER\", expression "+ishexpr);
                    UDFArg2Var((Args[1]),(valueB),typeB);
                    // number2 is read from Args[1] and number from Args[0], so POWER(a, b) passes
                    // a and then b to pwr.
                    number2 = valueB.AsFloat;
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        number = valueA.AsFloat;
                        (UDFResult as EkRtfBase.EkReportVariable).AsFloat = EkRtfReport.Units.EkRtfReport.pwr(number,number2);
                    } finally { 
                        valueA.Free();
                        valueB.Free();
                    }
                    break;
                case 7:
                    if(!(frame.Args[0] is EkRtfBase.EkReportVariable)&&!(frame.Args[0] is EkRtfBase.EkDataField))throw new System.Exception("First operand type unknown. Functions \"FLOATFORMAT\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkDataField)typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    else typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    // FLOATFORMAT: Args[0] is the format pattern and Args[1] the number.
                    // Surrounding blanks are trimmed from the output.
                    if(typeA!=EkRtfCons.EkDataType.ekdtString)throw new System.Exception("First operand of string type expected in function \"FLOATFORMAT\", expression "+ishexpr);
                    valueB = new EkRtfBase.EkReportVariable(this);
                    valueB.Local = true;
                    if(!(frame.Args[1] is EkRtfBase.EkReportVariable)&&!(frame.Args[1] is EkRtfBase.EkDataField))throw new System.Exception("Second operand type unknown. Function \"FLOATFORMAT\", expression "+ishexpr);
                    if(frame.Args[1] is EkRtfBase.EkDataField)typeB = FieldType2VarType(frame.Args[1] as EkRtfBase.EkDataField);
                    else typeB = (frame.Args[1] as EkRtfBase.EkReportVariable).DataType;
                    // The number must have numeric type. A numeric string such as "3.5" is
                    // rejected rather than parsed.
                    if(typeB!=EkRtfCons.EkDataType.ekdtNumber)throw new System.Exception("Second operand of numeric type expected in functions \"FLOATFORMAT\", expression "+ishexpr);
                    UDFArg2Var((Args[1]),(valueB),typeB);
                    // The number is copied out of valueB before valueA is created. valueB is still
                    // released in the finally block with valueA.
                    number = valueB.AsFloat;
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    try {
                        // The pattern string is passed to FormatFloat exactly as given, so its
                        // syntax is whatever FormatFloat accepts, as in the "0000" and "00"
                        // patterns that DTOS and SDAY use below.
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        (UDFResult as EkRtfBase.EkReportVariable).AsString = (FormatFloat(valueA.AsString,number).Trim());
                    } finally { 
                        valueA.Free();
                        valueB.Free();
                    }
                    break;
                case 8:
                    if(!(frame.Args[0] is EkRtfBase.EkReportVariable)&&!(frame.Args[0] is EkRtfBase.EkDataField))throw new System.Exception("Operand type unknown. Function \"STOD\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkDataField)typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    else typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    // STOD accepts only a string operand. A date operand throws here, even though
                    // it would need no conversion.
                    if(typeA!=EkRtfCons.EkDataType.ekdtString)throw new System.Exception("Operand of string type expected. Function \"STOD\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        // text is the string form of the operand. A value with a leading or
                        // trailing space, such as " 20240315", has 9 characters and fails the
                        // length test below.
                        text = valueA.AsString;
                        // STOD needs exactly 8 characters laid out as YYYYMMDD. A null string
                        // counts as length 0 and is rejected.
                        if((text==null? 0 : text.Length)!=8)throw new System.Exception("Operand of string type YYYYMMDD expected. Function \"STOD\", expression "+ishexpr);
                        // Non-digit characters make Convert.ToInt32 throw. An impossible date such
                        // as month 13 or 30 February makes the DateTime constructor throw.
                        // Example: "20240315" gives 2024, 3, 15.
                        year = (ushort)System.Convert.ToInt32(Borland.Delphi.Units.System.oo(text,1,4));
                        month = (ushort)System.Convert.ToInt32(Borland.Delphi.Units.System.oo(text,5,2));
                        day = (ushort)System.Convert.ToInt32(Borland.Delphi.Units.System.oo(text,7,2));
                        (UDFResult as EkRtfBase.EkReportVariable).AsDate = new System.DateTime((int)(year), (int)(month), (int)(day));
                    } finally { 
                        valueA.Free();
                    }
                    break;
                case 9:
                    if(!(frame.Args[0] is EkRtfBase.EkReportVariable)&&!(frame.Args[0] is EkRtfBase.EkDataField))throw new System.Exception("Operand type unknown. Function \"DTOS\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkDataField)typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    else typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    // DTOS goes the other way from STOD. It requires a date/time operand and
                    // builds the 8-character year, month, day string that STOD accepts.
                    if(typeA!=EkRtfCons.EkDataType.ekdtDateTime)throw new System.Exception("Operand of date/time type expected. Function \"DTOS\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        // Only Year, Month and Day are used, so the time of day is dropped. 15
                        // March 2024 at 18:45 gives "20240315", with the year padded by "0000" and
                        // the month and day by "00".
                        dateValue = (valueA.AsDate);
                        (UDFResult as EkRtfBase.EkReportVariable).AsString = (System.String.Concat(FormatFloat("0000",(double)(dateValue.Year)),FormatFloat("00",(double)(dateValue.Month)),FormatFloat("00",(double)(dateValue.Day))));
                    } finally { 
                        valueA.Free();
                    }
                    break;
                case 10:
                    if(!(frame.Args[0] is EkRtfBase.EkReportVariable)&&!(frame.Args[0] is EkRtfBase.EkDataField))throw new System.Exception("Operand type unknown. Function \"SDAY\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkDataField)typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    else typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    if(typeA!=EkRtfCons.EkDataType.ekdtDateTime)throw new System.Exception("Operand of date/time type expected. Function \"SDAY\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        // The result is a string, unlike DAY in case 13, which stores the same day
                        // as an integer. SDAY keeps the leading zero that fixed-width text needs.
                        EkRtfBase.EkReportVariable resultVar = (UDFResult as EkRtfBase.EkReportVariable); string pattern = "00";
                        dateValue = (valueA.AsDate);
                        // SDAY pads the day to 2 digits, so day 7 gives "07".
                        resultVar.AsString = (FormatFloat(pattern,(double)(dateValue.Day)));
                    } finally { 
                        valueA.Free();
                    }
                    break;
                case 11:
                    if(!(frame.Args[0] is EkRtfBase.EkReportVariable)&&!(frame.Args[0] is EkRtfBase.EkDataField))throw new System.Exception("Operand type unknown. Function \"SMONTH\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkDataField)typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    else typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    if(typeA!=EkRtfCons.EkDataType.ekdtDateTime)throw new System.Exception("Operand of date/time type expected. Function \"SMONTH\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        // The month, 1 to 12, is formatted with "00", so March gives "03" and
                        // December gives "12".
                        EkRtfBase.EkReportVariable resultVar = (UDFResult as EkRtfBase.EkReportVariable); string pattern = "00";
                        dateValue = (valueA.AsDate);
                        resultVar.AsString = (FormatFloat(pattern,(double)(dateValue.Month)));
                    } finally { 
                        valueA.Free();
                    }
                    break;
                case 12:
                    if(!(frame.Args[0] is EkRtfBase.EkReportVariable)&&!(frame.Args[0] is EkRtfBase.EkDataField))throw new System.Exception("Operand type unknown. Function \"SYEAR\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkDataField)typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    else typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    if(typeA!=EkRtfCons.EkDataType.ekdtDateTime)throw new System.Exception("Operand of date/time type expected. Function \"SYEAR\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        // DateTime years run only from 1 to 9999, so the "0000" pattern pads short
                        // years and never has more than four digits to show.
                        EkRtfBase.EkReportVariable resultVar = (UDFResult as EkRtfBase.EkReportVariable); string pattern = "0000";
                        dateValue = (valueA.AsDate);
                        // SYEAR pads the year to 4 digits, for example 987 gives "0987".
                        resultVar.AsString = (FormatFloat(pattern,(double)(dateValue.Year)));
                    } finally { 
                        valueA.Free();
                    }
                    break;
                case 13:
                    if(!(frame.Args[0] is EkRtfBase.EkReportVariable)&&!(frame.Args[0] is EkRtfBase.EkDataField))throw new System.Exception("Operand type unknown. Function \"DAY\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkDataField)typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    else typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    if(typeA!=EkRtfCons.EkDataType.ekdtDateTime)throw new System.Exception("Operand of date/time type expected. Function \"DAY\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        EkRtfBase.EkReportVariable resultVar = (UDFResult as EkRtfBase.EkReportVariable);
                        dateValue = (valueA.AsDate);
                        // DateTime.Day is always 1 to 31. It is stored through AsInteger, so the
                        // result is numeric, not text as in SDAY.
                        resultVar.AsInteger = (dateValue.Day);
                    } finally { 
                        valueA.Free();
                    }
                    break;
                case 14:
                    if(!(frame.Args[0] is EkRtfBase.EkReportVariable)&&!(frame.Args[0] is EkRtfBase.EkDataField))throw new System.Exception("Operand type unknown. Function \"MONTH\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkDataField)typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    else typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    if(typeA!=EkRtfCons.EkDataType.ekdtDateTime)throw new System.Exception("Operand of date/time type expected. Function \"MONTH\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        EkRtfBase.EkReportVariable resultVar = (UDFResult as EkRtfBase.EkReportVariable);
                        dateValue = (valueA.AsDate);
                        // DateTime.Month is always 1 to 12 and is stored as a number, unlike
                        // SMONTH, which gives zero-padded text.
                        resultVar.AsInteger = (dateValue.Month);
                    } finally { 
                        valueA.Free();
                    }
                    break;
                case 15:
                    if(!(frame.Args[0] is EkRtfBase.EkReportVariable)&&!(frame.Args[0] is EkRtfBase.EkDataField))throw new System.Exception("Operand type unknown. Function \"YEAR\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkDataField)typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    else typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    if(typeA!=EkRtfCons.EkDataType.ekdtDateTime)throw new System.Exception("Operand of date/time type expected. Function \"YEAR\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        EkRtfBase.EkReportVariable resultVar = (UDFResult as EkRtfBase.EkReportVariable);
                        dateValue = (valueA.AsDate);
                        // DateTime.Year is always 1 to 9999 and is stored as a number, unlike
                        // SYEAR, which gives four-digit text.
                        resultVar.AsInteger = (dateValue.Year);
                    } finally { 
                        valueA.Free();
                    }
                    break;
                case 16:
                    if(!(frame.Args[0] is EkRtfBase.EkReportVariable)&&!(frame.Args[0] is EkRtfBase.EkDataField))throw new System.Exception("Operand type unknown. Function \"STRTOTIME\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkDataField)typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    else typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    // STRTOTIME, STRTODATETIME and STRTODATE all require a string operand and
                    // parse it with Convert.ToDateTime. That call throws FormatException on text
                    // it cannot read, such as "abc", and gives DateTime.MinValue for a null
                    // string.
                    if(typeA!=EkRtfCons.EkDataType.ekdtString)throw new System.Exception("Operand of string type expected. Function \"STRTOTIME\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        // STRTOTIME parses the text with Convert.ToDateTime and the current
                        // culture, then keeps only the time of day. The date is set to 30 December
                        // 1899, which is OLE Automation date zero, so the value's OADate is its
                        // fraction of a day. Example: 14:30 gives about 0.6042.
                        dateValue = System.Convert.ToDateTime(valueA.AsString);
                        (UDFResult as EkRtfBase.EkReportVariable).AsDateTime = new System.DateTime((int)(1899),(int)(12),(int)(30),(int)(dateValue.Hour),(int)(dateValue.Minute),(int)(dateValue.Second),(int)(dateValue.Millisecond));
                    } finally { 
                        valueA.Free();
                    }
                    break;
                case 17:
                    if(!(frame.Args[0] is EkRtfBase.EkReportVariable)&&!(frame.Args[0] is EkRtfBase.EkDataField))throw new System.Exception("Operand type unknown. Function \"STRTODATETIME\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkDataField)typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    else typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    if(typeA!=EkRtfCons.EkDataType.ekdtString)throw new System.Exception("Operand of string type expected. Function \"STRTODATETIME\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    try {
                        // The parsed value keeps both date and time. Text that holds only a time,
                        // such as "14:30", gets the current date from the parser.
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        (UDFResult as EkRtfBase.EkReportVariable).AsDateTime = System.Convert.ToDateTime(valueA.AsString);
                    } finally { 
                        valueA.Free();
                    }
                    break;
                case 18:
                    if(!(frame.Args[0] is EkRtfBase.EkReportVariable)&&!(frame.Args[0] is EkRtfBase.EkDataField))throw new System.Exception("Operand type unknown. Function \"STRTODATE\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkDataField)typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    else typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    if(typeA!=EkRtfCons.EkDataType.ekdtString)throw new System.Exception("Operand of string type expected. Function \"STRTODATE\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    try {
                        // This is the same parse as STRTODATETIME, but the value is stored through
                        // AsDate instead of AsDateTime. What happens to a time part in the text is
                        // decided by that accessor.
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        (UDFResult as EkRtfBase.EkReportVariable).AsDate = System.Convert.ToDateTime(valueA.AsString);
                    } finally { 
                        valueA.Free();
                    }
                    break;
                case 19:
                    if(!(frame.Args[0] is EkRtfBase.EkReportVariable)&&!(frame.Args[0] is EkRtfBase.EkDataField))throw new System.Exception("Operand type unknown. Function \"TIMETOSTR\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkDataField)typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    else typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    if(typeA!=EkRtfCons.EkDataType.ekdtDateTime)throw new System.Exception("Operand of date/time type expected. Function \"TIMETOSTR\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        EkRtfBase.EkReportVariable resultVar = (UDFResult as EkRtfBase.EkReportVariable);
                        // The operand is read through AsDateTime. A value produced by STRTOTIME,
                        // dated 30 December 1899, therefore prints only its time here.
                        dateValue = (valueA.AsDateTime);
                        // TIMETOSTR, DATETIMETOSTR and DATETOSTR all format with the current
                        // culture, so the output changes with regional settings.
                        resultVar.AsString = (dateValue.ToLongTimeString());
                    } finally { 
                        valueA.Free();
                    }
                    break;
                case 20:
                    if(!(frame.Args[0] is EkRtfBase.EkReportVariable)&&!(frame.Args[0] is EkRtfBase.EkDataField))throw new System.Exception("Operand type unknown. Function \"DATETIMETOSTR\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkDataField)typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    else typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    if(typeA!=EkRtfCons.EkDataType.ekdtDateTime)throw new System.Exception("Operand of date/time type expected. Function \"DATETIMETOSTR\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        EkRtfBase.EkReportVariable resultVar = (UDFResult as EkRtfBase.EkReportVariable);
                        dateValue = (valueA.AsDateTime);
                        // DateTime.ToString() with no format uses the culture's general pattern, a
                        // short date followed by a long time, for example "15/03/2024 14:30:00" in
                        // a culture that writes the day first.
                        resultVar.AsString = (dateValue.ToString());
                    } finally { 
                        valueA.Free();
                    }
                    break;
                case 21:
                    if(!(frame.Args[0] is EkRtfBase.EkReportVariable)&&!(frame.Args[0] is EkRtfBase.EkDataField))throw new System.Exception("Operand type unknown. Function \"DATETOSTR\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkDataField)typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    else typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    if(typeA!=EkRtfCons.EkDataType.ekdtDateTime)throw new System.Exception("Operand of date/time type expected. Function \"DATETOSTR\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        EkRtfBase.EkReportVariable resultVar = (UDFResult as EkRtfBase.EkReportVariable);
                        // The operand is read through AsDate and printed with ToShortDateString,
                        // so the result never shows a time.
                        dateValue = (valueA.AsDate);
                        resultVar.AsString = (dateValue.ToShortDateString());
                    } finally { 
                        valueA.Free();
                    }
                    break;
                case 22:
                    // This temporary is never used. It is only created and freed.
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    try {
                        // The current time is placed on 30 December 1899 to match STRTOTIME, so
                        // the two can be compared and subtracted consistently.
                        dateValue = System.DateTime.Now;
                        (UDFResult as EkRtfBase.EkReportVariable).AsDateTime = new System.DateTime((int)(1899),(int)(12),(int)(30),(int)(dateValue.Hour),(int)(dateValue.Minute),(int)(dateValue.Second),(int)(dateValue.Millisecond));
                    } finally { 
                        valueA.Free();
                    }
                    break;
                case 23:
                    // Case 23 stores DateTime.Now through AsDate. Case 24 stores the same clock
                    // reading through AsDateTime, and case 22 keeps only its time of day.
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    try {
                        (UDFResult as EkRtfBase.EkReportVariable).AsDate = System.DateTime.Now;
                    } finally { 
                        valueA.Free();
                    }
                    break;
                case 24:
                    // The clock is read again on each call, so two uses in one report can differ
                    // by the time that passed between them.
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    try {
                        (UDFResult as EkRtfBase.EkReportVariable).AsDateTime = System.DateTime.Now;
                    } finally { 
                        valueA.Free();
                    }
                    break;
                // ROUND: the optional second operand is the number of decimals and defaults to 0.
                // Rounding is done on the absolute value with half rounded up, and the sign is put
                // back from intC. So -2.5 rounds as 2.5 and becomes -3.
                case 25: {
                        if(!(frame.Args[0] is EkRtfBase.EkReportVariable)&&!(frame.Args[0] is EkRtfBase.EkDataField))throw new System.Exception("First operand type unknown. Functions \"ROUND\", expression "+ishexpr);
                        if(frame.Args[0] is EkRtfBase.EkDataField)typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                        else typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                        if(typeA!=EkRtfCons.EkDataType.ekdtNumber)throw new System.Exception("First operand of numeric type expected in function \"ROUND\", expression "+ishexpr);
                        valueB = new EkRtfBase.EkReportVariable(this);
                        valueB.Local = true;
                        // intA is the decimal count. It stays 0 when only one operand is given,
                        // and 0 selects the whole-number branch below.
                        intA = 0;
                        // The decimals operand is read only when Args has more than one element. A
                        // null Args counts as length 0.
                        if(((frame.Args)==null? 0 : (frame.Args).Length)>1) {
                            if(!(frame.Args[1] is EkRtfBase.EkReportVariable)&&!(frame.Args[1] is EkRtfBase.EkDataField))throw new System.Exception("Second operand type unknown. Function \"ROUND\", expression "+ishexpr);
                            if(frame.Args[1] is EkRtfBase.EkDataField)typeB = FieldType2VarType(frame.Args[1] as EkRtfBase.EkDataField);
                            else typeB = (frame.Args[1] as EkRtfBase.EkReportVariable).DataType;
                            if(typeB!=EkRtfCons.EkDataType.ekdtNumber)throw new System.Exception("Second operand of numeric type expected in functions \"ROUND\", expression "+ishexpr);
                            UDFArg2Var((Args[1]),(valueB),typeB);
                            intA = (int)valueB.AsInteger;
                        }
                        valueA = new EkRtfBase.EkReportVariable(this);
                        valueA.Local = true;
                        try {
                            UDFArg2Var((Args[0]),(valueA),typeA);
                            number = valueA.AsFloat;
                            // intC holds the sign to put back at the end: 1 for zero or positive
                            // input and -1 for negative input.
                            intC = 1;
                            if(number<0) {
                                // Negating a finite double never overflows, so CheckFinite here
                                // returns the value unchanged.
                                number = CheckFinite(-number);
                                intC = -1;
                            }
                            // With 0 decimals, the result is intB or intB+1 depending on whether
                            // number-intB reaches 0.5.
                            if(intA==0) {
                                intB = (int)Borland.Delphi.Units.System.lg(number);
                                // number2 is what is left of number above intB. It alone decides
                                // between intB and intB+1 in the test below.
                                number2 = CheckFinite(number-intB);
                                if(number2>=0.5)(UDFResult as EkRtfBase.EkReportVariable).AsFloat = (intC*(intB+1));
                                else (UDFResult as EkRtfBase.EkReportVariable).AsFloat = (intC*intB);
                            }
                            else {
                                // With n decimals the value is scaled by 10^n, rounded the same
                                // way, and scaled back by 10^-n. Example: 2.345 with 2 decimals
                                // scales to about 234.5 before the 0.5 test. Binary floating point
                                // can put such a value just under or just over the half.
                                factor = EkRtfReport.Units.EkRtfReport.ipwr(10,intA);
                                // Example with 1 decimal: 1.25 gives factor 10, a scaled value of
                                // 12.5, product 12 and number2 0.5. That reaches the half, so the
                                // result is 10^-1 times 13, about 1.3. For 1.24 the scaled value
                                // is about 12.4, number2 is about 0.4 and the result is about 1.2.
                                product = Borland.Delphi.Units.System.Int(CheckFinite(number*factor));
                                // Because product is the truncated whole part of a scaled value
                                // that is never negative, number2 always lies from 0 up to but not
                                // including 1.
                                number2 = CheckFinite(number*factor-product);
                                // intC puts the sign back after scaling back down. With -1.25 and
                                // 1 decimal, the path through the absolute value gives about 1.3,
                                // so the result is about -1.3.
                                if(number2>=0.5)(UDFResult as EkRtfBase.EkReportVariable).AsFloat = CheckFinite(intC*EkRtfReport.Units.EkRtfReport.ipwr(10,-intA)*(product+1));
                                else (UDFResult as EkRtfBase.EkReportVariable).AsFloat = CheckFinite(intC*EkRtfReport.Units.EkRtfReport.ipwr(10,-intA)*product);
                            }
                        } finally { 
                            valueA.Free();
                            valueB.Free();
                        }
                        }
                    break;
                case 26:
                    if(!(frame.Args[0] is EkRtfBase.EkReportVariable)&&!(frame.Args[0] is EkRtfBase.EkDataField))throw new System.Exception("Operand type unknown. Function \"FRAC\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkDataField)typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    else typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    if(typeA!=EkRtfCons.EkDataType.ekdtNumber)throw new System.Exception("Operand of numeric type expected. Function \"FRAC\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        intC = 0;
                        // Frac keeps the sign of its input. Frac(2.75) is 0.75 and Frac(-2.75) is
                        // -0.75.
                        number = valueA.AsFloat;
                        (UDFResult as EkRtfBase.EkReportVariable).AsFloat = Borland.Delphi.Units.System.Frac(number);
                    } finally { 
                        valueA.Free();
                    }
                    break;
                case 27:
                    if(!(frame.Args[0] is EkRtfBase.EkReportVariable)&&!(frame.Args[0] is EkRtfBase.EkDataField))throw new System.Exception("Operand type unknown. Function \"INT\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkDataField)typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    else typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    if(typeA!=EkRtfCons.EkDataType.ekdtNumber)throw new System.Exception("Operand of numeric type expected. Function \"INT\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        intC = 0;
                        // Int truncates toward zero and returns a double. Int(2.75) is 2 and
                        // Int(-2.75) is -2, which is not the same as rounding down.
                        number = valueA.AsFloat;
                        (UDFResult as EkRtfBase.EkReportVariable).AsFloat = Borland.Delphi.Units.System.Int(number);
                    } finally { 
                        valueA.Free();
                    }
                    break;
                case 28:
                    // Dataset navigation: hl reads the dataset identifier, and CtoN maps it to an
                    // index in ReportData. Any index outside 0..Count-1 is reported as an alias
                    // that was not found.
                    text = hl(ref frame,"Illegal function use: "+ishexpr+" - dataset identifier expected as argument of function \"LAST\"");
                    intA = CtoN(text);
                    if((intA<0)||(intA>ReportData.Count-1))throw new EkRtfCons.EIllegalFunctionUse("Illegal function use: "+ishexpr+" - dataset alias not found: "+text);
                    // LAST, FIRST, PRIOR and NEXT only move the dataset at index intA. They write
                    // nothing into UDFResult, so the caller is left with whatever that variable
                    // already held.
                    ReportData[intA].Last();
                    break;
                case 29:
                    text = hl(ref frame,"Illegal function use: "+ishexpr+" - dataset identifier expected as argument of function \"FIRST\"");
                    intA = CtoN(text);
                    if((intA<0)||(intA>ReportData.Count-1))throw new EkRtfCons.EIllegalFunctionUse("Illegal function use: "+ishexpr+" - dataset alias not found: "+text);
                    // FIRST uses the same identifier lookup and the same index range check as
                    // LAST, then moves to the dataset's first record.
                    ReportData[intA].First();
                    break;
                case 30:
                    text = hl(ref frame,"Illegal function use: "+ishexpr+" - dataset identifier expected as argument of function \"PRIOR\"");
                    intA = CtoN(text);
                    if((intA<0)||(intA>ReportData.Count-1))throw new EkRtfCons.EIllegalFunctionUse("Illegal function use: "+ishexpr+" - dataset alias not found: "+text);
                    // PRIOR steps the chosen dataset back one record. BOF in case 32 reports its
                    // position afterwards.
                    ReportData[intA].Prior();
                    break;
                case 31:
                    text = hl(ref frame,"Illegal function use: "+ishexpr+" - dataset identifier expected as argument of function \"NEXT\"");
                    intA = CtoN(text);
                    if((intA<0)||(intA>ReportData.Count-1))throw new EkRtfCons.EIllegalFunctionUse("Illegal function use: "+ishexpr+" - dataset alias not found: "+text);
                    // NEXT steps the chosen dataset forward one record. EOF in case 33 reports its
                    // position afterwards.
                    ReportData[intA].Next();
                    break;
                case 32:
                    text = hl(ref frame,"Illegal function use: "+ishexpr+" - dataset identifier expected as argument of function \"BOF\"");
                    intA = CtoN(text);
                    // BOF and EOF report the dataset's position as a boolean without moving it, so
                    // an expression can test the position after a PRIOR or NEXT.
                    if((intA<0)||(intA>ReportData.Count-1))throw new EkRtfCons.EIllegalFunctionUse("Illegal function use: "+ishexpr+" - dataset alias not found: "+text);
                    (UDFResult as EkRtfBase.EkReportVariable).AsBoolean = (ReportData[intA].Bof());
                    break;
                case 33:
                    text = hl(ref frame,"Illegal function use: "+ishexpr+" - dataset identifier expected as argument of function \"EOF\"");
                    intA = CtoN(text);
                    if((intA<0)||(intA>ReportData.Count-1))throw new EkRtfCons.EIllegalFunctionUse("Illegal function use: "+ishexpr+" - dataset alias not found: "+text);
                    (UDFResult as EkRtfBase.EkReportVariable).AsBoolean = (ReportData[intA].Eof());
                    break;
                case 34:
                    if(!(frame.Args[0] is EkRtfBase.EkReportVariable)&&!(frame.Args[0] is EkRtfBase.EkDataField))throw new System.Exception("Operand type unknown. Function \"VAL\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkDataField)typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    else typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    // VAL accepts only a string operand. A number operand throws instead of being
                    // passed through.
                    if(typeA!=EkRtfCons.EkDataType.ekdtString)throw new System.Exception("Operand of string type expected. Function \"VAL\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        // intC starts at 0 and is passed by ref to the parse below. Only a value
                        // above 0 afterwards counts as a failed parse.
                        intC = 0;
                        text = valueA.AsString;
                        // VAL: when the local decimal separator differs from ".", the first
                        // separator that Pos finds is rewritten to "." before parsing. Pos is
                        // 1-based, so its 0-based index is intB-1.
                        if(Borland.Delphi.Units.System.ob(DecimalSeparator,".")!=0) {
                            intB = Borland.Delphi.Units.System.Pos(DecimalSeparator,text);
                            if(intB>0)Borland.Delphi.Units.System.ou(ref text,intB-1,'.');
                        }
                        // The parse sees text after any separator swap. With a "," separator,
                        // "3,25" is rewritten, and "3.25" contains no "," and reaches the parse
                        // unchanged.
                        number = Borland.Delphi.Units.System.ls(text,ref intC);
                        // When the parse reports an error through intC above 0, the result is 0
                        // rather than an exception. For example "12a" gives 0.
                        if(intC>0)number = 0;
                        (UDFResult as EkRtfBase.EkReportVariable).AsFloat = (number);
                    } finally { 
                        valueA.Free();
                    }
                    break;
                // STR takes up to three operands: the number, an optional width and an optional
                // decimal count. The width and decimals are cut to int.
                case 35:
                    if(!(frame.Args[0] is EkRtfBase.EkReportVariable)&&!(frame.Args[0] is EkRtfBase.EkDataField))throw new System.Exception("First operand type unknown. Functions \"STR\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkDataField)typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    else typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    if(typeA!=EkRtfCons.EkDataType.ekdtNumber)throw new System.Exception("First operand of numeric type expected in function \"STR\", expression "+ishexpr);
                    valueB = new EkRtfBase.EkReportVariable(this);
                    valueB.Local = true;
                    // flagA records that a width operand was given, and intA holds that width.
                    // flagB and intB do the same for the decimal count. flagB can only be set when
                    // flagA is, because a third operand always comes with a second.
                    flagA = false;
                    intA = 0;
                    if(((frame.Args)==null? 0 : (frame.Args).Length)>1) {
                        if(!(frame.Args[1] is EkRtfBase.EkReportVariable)&&!(frame.Args[1] is EkRtfBase.EkDataField))throw new System.Exception("Second operand type unknown. Function \"STR\", expression "+ishexpr);
                        if(frame.Args[1] is EkRtfBase.EkDataField)typeB = FieldType2VarType(frame.Args[1] as EkRtfBase.EkDataField);
                        else typeB = (frame.Args[1] as EkRtfBase.EkReportVariable).DataType;
                        if(typeB!=EkRtfCons.EkDataType.ekdtNumber)throw new System.Exception("Second operand of numeric type expected in functions \"STR\", expression "+ishexpr);
                        // valueB is reused, first for the width and then for the decimal count.
                        // intA is copied out first, so refilling valueB from the third operand
                        // does not lose the width.
                        UDFArg2Var((Args[1]),(valueB),typeB);
                        intA = (int)valueB.AsInteger;flagA = true;
                    }
                    flagB = false;
                    intB = 0;
                    if(((frame.Args)==null? 0 : (frame.Args).Length)>2) {
                        if(!(frame.Args[2] is EkRtfBase.EkReportVariable)&&!(frame.Args[2] is EkRtfBase.EkDataField))throw new System.Exception("Third operand type unknown. Function \"STR\", expression "+ishexpr);
                        if(frame.Args[2] is EkRtfBase.EkDataField)typeB = FieldType2VarType(frame.Args[2] as EkRtfBase.EkDataField);
                        else typeB = (frame.Args[2] as EkRtfBase.EkReportVariable).DataType;
                        if(typeB!=EkRtfCons.EkDataType.ekdtNumber)throw new System.Exception("Third operand of numeric type expected in function \"STR\", expression "+ishexpr);
                        UDFArg2Var((Args[2]),(valueB),typeB);
                        intB = (int)valueB.AsInteger;flagB = true;
                    }
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    // text must be assigned here because it is passed by ref to ProcStr below, and
                    // C# requires a ref argument to be definitely assigned on every path.
                    text = "";
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        // With no extra operands, STR(1.5) gives "1.5" after the separator swap
                        // and STR(100) gives "100". No padding is added and no fixed decimal count
                        // is applied.
                        if(!(flagA||flagB)) {
                            // With no width and no decimals, the value is narrowed to float before
                            // it becomes Decimal. Only about 7 significant digits survive, so
                            // 1.23456789 gives "1.234568". The local decimal separator is then
                            // swapped for ".".
                            text = (System.Convert.ToString((System.Decimal)((float)(valueA.AsFloat)))).Trim();
                            intC = Borland.Delphi.Units.System.Pos(DecimalSeparator,text);
                            if(intC>0)Borland.Delphi.Units.System.ou(ref text,intC-1,'.');
                        }
                        // With a width only, ProcStr receives the width in intA and 0 decimals, so
                        // STR(3.7, 5) passes width 5 and no decimal places.
                        if(flagA&&!flagB)EkRtfReport.Units.EkRtfReport.ProcStr(valueA.AsFloat,intA,0,ref text);
                        if(flagA&flagB) {
                            // With decimals given and a width below 1, width 18 is used and the
                            // padding is trimmed. The result has no leading blanks.
                            if(intA<1) {
                                EkRtfReport.Units.EkRtfReport.ProcStr(valueA.AsFloat,18,intB,ref text);
                                text = text.Trim();
                            }
                            else EkRtfReport.Units.EkRtfReport.ProcStr(valueA.AsFloat,intA,intB,ref text);
                        }
                        (UDFResult as EkRtfBase.EkReportVariable).AsString = text;
                    } finally { 
                        valueA.Free();
                        valueB.Free();
                    }
                    break;
                case 36:
                    // LOWER and UPPER reject non-string operands, so LOWER(5) throws instead of
                    // returning "5".
                    if(!(frame.Args[0] is EkRtfBase.EkReportVariable)&&!(frame.Args[0] is EkRtfBase.EkDataField))throw new System.Exception("Operand type unknown. Function \"LOWER\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkDataField)typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    else typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    if(typeA!=EkRtfCons.EkDataType.ekdtString)throw new System.Exception("Operand of string type expected. Function \"LOWER\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    try {
                        // ToLower here, and ToUpper in case 37, run without a culture argument and
                        // so use the current culture's casing rules. The result can vary with
                        // regional settings, for example for the dotted and dotless i in Turkish.
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        (UDFResult as EkRtfBase.EkReportVariable).AsString = (valueA.AsString.ToLower());
                    } finally { 
                        valueA.Free();
                    }
                    break;
                case 37:
                    if(!(frame.Args[0] is EkRtfBase.EkReportVariable)&&!(frame.Args[0] is EkRtfBase.EkDataField))throw new System.Exception("Operand type unknown. Function \"UPPER\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkDataField)typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    else typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    if(typeA!=EkRtfCons.EkDataType.ekdtString)throw new System.Exception("Operand of string type expected. Function \"UPPER\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        (UDFResult as EkRtfBase.EkReportVariable).AsString = (valueA.AsString.ToUpper());
                    } finally { 
                        valueA.Free();
                    }
                    break;
                case 38: case 39: case 40:
                    // MID, COPY and SUBSTR: Args[1] is a 1-based start and the optional Args[2] a
                    // length.
                    if(!(frame.Args[0] is EkRtfBase.EkReportVariable)&&!(frame.Args[0] is EkRtfBase.EkDataField))throw new System.Exception("First operand type unknown. Functions \"MID\", \"COPY\", \"SUBSTR\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkDataField)typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    else typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    if(typeA!=EkRtfCons.EkDataType.ekdtString)throw new System.Exception("First operand of string type expected in functions \"MID\", \"COPY\", \"SUBSTR\", expression "+ishexpr);
                    if(!(frame.Args[1] is EkRtfBase.EkReportVariable)&&!(frame.Args[1] is EkRtfBase.EkDataField))throw new System.Exception("Second operand type unknown. Functions \"MID\", \"COPY\", \"SUBSTR\", expression "+ishexpr);
                    if(frame.Args[1] is EkRtfBase.EkDataField)typeB = FieldType2VarType(frame.Args[1] as EkRtfBase.EkDataField);
                    else typeB = (frame.Args[1] as EkRtfBase.EkReportVariable).DataType;
                    if(typeB!=EkRtfCons.EkDataType.ekdtNumber)throw new System.Exception("Second operand of numeric type expected in functions \"MID\", \"COPY\", \"SUBSTR\", expression "+ishexpr);
                    valueB = new EkRtfBase.EkReportVariable(this);
                    valueB.Local = true;
                    UDFArg2Var((Args[1]),(valueB),typeB);
                    // The start is copied into intA before the optional length is read, because
                    // valueB is refilled from Args[2] in that step.
                    intA = (int)valueB.AsInteger;
                    intB = 0; flagA = false;
                    if(((frame.Args)==null? 0 : (frame.Args).Length)>2) {
                        if(!(frame.Args[2] is EkRtfBase.EkReportVariable)&&!(frame.Args[2] is EkRtfBase.EkDataField))throw new System.Exception("Third operand type unknown. Functions \"MID\", \"COPY\", \"SUBSTR\", expression "+ishexpr);
                        if(frame.Args[2] is EkRtfBase.EkDataField)typeB = FieldType2VarType(frame.Args[2] as EkRtfBase.EkDataField);
                        else typeB = (frame.Args[2] as EkRtfBase.EkReportVariable).DataType;
                        if(typeB!=EkRtfCons.EkDataType.ekdtNumber)throw new System.Exception("Third operand of numeric type expected in functions \"MID\", \"COPY\", \"SUBSTR\", expression "+ishexpr);
                        UDFArg2Var((Args[2]),(valueB),typeB);
                        // For these three functions flagA means that a length was given. Without
                        // one, the length is computed from the converted string inside the try
                        // below.
                        intB = (int)valueB.AsInteger;flagA = true;
                    }
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        // With no length given, the length becomes the rest of the string from the
                        // start position. "ABCDEF" from 3 gives length 4, that is "CDEF". A start
                        // of 0 or less, or one past the end, leaves the length at 0.
                        if(!(flagA)) {
                            if(((text=valueA.AsString)==null? 0 : text.Length)>=intA&&intA>0)intB = ((text=valueA.AsString)==null? 0 : text.Length)-intA+1;
                        }
                        (UDFResult as EkRtfBase.EkReportVariable).AsString = Borland.Delphi.Units.System.oo(valueA.AsString,intA,intB);
                    } finally { 
                        valueA.Free();
                        valueB.Free();
                    }
                    break;
                case 41:
                    if(!(frame.Args[0] is EkRtfBase.EkReportVariable)&&!(frame.Args[0] is EkRtfBase.EkDataField))throw new System.Exception("Operand type unknown. Function \"TRIM\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkDataField)typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    else typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    if(typeA!=EkRtfCons.EkDataType.ekdtString)throw new System.Exception("Operand of string type expected. Function \"TRIM\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    try {
                        // String.Trim removes white space at both ends, including tabs and line
                        // breaks as well as spaces.
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        // The type was already checked above, so the else branch is not reached.
                        if(typeA==EkRtfCons.EkDataType.ekdtString)(UDFResult as EkRtfBase.EkReportVariable).AsString = (valueA.AsString.Trim());
                        else throw new System.Exception("Operand of string type expected in function \"TRIM\", expression "+ishexpr);
                    } finally { 
                        valueA.Free();
                    }
                    break;
                case 42:
                    // SET(variable, value) is ":=" with the operands the other way round: here
                    // Args[0] is the target. The same named, non-Local rule applies.
                    if(!(frame.Args[0] is EkRtfBase.EkReportVariable))throw new EkRtfCons.EIllegalFunctionUse("Illegal function use: "+ishexpr+" - variable expected as a first argument of function \"SET\"");
                    if((frame.Args[0] as EkRtfBase.EkReportVariable).Local||(frame.Args[0] as EkRtfBase.EkReportVariable).Name.Trim().Length==0)throw new EkRtfCons.EIllegalFunctionUse("Illegal function use: "+ishexpr+" - variable identifier expected as a first argument of function \"SET\"");
                    if(!(frame.Args[1] is EkRtfBase.EkDataField)&&!(frame.Args[1] is EkRtfBase.EkReportVariable))throw new System.Exception("Second operand type unknown. Function \"SET\", expression "+ishexpr);
                    if(frame.Args[1] is EkRtfBase.EkReportVariable)typeB = (frame.Args[1] as EkRtfBase.EkReportVariable).DataType;
                    else typeB = FieldType2VarType(frame.Args[1] as EkRtfBase.EkDataField);
                    if(typeB==EkRtfCons.EkDataType.ekdtUnknown)throw new System.Exception("Operand type unknown. Function \"SET\", expression "+ishexpr);
                    valueB = new EkRtfBase.EkReportVariable(this);
                    valueB.Local = true;
                    try {
                        UDFArg2Var((Args[1]),(valueB),typeB);
                        // This is the same typed store as in case 1, keyed on the type of the
                        // source value. A change to the store in one case needs the same change in
                        // the other.
                        switch(typeB){
                            case EkRtfCons.EkDataType.ekdtString:(frame.Args[0] as EkRtfBase.EkReportVariable).AsString = valueB.AsString;
                            break;    
                            case EkRtfCons.EkDataType.ekdtNumber:(frame.Args[0] as EkRtfBase.EkReportVariable).AsFloat = valueB.AsFloat;
                            break;    
                            case EkRtfCons.EkDataType.ekdtBoolean:(frame.Args[0] as EkRtfBase.EkReportVariable).AsBoolean = valueB.AsBoolean;
                            break;    
                            case EkRtfCons.EkDataType.ekdtDateTime:(frame.Args[0] as EkRtfBase.EkReportVariable).AsDateTime = valueB.AsDateTime;
                            break;    
                        }
                    } finally { 
                        valueB.Free();
                    }
                    break;
                case 43:
                    if(!(frame.Args[0] is EkRtfBase.EkDataField)&&!(frame.Args[0] is EkRtfBase.EkReportVariable))throw new System.Exception("Operand type unknown. Operation \"=\", expression "+ishexpr);
                    if(!(frame.Args[1] is EkRtfBase.EkDataField)&&!(frame.Args[1] is EkRtfBase.EkReportVariable))throw new System.Exception("Operand type unknown. Operation \"=\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkReportVariable)typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    else typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    if(frame.Args[1] is EkRtfBase.EkReportVariable)typeB = (frame.Args[1] as EkRtfBase.EkReportVariable).DataType;
                    else typeB = FieldType2VarType(frame.Args[1] as EkRtfBase.EkDataField);
                    // The operands of the comparisons must have the same type. The mismatch test
                    // comes before the unknown test, so unknown against a known type is reported
                    // as a mismatch.
                    if(typeB!=typeA)throw new System.Exception("Operator/operand type mismatch. Operation \"=\", expression "+ishexpr);
                    // The types already match at this point, so this test is true only when both
                    // operands are ekdtUnknown.
                    if(typeA==EkRtfCons.EkDataType.ekdtUnknown|typeB==EkRtfCons.EkDataType.ekdtUnknown)throw new System.Exception("Operand type unknown. Operation \"=\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    // Both temporaries exist before the try, and both operands are converted
                    // inside it, so a failure in either conversion still frees both. Args[0] is
                    // converted first, so its error is the one reported when both would fail.
                    valueB = new EkRtfBase.EkReportVariable(this);
                    valueB.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        UDFArg2Var((Args[1]),(valueB),typeB);
                        flagA = false;
                        switch(typeA){
                            case EkRtfCons.EkDataType.ekdtString:flagA = Borland.Delphi.Units.System.ob(valueA.AsString,valueB.AsString)==0;
                            break;    
                            // Numbers are compared exactly as doubles, so 0.1+0.2 is not equal to
                            // 0.3.
                            case EkRtfCons.EkDataType.ekdtNumber:flagA = (valueA.AsFloat==valueB.AsFloat);
                            break;    
                            case EkRtfCons.EkDataType.ekdtBoolean:flagA = (valueA.AsBoolean==valueB.AsBoolean);
                            break;    
                            // DateTime equality compares ticks only. Two values with the same date
                            // and time are equal whatever their Kind, and a difference of one
                            // millisecond makes them unequal.
                            case EkRtfCons.EkDataType.ekdtDateTime:flagA = (valueA.AsDateTime==valueB.AsDateTime);
                            break;    
                        }
                        (UDFResult as EkRtfBase.EkReportVariable).AsBoolean = (flagA);
                    } finally { 
                        valueA.Free();
                        valueB.Free();
                    }
                    break;
                // Case 44 copies the string form of Args[0] into the result with no operand check
                // and no type check. Args[0] is used through a cast to report variable.
                case 44:
                    (UDFResult as EkRtfBase.EkReportVariable).AsString = ((frame.Args[0] as EkRtfBase.EkReportVariable).AsString);
                    break;
                case 47:
                    if(!(frame.Args[0] is EkRtfBase.EkDataField)&&!(frame.Args[0] is EkRtfBase.EkReportVariable))throw new System.Exception("Operand type unknown. Operation \"<\", expression "+ishexpr);
                    if(!(frame.Args[1] is EkRtfBase.EkDataField)&&!(frame.Args[1] is EkRtfBase.EkReportVariable))throw new System.Exception("Operand type unknown. Operation \"<\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkReportVariable)typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    else typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    if(frame.Args[1] is EkRtfBase.EkReportVariable)typeB = (frame.Args[1] as EkRtfBase.EkReportVariable).DataType;
                    else typeB = FieldType2VarType(frame.Args[1] as EkRtfBase.EkDataField);
                    // The types must match, so comparing a number with a string, such as 1 < "2",
                    // throws a mismatch instead of converting either side.
                    if(typeB!=typeA)throw new System.Exception("Operator/operand type mismatch. Operation \"<\", expression "+ishexpr);
                    if(typeA==EkRtfCons.EkDataType.ekdtUnknown|typeB==EkRtfCons.EkDataType.ekdtUnknown)throw new System.Exception("Operand type unknown. Operation \"<\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    valueB = new EkRtfBase.EkReportVariable(this);
                    valueB.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        UDFArg2Var((Args[1]),(valueB),typeB);
                        flagA = false;
                        switch(typeA){
                            // Args[1] is the left side, so this computes Args[1] < Args[0]. The
                            // same holds for ">", ">=" and "<=" below.
                            case EkRtfCons.EkDataType.ekdtString:flagA = Borland.Delphi.Units.System.ob(valueB.AsString,valueA.AsString)<(0);
                            break;    
                            // Example: for 3 < 5, Args[1] holds 3 and Args[0] holds 5, so
                            // valueB.AsFloat 3 < valueA.AsFloat 5 gives true.
                            case EkRtfCons.EkDataType.ekdtNumber:flagA = (valueB.AsFloat<valueA.AsFloat);
                            break;    
                            // Booleans compare as 0 for false and 1 for true, so false < true.
                            case EkRtfCons.EkDataType.ekdtBoolean:flagA = (System.Convert.ToUInt32(valueB.AsBoolean)<System.Convert.ToUInt32(valueA.AsBoolean));
                            break;    
                            // Ticks decide the order here, so a value with a time of day is
                            // greater than the same date at midnight.
                            case EkRtfCons.EkDataType.ekdtDateTime:flagA = (valueB.AsDateTime<valueA.AsDateTime);
                            break;    
                        }
                        (UDFResult as EkRtfBase.EkReportVariable).AsBoolean = (flagA);
                    } finally { 
                        valueA.Free();
                        valueB.Free();
                    }
                    break;
                case 48:
                    if(!(frame.Args[0] is EkRtfBase.EkDataField)&&!(frame.Args[0] is EkRtfBase.EkReportVariable))throw new System.Exception("Operand type unknown. Operation \">\", expression "+ishexpr);
                    if(!(frame.Args[1] is EkRtfBase.EkDataField)&&!(frame.Args[1] is EkRtfBase.EkReportVariable))throw new System.Exception("Operand type unknown. Operation \">\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkReportVariable)typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    else typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    if(frame.Args[1] is EkRtfBase.EkReportVariable)typeB = (frame.Args[1] as EkRtfBase.EkReportVariable).DataType;
                    else typeB = FieldType2VarType(frame.Args[1] as EkRtfBase.EkDataField);
                    if(typeB!=typeA)throw new System.Exception("Operator/operand type mismatch. Operation \">\", expression "+ishexpr);
                    if(typeA==EkRtfCons.EkDataType.ekdtUnknown|typeB==EkRtfCons.EkDataType.ekdtUnknown)throw new System.Exception("Operand type unknown. Operation \">\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    valueB = new EkRtfBase.EkReportVariable(this);
                    valueB.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        UDFArg2Var((Args[1]),(valueB),typeB);
                        flagA = false;
                        switch(typeA){
                            case EkRtfCons.EkDataType.ekdtString:flagA = Borland.Delphi.Units.System.ob(valueB.AsString,valueA.AsString)>(0);
                            break;    
                            // Example: for 5 > 3, valueB.AsFloat is 5 and valueA.AsFloat is 3, so
                            // the result is true.
                            case EkRtfCons.EkDataType.ekdtNumber:flagA = (valueB.AsFloat>valueA.AsFloat);
                            break;    
                            // Of the four boolean pairs, only true > false gives true.
                            case EkRtfCons.EkDataType.ekdtBoolean:flagA = (System.Convert.ToUInt32(valueB.AsBoolean)>System.Convert.ToUInt32(valueA.AsBoolean));
                            break;    
                            case EkRtfCons.EkDataType.ekdtDateTime:flagA = (valueB.AsDateTime>valueA.AsDateTime);
                            break;    
                        }
                        (UDFResult as EkRtfBase.EkReportVariable).AsBoolean = (flagA);
                    } finally { 
                        valueA.Free();
                        valueB.Free();
                    }
                    break;
                case 49:
                    if(!(frame.Args[0] is EkRtfBase.EkDataField)&&!(frame.Args[0] is EkRtfBase.EkReportVariable))throw new System.Exception("Operand type unknown. Operation \"-\", expression "+ishexpr);
                    if(!(frame.Args[1] is EkRtfBase.EkDataField)&&!(frame.Args[1] is EkRtfBase.EkReportVariable))throw new System.Exception("Operand type unknown. Operation \"-\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkReportVariable)typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    else typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    if(frame.Args[1] is EkRtfBase.EkReportVariable)typeB = (frame.Args[1] as EkRtfBase.EkReportVariable).DataType;
                    else typeB = FieldType2VarType(frame.Args[1] as EkRtfBase.EkDataField);
                    // For the arithmetic and logical operators the unknown test comes before the
                    // type-pair test, unlike in the comparisons. An unknown operand is therefore
                    // reported as unknown even when the other operand has a known type.
                    if(typeA==EkRtfCons.EkDataType.ekdtUnknown|typeB==EkRtfCons.EkDataType.ekdtUnknown)throw new System.Exception("Operand type unknown. Operation \"-\", expression "+ishexpr);
                    // Subtraction accepts number-number, date-date and mixed date/number.
                    if(!(typeB==typeA && typeA == EkRtfCons.EkDataType.ekdtNumber) && !(typeB==typeA && typeA == EkRtfCons.EkDataType.ekdtDateTime) && !(typeB == EkRtfCons.EkDataType.ekdtDateTime && typeA == EkRtfCons.EkDataType.ekdtNumber) && !(typeA == EkRtfCons.EkDataType.ekdtDateTime && typeB == EkRtfCons.EkDataType.ekdtNumber))
                    throw new System.Exception("Operator/operand type mismatch. Operation \"-\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    valueB = new EkRtfBase.EkReportVariable(this);
                    valueB.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        UDFArg2Var((Args[1]),(valueB),typeB);
                        // Dates are computed through OLE Automation day numbers. A number is a
                        // count of days, so date - 1.5 moves back 36 hours. FromOADate throws when
                        // the result is outside the range DateTime supports.
                        if(typeA==EkRtfCons.EkDataType.ekdtNumber && typeB == EkRtfCons.EkDataType.ekdtNumber)(UDFResult as EkRtfBase.EkReportVariable).AsFloat = CheckFinite(valueB.AsFloat-valueA.AsFloat);
                        // Date minus date gives the gap as a DateTime counted from 30 December
                        // 1899. A gap of 2 days reads as 1 January 1900.
                        if(typeA==EkRtfCons.EkDataType.ekdtDateTime&&typeB==EkRtfCons.EkDataType.ekdtDateTime)(UDFResult as EkRtfBase.EkReportVariable).AsDateTime = System.DateTime.FromOADate(CheckFinite(valueB.AsDateTime.ToOADate()-valueA.AsDateTime.ToOADate()));
                        // Left date minus right number: a date at noon minus 0.5 gives midnight of
                        // the same day, since the day number n+0.5 drops to n.
                        if(typeB==EkRtfCons.EkDataType.ekdtDateTime && typeA == EkRtfCons.EkDataType.ekdtNumber)(UDFResult as EkRtfBase.EkReportVariable).AsDateTime = System.DateTime.FromOADate(CheckFinite(valueB.AsDateTime.ToOADate()-valueA.AsFloat));
                        // Left number minus right date gives the number minus the date's day
                        // number. 50000 minus a date whose OADate is 45000 gives FromOADate(5000),
                        // a date in 1913.
                        if(typeA==EkRtfCons.EkDataType.ekdtDateTime && typeB == EkRtfCons.EkDataType.ekdtNumber)(UDFResult as EkRtfBase.EkReportVariable).AsDateTime = System.DateTime.FromOADate(CheckFinite(valueB.AsFloat-valueA.AsDateTime.ToOADate()));
                    } finally { 
                        valueA.Free();
                        valueB.Free();
                    }
                    break;
                case 50:
                    if(!(frame.Args[0] is EkRtfBase.EkDataField)&&!(frame.Args[0] is EkRtfBase.EkReportVariable))throw new System.Exception("Operand type unknown. Operation \"+\", expression "+ishexpr);
                    if(!(frame.Args[1] is EkRtfBase.EkDataField)&&!(frame.Args[1] is EkRtfBase.EkReportVariable))throw new System.Exception("Operand type unknown. Operation \"+\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkReportVariable)typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    else typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    if(frame.Args[1] is EkRtfBase.EkReportVariable)typeB = (frame.Args[1] as EkRtfBase.EkReportVariable).DataType;
                    else typeB = FieldType2VarType(frame.Args[1] as EkRtfBase.EkDataField);
                    if(typeA==EkRtfCons.EkDataType.ekdtUnknown|typeB==EkRtfCons.EkDataType.ekdtUnknown)throw new System.Exception("Operand type unknown. Operation \"+\", expression "+ishexpr);
                    // Addition joins two strings with the left operand first, adds two numbers, or
                    // shifts a date by a number of days.
                    if(!(typeB==typeA && typeA == EkRtfCons.EkDataType.ekdtString) && !(typeB==typeA && typeA == EkRtfCons.EkDataType.ekdtNumber) && !(typeB==typeA && typeA == EkRtfCons.EkDataType.ekdtDateTime) && !(typeA == EkRtfCons.EkDataType.ekdtDateTime && typeB == EkRtfCons.EkDataType.ekdtNumber) && !(typeB == EkRtfCons.EkDataType.ekdtDateTime && typeA == EkRtfCons.EkDataType.ekdtNumber))
                        throw new System.Exception("Operator/operand type mismatch. Operation \"+\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    valueB = new EkRtfBase.EkReportVariable(this);
                    valueB.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        UDFArg2Var((Args[1]),(valueB),typeB);
                        // Example: "ab" + "cd" has valueB "ab" from the left and valueA "cd" from
                        // the right, giving "abcd".
                        if(typeA==EkRtfCons.EkDataType.ekdtString & typeB == EkRtfCons.EkDataType.ekdtString)(UDFResult as EkRtfBase.EkReportVariable).AsString = System.String.Concat(valueB.AsString,valueA.AsString);
                        // The order of the operands does not change a numeric sum. The only
                        // failure here is an overflow to infinity, which CheckFinite turns into
                        // OverflowException.
                        if(typeA==EkRtfCons.EkDataType.ekdtNumber & typeB == EkRtfCons.EkDataType.ekdtNumber)(UDFResult as EkRtfBase.EkReportVariable).AsFloat = CheckFinite(valueB.AsFloat+valueA.AsFloat);
                        // Date plus date adds the two day numbers.
                        if(typeA==EkRtfCons.EkDataType.ekdtDateTime&&typeB==EkRtfCons.EkDataType.ekdtDateTime)(UDFResult as EkRtfBase.EkReportVariable).AsDateTime = System.DateTime.FromOADate(CheckFinite(valueB.AsDateTime.ToOADate()+valueA.AsDateTime.ToOADate()));
                        // Number on the left and date on the right: the result is the date's day
                        // number plus the number. 0.25 plus a date at midnight gives 06:00 on that
                        // day.
                        if(typeA==EkRtfCons.EkDataType.ekdtDateTime & typeB == EkRtfCons.EkDataType.ekdtNumber)(UDFResult as EkRtfBase.EkReportVariable).AsDateTime = System.DateTime.FromOADate(CheckFinite(valueA.AsDateTime.ToOADate()+(valueB.AsFloat)));
                        // Date on the left and number on the right: a number of 1 moves the date
                        // one day later, and a negative number moves it earlier.
                        if(typeB==EkRtfCons.EkDataType.ekdtDateTime && typeA == EkRtfCons.EkDataType.ekdtNumber)(UDFResult as EkRtfBase.EkReportVariable).AsDateTime = System.DateTime.FromOADate(CheckFinite(valueB.AsDateTime.ToOADate()+valueA.AsFloat));
                    } finally { 
                        valueA.Free();
                        valueB.Free();
                    }
                    break;
                case 51:
                    if(!(frame.Args[0] is EkRtfBase.EkDataField)&&!(frame.Args[0] is EkRtfBase.EkReportVariable))throw new System.Exception("Operand type unknown. Operation \"%\", expression "+ishexpr);
                    if(!(frame.Args[1] is EkRtfBase.EkDataField)&&!(frame.Args[1] is EkRtfBase.EkReportVariable))throw new System.Exception("Operand type unknown. Operation \"%\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkReportVariable)typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    else typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    if(frame.Args[1] is EkRtfBase.EkReportVariable)typeB = (frame.Args[1] as EkRtfBase.EkReportVariable).DataType;
                    else typeB = FieldType2VarType(frame.Args[1] as EkRtfBase.EkDataField);
                    if(typeA==EkRtfCons.EkDataType.ekdtUnknown|typeB==EkRtfCons.EkDataType.ekdtUnknown)throw new System.Exception("Operand type unknown. Operation \"%\", expression "+ishexpr);
                    // Both operands must be numbers. There is no date or string form of "%".
                    if(typeB!=typeA||typeA != EkRtfCons.EkDataType.ekdtNumber)throw new System.Exception("Operator/operand type mismatch. Operation \"%\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    valueB = new EkRtfBase.EkReportVariable(this);
                    valueB.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        // The right operand Args[0] is the divisor. It is checked for zero before
                        // the dividend is converted.
                        if(valueA.AsFloat==0)throw new System.Exception("Division by zero. Operation \"%\", expression "+ishexpr);
                        UDFArg2Var((Args[1]),(valueB),typeB);
                        // number is the divisor from the right operand Args[0], and number2 is the
                        // dividend from the left operand Args[1].
                        number = valueA.AsFloat;
                        number2 = valueB.AsFloat;
                        // The modulo is dividend - divisor*Int(dividend/divisor), truncated, so
                        // the result keeps the dividend's sign. 7%3 gives 1, -7%3 gives -1 and
                        // 7.5%2 gives 1.5.
                        factor = Borland.Delphi.Units.System.Int(CheckFinite(number2/number));
                        product = CheckFinite(number*factor);
                        (UDFResult as EkRtfBase.EkReportVariable).AsFloat = CheckFinite(number2-product);
                    } finally { 
                        valueA.Free();
                        valueB.Free();
                    }
                    break;
                case 52:
                    if(!(frame.Args[0] is EkRtfBase.EkDataField)&&!(frame.Args[0] is EkRtfBase.EkReportVariable))throw new System.Exception("Operand type unknown. Operation \"/\", expression "+ishexpr);
                    if(!(frame.Args[1] is EkRtfBase.EkDataField)&&!(frame.Args[1] is EkRtfBase.EkReportVariable))throw new System.Exception("Operand type unknown. Operation \"/\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkReportVariable)typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    else typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    if(frame.Args[1] is EkRtfBase.EkReportVariable)typeB = (frame.Args[1] as EkRtfBase.EkReportVariable).DataType;
                    else typeB = FieldType2VarType(frame.Args[1] as EkRtfBase.EkDataField);
                    if(typeA==EkRtfCons.EkDataType.ekdtUnknown|typeB==EkRtfCons.EkDataType.ekdtUnknown)throw new System.Exception("Operand type unknown. Operation \"/\", expression "+ishexpr);
                    if(typeB!=typeA||typeA != EkRtfCons.EkDataType.ekdtNumber)throw new System.Exception("Operator/operand type mismatch. Operation \"/\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    valueB = new EkRtfBase.EkReportVariable(this);
                    valueB.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        // Division by zero is reported as an expression error instead of giving
                        // infinity.
                        if(valueA.AsFloat==0)throw new System.Exception("Division by zero. Operation \"/\", expression "+ishexpr);
                        // The dividend is converted only after the zero test has passed. Example
                        // 10 / 4: valueB 10 divided by valueA 4 gives 2.5.
                        UDFArg2Var((Args[1]),(valueB),typeB);
                        (UDFResult as EkRtfBase.EkReportVariable).AsFloat = CheckFinite(valueB.AsFloat / valueA.AsFloat);
                    } finally { 
                        valueA.Free();
                        valueB.Free();
                    }
                    break;
                case 53:
                    if(!(frame.Args[0] is EkRtfBase.EkDataField)&&!(frame.Args[0] is EkRtfBase.EkReportVariable))throw new System.Exception("Operand type unknown. Operation \"*\", expression "+ishexpr);
                    if(!(frame.Args[1] is EkRtfBase.EkDataField)&&!(frame.Args[1] is EkRtfBase.EkReportVariable))throw new System.Exception("Operand type unknown. Operation \"*\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkReportVariable)typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    else typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    if(frame.Args[1] is EkRtfBase.EkReportVariable)typeB = (frame.Args[1] as EkRtfBase.EkReportVariable).DataType;
                    else typeB = FieldType2VarType(frame.Args[1] as EkRtfBase.EkDataField);
                    if(typeA==EkRtfCons.EkDataType.ekdtUnknown|typeB==EkRtfCons.EkDataType.ekdtUnknown)throw new System.Exception("Operand type unknown. Operation \"*\", expression "+ishexpr);
                    if(typeB!=typeA||typeA != EkRtfCons.EkDataType.ekdtNumber)throw new System.Exception("Operator/operand type mismatch. Operation \"*\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    valueB = new EkRtfBase.EkReportVariable(this);
                    valueB.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        // The product is checked by CheckFinite, so 1e200 * 1e200 throws
                        // OverflowException instead of storing infinity.
                        UDFArg2Var((Args[1]),(valueB),typeB);
                        (UDFResult as EkRtfBase.EkReportVariable).AsFloat = CheckFinite(valueB.AsFloat*valueA.AsFloat);
                    } finally { 
                        valueA.Free();
                        valueB.Free();
                    }
                    break;
                case 54:
                    if(!(frame.Args[0] is EkRtfBase.EkDataField)&&!(frame.Args[0] is EkRtfBase.EkReportVariable))throw new System.Exception("Operand type unknown. Operation not \"!\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkReportVariable)typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    else typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    if(typeA==EkRtfCons.EkDataType.ekdtUnknown)throw new System.Exception("Operand type unknown. Operation not \"!\", expression "+ishexpr);
                    // Numbers are not converted to booleans here, so !0 and !1 both throw a
                    // mismatch. Only a boolean operand is negated.
                    if(typeA!=EkRtfCons.EkDataType.ekdtBoolean)throw new System.Exception("Operator/operand type mismatch. Operation not \"!\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        (UDFResult as EkRtfBase.EkReportVariable).AsBoolean = (!valueA.AsBoolean);
                    } finally { 
                        valueA.Free();
                    }
                    break;
                case 55:
                    if(!(frame.Args[0] is EkRtfBase.EkDataField)&&!(frame.Args[0] is EkRtfBase.EkReportVariable))throw new System.Exception("Operand type unknown. Operation unary \"+\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkReportVariable)typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    else typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    if(typeA==EkRtfCons.EkDataType.ekdtUnknown)throw new System.Exception("Operand type unknown. Operation unary \"+\", expression "+ishexpr);
                    // Unary plus only checks that the operand is numeric and then copies it, so
                    // +"a" throws a mismatch.
                    if(typeA!=EkRtfCons.EkDataType.ekdtNumber)throw new System.Exception("Operator/operand type mismatch. Operation unary \"+\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        (UDFResult as EkRtfBase.EkReportVariable).AsFloat = (valueA.AsFloat);
                    } finally { 
                        valueA.Free();
                    }
                    break;
                case 56:
                    if(!(frame.Args[0] is EkRtfBase.EkDataField)&&!(frame.Args[0] is EkRtfBase.EkReportVariable))throw new System.Exception("Operand type unknown. Operation unary \"-\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkReportVariable)typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    else typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    if(typeA==EkRtfCons.EkDataType.ekdtUnknown)throw new System.Exception("Operand type unknown. Operation unary \"-\", expression "+ishexpr);
                    if(typeA!=EkRtfCons.EkDataType.ekdtNumber)throw new System.Exception("Operator/operand type mismatch. Operation unary \"-\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        (UDFResult as EkRtfBase.EkReportVariable).AsFloat = CheckFinite(-valueA.AsFloat);
                    } finally { 
                        valueA.Free();
                    }
                    break;
                case 57:
                    if(!(frame.Args[0] is EkRtfBase.EkDataField)&&!(frame.Args[0] is EkRtfBase.EkReportVariable))throw new System.Exception("Operand type unknown. Operation \"not equal\", expression "+ishexpr);
                    if(!(frame.Args[1] is EkRtfBase.EkDataField)&&!(frame.Args[1] is EkRtfBase.EkReportVariable))throw new System.Exception("Operand type unknown. Operation \"not equal\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkReportVariable)typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    else typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    if(frame.Args[1] is EkRtfBase.EkReportVariable)typeB = (frame.Args[1] as EkRtfBase.EkReportVariable).DataType;
                    else typeB = FieldType2VarType(frame.Args[1] as EkRtfBase.EkDataField);
                    if(typeB!=typeA)throw new System.Exception("Operator/operand type mismatch. Operation \"not equal\", expression "+ishexpr);
                    if(typeA==EkRtfCons.EkDataType.ekdtUnknown|typeB==EkRtfCons.EkDataType.ekdtUnknown)throw new System.Exception("Operand type unknown. Operation \"not equal\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    valueB = new EkRtfBase.EkReportVariable(this);
                    valueB.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        UDFArg2Var((Args[1]),(valueB),typeB);
                        flagA = false;
                        switch(typeA){
                            case EkRtfCons.EkDataType.ekdtString:flagA = Borland.Delphi.Units.System.ob(valueA.AsString,valueB.AsString)!=0;
                            break;    
                            // For every type, not-equal is the exact negation of case 43. 0.1+0.2
                            // not equal 0.3 therefore gives true.
                            case EkRtfCons.EkDataType.ekdtNumber:flagA = (!(valueA.AsFloat==valueB.AsFloat));
                            break;    
                            case EkRtfCons.EkDataType.ekdtBoolean:flagA = (!(valueA.AsBoolean==valueB.AsBoolean));
                            break;    
                            case EkRtfCons.EkDataType.ekdtDateTime:flagA = (valueA.AsDateTime!=valueB.AsDateTime);
                            break;    
                        }
                        (UDFResult as EkRtfBase.EkReportVariable).AsBoolean = (flagA);
                    } finally { 
                        valueA.Free();
                        valueB.Free();
                    }
                    break;
                case 58:
                    if(!(frame.Args[0] is EkRtfBase.EkDataField)&&!(frame.Args[0] is EkRtfBase.EkReportVariable))throw new System.Exception("Operand type unknown. Operation \">=\", expression "+ishexpr);
                    if(!(frame.Args[1] is EkRtfBase.EkDataField)&&!(frame.Args[1] is EkRtfBase.EkReportVariable))throw new System.Exception("Operand type unknown. Operation \">=\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkReportVariable)typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    else typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    if(frame.Args[1] is EkRtfBase.EkReportVariable)typeB = (frame.Args[1] as EkRtfBase.EkReportVariable).DataType;
                    else typeB = FieldType2VarType(frame.Args[1] as EkRtfBase.EkDataField);
                    if(typeB!=typeA)throw new System.Exception("Operator/operand type mismatch. Operation \">=\", expression "+ishexpr);
                    if(typeA==EkRtfCons.EkDataType.ekdtUnknown|typeB==EkRtfCons.EkDataType.ekdtUnknown)throw new System.Exception("Operand type unknown. Operation \">=\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    valueB = new EkRtfBase.EkReportVariable(this);
                    valueB.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        UDFArg2Var((Args[1]),(valueB),typeB);
                        flagA = false;
                        switch(typeA){
                            case EkRtfCons.EkDataType.ekdtString:flagA = Borland.Delphi.Units.System.ob(valueB.AsString,valueA.AsString)>=(0);
                            break;    
                            // Example: 5 >= 5 has valueB 5 and valueA 5, giving true. With 4 in
                            // Args[1] instead, it gives false.
                            case EkRtfCons.EkDataType.ekdtNumber:flagA = (valueB.AsFloat>=valueA.AsFloat);
                            break;    
                            case EkRtfCons.EkDataType.ekdtBoolean:flagA = (System.Convert.ToUInt32(valueB.AsBoolean)>=System.Convert.ToUInt32(valueA.AsBoolean));
                            break;    
                            case EkRtfCons.EkDataType.ekdtDateTime:flagA = (valueB.AsDateTime>=valueA.AsDateTime);
                            break;    
                        }
                        (UDFResult as EkRtfBase.EkReportVariable).AsBoolean = (flagA);
                    } finally { 
                        valueA.Free();
                        valueB.Free();
                    }
                    break;
                case 59:
                    if(!(frame.Args[0] is EkRtfBase.EkDataField)&&!(frame.Args[0] is EkRtfBase.EkReportVariable))throw new System.Exception("Operand type unknown. Operation \"<=\", expression "+ishexpr);
                    if(!(frame.Args[1] is EkRtfBase.EkDataField)&&!(frame.Args[1] is EkRtfBase.EkReportVariable))throw new System.Exception("Operand type unknown. Operation \"<=\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkReportVariable)typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    else typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    if(frame.Args[1] is EkRtfBase.EkReportVariable)typeB = (frame.Args[1] as EkRtfBase.EkReportVariable).DataType;
                    else typeB = FieldType2VarType(frame.Args[1] as EkRtfBase.EkDataField);
                    if(typeB!=typeA)throw new System.Exception("Operator/operand type mismatch. Operation \"<=\", expression "+ishexpr);
                    if(typeA==EkRtfCons.EkDataType.ekdtUnknown|typeB==EkRtfCons.EkDataType.ekdtUnknown)throw new System.Exception("Operand type unknown. Operation \"<=\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    valueB = new EkRtfBase.EkReportVariable(this);
                    valueB.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        UDFArg2Var((Args[1]),(valueB),typeB);
                        flagA = false;
                        switch(typeA){
                            case EkRtfCons.EkDataType.ekdtString:flagA = Borland.Delphi.Units.System.ob(valueB.AsString,valueA.AsString)<=(0);
                            break;    
                            // Example: 4 <= 5 has valueB 4 from the left and valueA 5 from the
                            // right, giving true.
                            case EkRtfCons.EkDataType.ekdtNumber:flagA = (valueB.AsFloat<=valueA.AsFloat);
                            break;    
                            case EkRtfCons.EkDataType.ekdtBoolean:flagA = (System.Convert.ToUInt32(valueB.AsBoolean)<=System.Convert.ToUInt32(valueA.AsBoolean));
                            break;    
                            case EkRtfCons.EkDataType.ekdtDateTime:flagA = (valueB.AsDateTime<=valueA.AsDateTime);
                            break;    
                        }
                        (UDFResult as EkRtfBase.EkReportVariable).AsBoolean = (flagA);
                    } finally { 
                        valueA.Free();
                        valueB.Free();
                    }
                    break;
                case 60:
                    if(!(frame.Args[0] is EkRtfBase.EkDataField)&&!(frame.Args[0] is EkRtfBase.EkReportVariable))throw new System.Exception("Operand type unknown. Operation \"||\", expression "+ishexpr);
                    if(!(frame.Args[1] is EkRtfBase.EkDataField)&&!(frame.Args[1] is EkRtfBase.EkReportVariable))throw new System.Exception("Operand type unknown. Operation \"||\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkReportVariable)typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    else typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    if(frame.Args[1] is EkRtfBase.EkReportVariable)typeB = (frame.Args[1] as EkRtfBase.EkReportVariable).DataType;
                    else typeB = FieldType2VarType(frame.Args[1] as EkRtfBase.EkDataField);
                    if(typeA==EkRtfCons.EkDataType.ekdtUnknown|typeB==EkRtfCons.EkDataType.ekdtUnknown)throw new System.Exception("Operand type unknown. Operation \"||\", expression "+ishexpr);
                    // Only boolean operands are accepted, so 1 || 0 throws a mismatch instead of
                    // treating the numbers as truth values.
                    if(typeB!=typeA||typeA != EkRtfCons.EkDataType.ekdtBoolean)throw new System.Exception("Operator/operand type mismatch. Operation \"||\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    valueB = new EkRtfBase.EkReportVariable(this);
                    valueB.Local = true;
                    try {
                        // Both operands go through UDFArg2Var before || is applied, so a data
                        // field on the side that decides nothing is still converted. The C#
                        // short-circuit only skips reading a value that has already been
                        // converted.
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        UDFArg2Var((Args[1]),(valueB),typeB);
                        (UDFResult as EkRtfBase.EkReportVariable).AsBoolean = (valueB.AsBoolean || valueA.AsBoolean);
                    } finally { 
                        valueA.Free();
                        valueB.Free();
                    }
                    break;
                case 61:
                    if(!(frame.Args[0] is EkRtfBase.EkDataField)&&!(frame.Args[0] is EkRtfBase.EkReportVariable))throw new System.Exception("Operand type unknown. Operation \"&&\", expression "+ishexpr);
                    if(!(frame.Args[1] is EkRtfBase.EkDataField)&&!(frame.Args[1] is EkRtfBase.EkReportVariable))throw new System.Exception("Operand type unknown. Operation \"&&\", expression "+ishexpr);
                    if(frame.Args[0] is EkRtfBase.EkReportVariable)typeA = (frame.Args[0] as EkRtfBase.EkReportVariable).DataType;
                    else typeA = FieldType2VarType(frame.Args[0] as EkRtfBase.EkDataField);
                    if(frame.Args[1] is EkRtfBase.EkReportVariable)typeB = (frame.Args[1] as EkRtfBase.EkReportVariable).DataType;
                    else typeB = FieldType2VarType(frame.Args[1] as EkRtfBase.EkDataField);
                    if(typeA==EkRtfCons.EkDataType.ekdtUnknown|typeB==EkRtfCons.EkDataType.ekdtUnknown)throw new System.Exception("Operand type unknown. Operation \"&&\", expression "+ishexpr);
                    if(typeB!=typeA||typeA != EkRtfCons.EkDataType.ekdtBoolean)throw new System.Exception("Operator/operand type mismatch. Operation \"&&\", expression "+ishexpr);
                    valueA = new EkRtfBase.EkReportVariable(this);
                    valueA.Local = true;
                    valueB = new EkRtfBase.EkReportVariable(this);
                    valueB.Local = true;
                    try {
                        UDFArg2Var((Args[0]),(valueA),typeA);
                        // As with "||", both sides are converted before the test. A conversion
                        // error on either side throws even when the other side is false.
                        UDFArg2Var((Args[1]),(valueB),typeB);
                        (UDFResult as EkRtfBase.EkReportVariable).AsBoolean = (valueB.AsBoolean && valueA.AsBoolean);
                    } finally { 
                        valueA.Free();
                        valueB.Free();
                    }
                    break;
				// Case 62 does nothing and leaves UDFResult unchanged.
				case 62:
					break;
                // Cases 63 to 65 are running aggregates. Args[1] is the accumulator variable and
                // is updated in place. Args[0] is the value for the current row. A data field is
                // skipped at Eof, so a row past the end is not counted.
                case 63:
                    // The accumulator's current AsFloat is read first and written back at the end,
                    // so each call adds at most 1. This code never resets the accumulator.
                    counter = (frame.Args[1] as EkRtfBase.EkReportVariable).AsFloat;
                    if(!(frame.Args[0] is EkRtfBase.EkReportVariable)) {
                        // Case 63 counts values that are not blank after trimming. A null field
                        // value becomes an empty string and is not counted.
                        if(!(frame.Args[0] as EkRtfBase.EkDataField).Source.Eof()&&Borland.Delphi.Units.System.ob((System.Convert.ToString((frame.Args[0] as EkRtfBase.EkDataField).Value)).Trim(),"")>0)counter = CheckFinite(counter+1);
                    }
                    else {
                        // A report variable is counted from its string form whatever its DataType,
                        // and it has no Eof test.
                        if(Borland.Delphi.Units.System.ob(((frame.Args[0] as EkRtfBase.EkReportVariable).AsString.Trim()),"")>0)counter = CheckFinite(counter+1);
                    }
                    (frame.Args[1] as EkRtfBase.EkReportVariable).AsFloat = (counter);
                    break;
                case 64:
                    // Case 64 reads and writes back the accumulator the same way as case 63.
                    // Example: an accumulator of 2 and a variable holding 0.5 gives 3, while a
                    // variable holding 0 leaves it at 2.
                    counter = (frame.Args[1] as EkRtfBase.EkReportVariable).AsFloat;
                    if(frame.Args[0] is EkRtfBase.EkDataField) {
                        // Case 64 counts values that are not zero. A field value that cannot be
                        // converted to double throws.
                        if(!(frame.Args[0] as EkRtfBase.EkDataField).Source.Eof()&&System.Convert.ToDouble((frame.Args[0] as EkRtfBase.EkDataField).Value)!=0)counter = CheckFinite(counter+1);
                    }
                    else {
                        // A report variable is tested through AsFloat, whatever its DataType, and
                        // it has no Eof test.
                        if((frame.Args[0] as EkRtfBase.EkReportVariable).AsFloat!=0)counter = CheckFinite(counter+1);
                    }
                    (frame.Args[1] as EkRtfBase.EkReportVariable).AsFloat = (counter);
                    break;
                case 65:
                    // Example: an accumulator of 10.5 and a field value of 2 give 12.5, which is
                    // written back to Args[1].
                    counter = (frame.Args[1] as EkRtfBase.EkReportVariable).AsFloat;
                    if(frame.Args[0] is EkRtfBase.EkDataField) {
                        // Case 65 adds the value to the running sum. The sum is checked to stay
                        // finite.
                        if(!(frame.Args[0] as EkRtfBase.EkDataField).Source.Eof())counter = CheckFinite(counter+System.Convert.ToDouble((frame.Args[0] as EkRtfBase.EkDataField).Value));
                    }
                    else {
                        // A report variable is added through AsFloat and has no Eof test, so it
                        // adds its value on every call.
                        counter = CheckFinite(counter+(frame.Args[0] as EkRtfBase.EkReportVariable).AsFloat);
                    }
                    (frame.Args[1] as EkRtfBase.EkReportVariable).AsFloat = (counter);
                    break;
            }
        }

        /// <summary>
        /// Turns NaN or infinity into an OverflowException, so no non-finite number is ever stored
        /// in a report variable. For example 1e308*10 throws instead of storing infinity.
        /// </summary>
        private static double CheckFinite(double value) {
            // IsInfinity is true for both positive and negative infinity, so -1e308*10 throws as
            // well.
            if(double.IsNaN(value)||double.IsInfinity(value))throw new System.OverflowException();
            // The value comes back unchanged, which lets calls wrap an expression inline, as in
            // CheckFinite(a+b).
            return value;
        }
        #endregion Methods
    }
    #endregion Types
}
#pragma warning restore 1591
