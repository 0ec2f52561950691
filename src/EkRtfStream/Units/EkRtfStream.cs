/*
 * Holds a table of RTF control words and the routines that run an RTF fragment through an EkStream
 * into a caller's output stream. kwtable pairs each control word with an EKkwActionMethod and a
 * proc number, Letter and Digit test plain ASCII characters, and WrStream writes an AnsiString's
 * bytes unchanged. The four InsertRtfMemo routines all follow one order. They get the fragment
 * into a stream positioned at 0 and build an EkStream over it that writes to OutpuStream. They
 * seed its font, color and style tables from the Sender report, call Process, then replace the
 * report's three lists with the tables the EkStream holds afterwards. The two Par routines then
 * overwrite output from the recorded last-paragraph offset and restore the output position.
 */
using System;
using Borland.Delphi;
using Borland.Delphi.Units;
using EkRtfBase.Units;

namespace EkRtfStream.Units
{
    /// <summary>
    /// Every member shown is static, so callers reach the table and the routines through the type
    /// name, and sealed stops anything from deriving from it.
    /// </summary>
    public sealed class EkRtfStream
    {
        public static readonly TEKkwAction[] kwtable = new TEKkwAction[]

            {new TEKkwAction{n="\\absh",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\abslock",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\absnoovrlp",  a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\absw",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\adjustright", a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\aenddoc",     a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\aendnotes",   a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\aftncn",      a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\aftnsep",     a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\aftnsepc",    a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\ansi",        a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\ansicpg",     a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\aspalpha",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\aspnum",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\atnauthor",   a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\atnparent",   a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\b",           a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\bin",         a=EKkwActionMethod.amSaveRun,    proc=3},
             new TEKkwAction{n="\\bkmkcolf",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\bkmkcoll",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\bkmkend",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\bkmkpub",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\bkmkstart",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\bliptag",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\blipuid",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\blipupi",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\brdrcf",      a=EKkwActionMethod.amSaveChange, proc=8},
             new TEKkwAction{n="\\brdrs",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\brdrw",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\bullet",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\cb",          a=EKkwActionMethod.amSaveChange, proc=7},
             new TEKkwAction{n="\\cbpat",       a=EKkwActionMethod.amSaveChange, proc=8},
             new TEKkwAction{n="\\cchs",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\cell",        a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\cellx",       a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\cf",          a=EKkwActionMethod.amSaveChange, proc=8},
             new TEKkwAction{n="\\cfpat",       a=EKkwActionMethod.amSaveChange, proc=8},
             new TEKkwAction{n="\\cgrid",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\charrsid",    a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\charscalex",  a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\charscalex",  a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\chatn",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\chbgbdiag",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\chbgcross",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\chbgdcross",  a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\chbgdkbdiag", a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\chbgdkcross", a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\chbgdkdcross",a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\chbgdkfdiag", a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\chbgdkhoriz", a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\chbgdkvert",  a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\chbgfdiag",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\chbghoriz",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\chbgvert",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\chbrdr",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\chcbpat",     a=EKkwActionMethod.amSaveChange, proc=8},
             new TEKkwAction{n="\\chcfpat",     a=EKkwActionMethod.amSaveChange, proc=8},
             new TEKkwAction{n="\\chdate",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\chdpa",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\chdpl",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\chftn",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\chftnsep",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\chftnsepc",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\chpgn",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\chshdng",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\chtime",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\clbgbdiag",   a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\clbgcross",   a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\clbgdcross",  a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\clbgdkbdiag", a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\clbgdkcross", a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\clbgdkdcross",a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\clbgdkfdiag", a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\clbgdkhor",   a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\clbgdkvert",  a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\clbgfdiag",   a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\clbghoriz",   a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\clbgvert",    a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\clbrdrb",     a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\clbrdrl",     a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\clbrdrr",     a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\clbrdrt",     a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\clcbpat",     a=EKkwActionMethod.amSaveChange, proc=17},
             new TEKkwAction{n="\\clcfpat",     a=EKkwActionMethod.amSaveChange, proc=17},
             new TEKkwAction{n="\\clftswidth",  a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\clmgf",       a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\clmrg",       a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\clshdng",     a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\cltxlrtb",    a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\cltxtbrl",    a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\clvertalb",   a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\clvertalc",   a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\clvertalt",   a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\clwwidth",    a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\colorschememapping",a=EKkwActionMethod.amSkipBlock,proc=0},
             new TEKkwAction{n="\\colortbl",    a=EKkwActionMethod.amReadBlockRun,proc=4},
             new TEKkwAction{n="\\column",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\cpg",         a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\cs",          a=EKkwActionMethod.amSaveChange, proc=10},
             new TEKkwAction{n="\\datafield",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\datastore",   a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\date",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\defchp",      a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\deff",        a=EKkwActionMethod.amSkipRun,    proc=1},
             new TEKkwAction{n="\\deflang",     a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\deflangfe",   a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\defpap",      a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\deftab",      a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\delrsid",     a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\dfrmtxtx",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\dfrmtxty",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\dropcapli",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\dropcapt",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ds",          a=EKkwActionMethod.amSaveChange, proc=11},
             new TEKkwAction{n="\\dxfrtext",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ebcend",      a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\ebcstart",    a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\emdash",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\emspace",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\endash",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\enddoc",      a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\endnotes",    a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\enspace",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\f",           a=EKkwActionMethod.amSaveChange, proc=6},
             new TEKkwAction{n="\\faauto",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\factoidname", a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\fet",         a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\ffdefres",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ffdeftext",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ffentrymcr",  a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ffexitmcr",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ffformat",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ffhaslistbox",a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ffhelptext",  a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ffhps",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ffl",         a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ffmaxlen",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ffname",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ffownhelp",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ffownstat",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ffprot",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ffrecalc",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ffres",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ffsize",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ffstattext",  a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\fftype",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\fftypetxt",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\fi",          a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\field",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\fldalt",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\flddirty",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\fldedit",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\fldinst",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\fldlock",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\fldpriv",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\fldrslt",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\fldtype",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\fonttbl",     a=EKkwActionMethod.amReadBlockRun,proc=2},
             new TEKkwAction{n="\\footer",      a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\footerf",     a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\footerl",     a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\footerr",     a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\formdisp",    a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\formshade",   a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\frmtxbtlr",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\frmtxlrtb",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\frmtxlrtbv",  a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\frmtxtbrl",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\frmtxtbrlv",  a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\fs",          a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ftnbj",       a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\ftncn",       a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\ftnsep",      a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\ftnsepc",     a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\generator",   a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\header",      a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\headerf",     a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\headerl",     a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\headerr",     a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\highlight",   a=EKkwActionMethod.amSaveChange, proc=13},
             new TEKkwAction{n="\\hsv",         a=EKkwActionMethod.amSaveBlock,  proc=0},
             new TEKkwAction{n="\\hyphcaps",    a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\hyphpar",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\i",           a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\info",        a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\insrsid",     a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\intbl",       a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\keep",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\keepn",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\lang",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\langfe",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\langfenp",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\langnp",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\latentstyles",a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\lbr",         a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ldblquote",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\level",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\li",          a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\lin",         a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\line",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\listoverridetable",a=EKkwActionMethod.amSkipBlock,proc=0},
             new TEKkwAction{n="\\listtable",   a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\listtext",    a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\lquote",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ls",          a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\lsdlockedexcept",a=EKkwActionMethod.amSkipBlock,proc=0},
             new TEKkwAction{n="\\ltrmark",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ltrpar",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ltrrow",      a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\macc",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\maccpr",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mailmerge",   a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\maln",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\malnscr",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\margb",       a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\margl",       a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\margpr",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\margr",       a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\margsz",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\margt",       a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\mbar",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mbarpr",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mbasejc",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mbegchr",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mborderbox",  a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mborderboxpr",a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mbox",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mboxpr",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mbrk",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mbrkbin",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mbrkbinsub",  a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mcgp",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mcgprule",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mchr",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mcount",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mcsp",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mctrlpr",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\md",          a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mdefjc",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mdefjc",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mdeg",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mdeghide",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mden",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mdiff",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mdispdef",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mdpr",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\me",          a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mendchr",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\meqarr",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\meqarrpr",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mf",          a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mfname",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mfpr",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mfunc",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mfuncpr",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mgroupchr",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mgroupchrpr", a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mgrow",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mhidebot",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mhideleft",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mhideright",  a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mhidetop",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mintersp",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mintlim",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mintrasp",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mjc",         a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mlim",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mlimloc",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mlimlow",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mlimlowpr",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mlimupp",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mlimupppr",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mlit",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mlmargin",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mm",          a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mmaddfieldname",a=EKkwActionMethod.amSkipBlock,proc=0},
             new TEKkwAction{n="\\mmath",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mmathfont",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mmathpara",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mmathpict",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mmathpr",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mmaxdist",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mmc",         a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mmcjc",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mmconnectstrdata",a=EKkwActionMethod.amSkipBlock,proc=0},
             new TEKkwAction{n="\\mmcpr",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mmcs",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mmdatasource",a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\mmheadersource",a=EKkwActionMethod.amSkipBlock,proc=0},
             new TEKkwAction{n="\\mmmailsubject",a=EKkwActionMethod.amSkipBlock, proc=0},
             new TEKkwAction{n="\\mmodso",      a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\mmodsofilter",a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\mmodsofldmpdata",a=EKkwActionMethod.amSkipBlock,proc=0},
             new TEKkwAction{n="\\mmodsomappedname",a=EKkwActionMethod.amSkipBlock,proc=0},
             new TEKkwAction{n="\\mmodsoname",  a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\mmodsorecipdata",a=EKkwActionMethod.amSkipBlock,proc=0},
             new TEKkwAction{n="\\mmodsosort",  a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\mmodsosrc",   a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\mmodsotable", a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\mmodsoudldata",a=EKkwActionMethod.amSkipBlock, proc=0},
             new TEKkwAction{n="\\mmodsouniquetag",a=EKkwActionMethod.amSkipBlock,proc=0},
             new TEKkwAction{n="\\mmpr",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mmquery",     a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\mmr",         a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mnary",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mnarylim",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mnarypr",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mnobreak",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mnor",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mnum",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mobjdist",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\momath",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\momathpara",  a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\momathparapr",a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mopemu",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mphant",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mphantpr",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mplchide",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mpos",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mpostsp",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mpresp",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mr",          a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mrad",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mradpr",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mrmargin",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mrpr",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mrsp",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mrsprule",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mscr",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\msepchr",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mshow",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mshp",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\msize",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\msmallfrac",  a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mspre",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\msprepr",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mssub",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mssubpr",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mssubsup",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mssubsuppr",  a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mssup",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mssuppr",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mstrikebltr", a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mstrikeh",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mstriketlbr", a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mstrikev",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\msty",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\msub",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\msubhide",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\msup",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\msuphide",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mtext",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mtransp",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mtype",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mvertjc",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mvfmf",       a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\mvfml",       a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\mvtof",       a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\mvtol",       a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\mwrapindent", a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mwrapright",  a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mzeroasc",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mzerodesc",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\mzerowid",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\nesttableprops", a=EKkwActionMethod.amSkipBlock,proc=0},
             new TEKkwAction{n="\\noline",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\nonshppict",  a=EKkwActionMethod.amSaveBlock,  proc=0},
             new TEKkwAction{n="\\nosupersub",  a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\nowidctlpar", a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\nowrap",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\noxlattoyen", a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\object",      a=EKkwActionMethod.amSaveBlock,  proc=0},
             new TEKkwAction{n="\\oldcprops",   a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\oldpprops",   a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\oldsprops",   a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\oldtprops",   a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\outlinelevel",a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\page",        a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\pagebb",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\paperh",      a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\paperw",      a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\par",         a=EKkwActionMethod.amSaveRun,    proc=18},
             new TEKkwAction{n="\\pararsid",    a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\pard",        a=EKkwActionMethod.amSaveChange, proc=16},
             new TEKkwAction{n="\\password",    a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\passwordhash",a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\pgdsctbl",    a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\phcol",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\phmrg",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\phpg",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pict",        a=EKkwActionMethod.amSaveBlock,  proc=0},
             new TEKkwAction{n="\\plain",       a=EKkwActionMethod.amSaveChange, proc=12},
             new TEKkwAction{n="\\pn",          a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnacross",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnaiu",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnaiud",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnaiueo",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnaiueod",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnb",         a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnbidia",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnbidib",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pncaps",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pncard",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pncf",        a=EKkwActionMethod.amSaveChange, proc=8},
             new TEKkwAction{n="\\pnchosung",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pncnum",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pndbnum",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pndbnumd",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pndbnumk",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pndbnuml",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pndbnumt",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pndec",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pndecd",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnf",         a=EKkwActionMethod.amSaveChange, proc=15},
             new TEKkwAction{n="\\pnfs",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnganada",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pngbnum",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pngbnumd",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pngbnumk",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pngbnuml",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnhang",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pni",         a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnindent",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pniroha",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnirohad",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnlcltr",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnlcrm",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnlvl",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnlvlblt",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnlvlbody",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnlvlcont",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnnumonce",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnord",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnordt",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnprev",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnqc",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnql",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnqr",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnrestart",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnscaps",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnseclvl",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnsp",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnstart",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnstrike",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pntext",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pntxta",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pntxtb",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnucltr",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnucrm",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnul",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnuld",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnuldash",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnuldashd",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnuldashdd",  a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnuldb",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnulhair",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnulnone",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnulth",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnulw",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnulwave",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnzodiac",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnzodiacd",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pnzodiacl",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\posnegx",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\posnegy",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\posx",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\posxc",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\posxi",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\posxl",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\posxo",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\posxr",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\posy",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\posyb",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\posyc",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\posyil",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\posyt",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\protend",     a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\protstart",   a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\protusertbl", a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\pvmrg",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pvpara",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\pvpg",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\qc",          a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\qj",          a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ql",          a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\qmspace",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\qr",          a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\rdblquote",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\revtbl",      a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\ri",          a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\rin",         a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\row",         a=EKkwActionMethod.amSaveChange, proc=14},
             new TEKkwAction{n="\\rquote",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\rsid",        a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\rsidroot",    a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\rsidtbl",     a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\rtf",         a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\rtlmark",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\rtlpar",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\rtlrow",      a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\s",           a=EKkwActionMethod.amSaveChange, proc=9},
             new TEKkwAction{n="\\sa",          a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\sb",          a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\sbys",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\sectrsid",    a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\shp",         a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\shpbottom",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\shpbxcolumn", a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\shpbxignore", a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\shpbxmargin", a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\shpbxpage",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\shpbyignore", a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\shpbymargin", a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\shpbypage",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\shpbypara",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\shpfblwtxt",  a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\shpfhdr",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\shpgrp",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\shpinst",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\shpleft",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\shplid",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\shplockanchor",a=EKkwActionMethod.amSave,      proc=0},
             new TEKkwAction{n="\\shppict",     a=EKkwActionMethod.amSaveBlock,  proc=0},
             new TEKkwAction{n="\\shpright",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\shprslt",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\shptop",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\shptxt",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\shpwr",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\shpwrk",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\shpz",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\sl",          a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\slmult",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\sn",          a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\softcol",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\softlheight", a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\softline",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\softpage",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\sp",          a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\stylesheet",  a=EKkwActionMethod.amReadBlockRun,proc=5},
             new TEKkwAction{n="\\sub",         a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\subdocument", a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\super",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\sv",          a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\svb",         a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\tab",         a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\tb",          a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\tblrsid",     a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\tcelld",      a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\themedata",   a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\time",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\tldot",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\tleq",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\tlhyph",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\tlth",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\tlul",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\tqc",         a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\tqdec",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\tqr",         a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\trautofit",   a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\trbrdrb",     a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\trbrdrh",     a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\trbrdrl",     a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\trbrdrr",     a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\trbrdrt",     a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\trbrdrv",     a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\trftswidth",  a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\trftswidtha", a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\trftswidthb", a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\trgaph",      a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\trhdr",       a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\trkeep",      a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\trleft",      a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\trowd",       a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\trpaddfl",    a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\trpaddfr",    a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\trpaddl",     a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\trpaddr",     a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\trqc",        a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\trql",        a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\trqr",        a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\trrh",        a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\trwwidth",    a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\trwwidtha",   a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\trwwidthb",   a=EKkwActionMethod.amSkipInTable,proc=0},
             new TEKkwAction{n="\\tx",          a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\u",           a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\uc",          a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ud",          a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ul",          a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ulc",         a=EKkwActionMethod.amSaveChange, proc=8},
             new TEKkwAction{n="\\uld",         a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\uldash",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\uldashd",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\uldashdd",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\uldb",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ulhair",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ulhwave",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ulldash",     a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ulnone",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ulth",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ulthd",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ulthdash",    a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ulthdashd",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ulthdashdd",  a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ulthldash",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ululdbwave",  a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ulw",         a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\ulwave",      a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\up",          a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\upr",         a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\v",           a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\viewkind",    a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\viewscale",   a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\viewzk",      a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\webhidden",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\wgrffmtfilter",a=EKkwActionMethod.amSkipBlock, proc=0},
             new TEKkwAction{n="\\widctlpar",   a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\widowctrl",   a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\wpeqn",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\writereservhash",a=EKkwActionMethod.amSkipBlock,proc=0},
             new TEKkwAction{n="\\xform",       a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\xmlattr",     a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\xmlattrname", a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\xmlattrns",   a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\xmlattrvalue",a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\xmlclose",    a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\xmlname",     a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\xmlns",       a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\xmlnstbl",    a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\xmlopen",     a=EKkwActionMethod.amSkipBlock,  proc=0},
             new TEKkwAction{n="\\xmlsdttcell", a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\xmlsdttpara", a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\xmlsdttregular",a=EKkwActionMethod.amSkip,     proc=0},
             new TEKkwAction{n="\\xmlsdttrow",  a=EKkwActionMethod.amSkip,       proc=0},
             new TEKkwAction{n="\\xmlsdttunknown",a=EKkwActionMethod.amSkip,     proc=0},
             new TEKkwAction{n="\\zwbo",        a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\zwj",         a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\zwnbo",       a=EKkwActionMethod.amSave,       proc=0},
             new TEKkwAction{n="\\zwnj",        a=EKkwActionMethod.amSave,       proc=0}};
        /// <summary>
        /// Returns true only for the 52 unaccented ASCII letters, codes 97–122 (a–z) and 65–90
        /// (A–Z). Accented letters, '_' (95), digits and every other character give false, unlike
        /// char.IsLetter, which accepts any Unicode letter. That range matches the characters an
        /// RTF control word name may contain, so it fits the backslash-plus-letters keys in
        /// kwtable.
        /// </summary>
        internal static bool Letter(char ch)
        {
            // Starts false so any character outside both ranges falls through to the false result
            // without an else branch.
            bool Letter; Letter=false;
            // Two closed ranges joined by ||. 'Z' is 90 and passes the second test; '[' is 91 and
            // fails both; '`' is 96, one below 'a', and also fails.
            if ((ch>=97 && ch<=122) || (ch>=65 && ch<=90))
                Letter=true;
            // The local has the same name as the method, which C# accepts because locals and
            // members live in separate declaration spaces; inside the body the name means the
            // local.
            return Letter;
        }

        /// <summary>
        /// Returns true only for the ten ASCII digits '0' to '9'. Unlike char.IsDigit, other
        /// Unicode decimal digits return false, as do '-' and '+'. Any code reading a signed RTF
        /// parameter such as \li-360 has to treat the minus sign separately from this test.
        /// </summary>
        internal static bool Digit(char ch)
        {
            // Defaults to false; only a match in the chain of comparisons below switches it to
            // true.
            bool Digit; Digit=false;
            // Ten equality tests, equivalent to ch>='0' && ch<='9' because the digits are the
            // consecutive codes 48–57. '5' (53) matches, while '/' (47) and ':' (58), its
            // neighbours on either side, do not.
            if (((ch=='0') || (ch=='1') || (ch=='2') || (ch=='3') || (ch=='4') || (ch=='5') || (ch=='6') || (ch=='7') || (ch=='8') || (ch=='9')))
                Digit=true;
            return Digit;
        }

        /// <summary>
        /// Writes the bytes held in s.Data to SOut exactly as stored, one byte per array element,
        /// with no text encoding step. A null Data counts as length 0, so the method then allocates
        /// an empty buffer and writes zero bytes instead of failing. For Data {65, 66}, L is 2, b
        /// becomes {65, 66}, and two bytes go out at SOut's current position, which then moves
        /// forward by 2.
        /// </summary>
        internal static void WrStream(System.IO.Stream SOut, AnsiString s)
        {
            // b is a fresh buffer, so what reaches SOut is a copy of the bytes taken while the
            // method runs, not the Data array itself.
            int i, L; byte[] b=default;
            
            // rt1 reads Data once to find the length; the null check turns a missing array into
            // L=0 so the allocation and the write below still run safely with nothing to send.
            byte[] rt1 = s.Data; L = (rt1!=null ? rt1.Length : 0);
            // Sized to exactly L bytes; the Write call below also passes L as its count, so the
            // buffer is sent in full and nothing beyond the copied bytes.
            b = new byte[L];
            // The counter runs 1..L and is shifted by one into b[0]..b[L-1]. Each pass reads
            // s.Data afresh rather than rt1, so Data must still hold at least L elements for the
            // whole copy.
            for (i=1; i<=L; i++) { b[i-1]=s.Data[i-1]; }
            // One write of the whole buffer from offset 0; SOut must be open and writable, and
            // with L=0 the call writes nothing.
            SOut.Write(b, 0, L);
        }

        /// <summary>
        /// The body is empty, so a call returns at once and changes no state.
        /// </summary>
        public static void qr()
        {
        }

        /// <summary>
        /// Private nested holder that declares one static field for each listed type, each field
        /// named the same as its type; being private, only EkRtfStream can refer to it.
        /// </summary>
        private static class UnitTypes
        {
            /// <summary>
            /// Inside this class the simple name EKkwType now refers to this field; code here that
            /// needs the type itself has to qualify it.
            /// </summary>
            static EKkwType EKkwType;
            static EKkwActionMethod EKkwActionMethod;
            static TEKkwAction TEKkwAction;
            /// <summary>
            /// Array-typed field whose element type, TEKkwAction, is the same as kwtable's.
            /// </summary>
            static TEKkwAction[] TActionArray;
            static EKReplCell EKReplCell;
            /// <summary>
            /// Several declarations share a line; each still follows the rule of a field named
            /// exactly like its type.
            /// </summary>
            static EkGetMem EkGetMem; static EKReplTable EKReplTable; static EKStyleStr EKStyleStr; static EKStyleStrings EKStyleStrings;
            /// <summary>
            /// The last of these fields includes one of type EkStream, the class every
            /// InsertRtfMemo routine below constructs.
            /// </summary>
            static EKColorStrings EKColorStrings; static EKFontStr EKFontStr; static EKFontStrings EKFontStrings; static EkStream EkStream;
        }

        /// <summary>
        /// Runs the RTF text in RtfContent through a new EkStream that writes to OutpuStream,
        /// reading and then replacing the font, color and style lists of Sender. Sender must be an
        /// EkBaseRTFReport: the as casts below yield null for any other object, and the first
        /// member access on it then throws NullReferenceException. OutpuStream is neither reset nor
        /// freed, so the caller keeps it open and owns it. If anything throws before the
        /// write-back, the report's lists keep their old contents.
        /// </summary>
        public static void InsertRtfMemo(Object Sender, System.IO.Stream OutpuStream, ref string RtfContent)
        {
                // ws starts null so the second finally can tell whether construction ever
                // succeeded before freeing it.
                int i = 0; EkStream ws = null;
                // ms holds the encoded text and rs the copy the EkStream reads; each is released
                // in its own finally block.
                System.IO.MemoryStream rs=default; System.IO.MemoryStream ms=default;
            // Typed view of Sender, used only for writing the tables back after processing.
            EkRtfBase.EkBaseRTFReport tdr=default;
            // Kept in a variable so the second finally can pass it to TObjectHelper.Free along
            // with rs.
            System.Text.Encoding ascii=default;
                // First try only builds the input stream; its finally releases ms whether encoding
                // and copying succeed or throw.
                try
                {
                    ascii = System.Text.Encoding.ASCII;
                    // Wraps the encoded bytes in a read-only memory stream positioned at 0; for
                    // plain ASCII text each character becomes exactly one byte.
                    ms = new System.IO.MemoryStream(ascii.GetBytes(RtfContent));
                    // Separate growable stream that outlives ms, which is freed as soon as the
                    // copy is done and before processing starts.
                    rs = new System.IO.MemoryStream();
                    // Fills rs from ms through the shared helper in EkRtfBase.
                    EkRtfBase.Units.EkRtfBase.CopyStream(ms,rs,0);
                    // Rewinds rs so the EkStream reads the fragment from its first byte; without
                    // this, reading would begin wherever the copy left the position.
                    rs.Position = 0;
                }
                finally
                {
                    // ms is no longer needed once rs holds the bytes; freeing it in finally means
                    // it is released even when the copy throws.
                    if (ms != null) TObjectHelper.Free(ms);
                }
                // Second try does the processing and table round trip; its finally releases ws, rs
                // and ascii on success or failure alike.
                try
                {
                    // Builds the EkStream over the report and rs; the three tables are seeded only
                    // after construction, since they belong to ws.
                    ws = new EkStream((Sender as EkRtfBase.EkBaseRTFReport),rs);
                    // Points output at the caller's stream before Process runs, so nothing is
                    // written anywhere else.
                    ws.OutStream = OutpuStream;
                    // Seeds the font table in one AddFromList call from the report's RTFFont list.
                    ws.FontTable.AddFromList((Sender as EkRtfBase.EkBaseRTFReport).RTFFont);
                    // Copies colors one at a time with an as string cast, so an item that is not a
                    // string arrives as null. With Count 0 the bound is -1 and the loop body never
                    // runs.
                    for (i=0; i<=(Sender as EkRtfBase.EkBaseRTFReport).RTFColor.Count-1; i++) { ws.ColorTable.Add((Sender as EkRtfBase.EkBaseRTFReport).RTFColor[i] as string); }
                    // Styles follow the same pattern; with all three tables filled, Process starts
                    // from the report's current font, color and style entries.
                    for (i=0; i<=(Sender as EkRtfBase.EkBaseRTFReport).RTFStyle.Count-1; i++) { ws.StyleTable.Add((Sender as EkRtfBase.EkBaseRTFReport).RTFStyle[i] as string); }
                    // Does the conversion. Any exception thrown here jumps to finally and skips
                    // the write-back below, leaving the report's three lists as they were.
                    ws.Process();
                    // Direct cast; Sender was already dereferenced through the as casts above, so
                    // reaching this line means it is an EkBaseRTFReport.
                    tdr = (EkRtfBase.EkBaseRTFReport)Sender;
                    // Clear then refill replaces the list entirely: afterwards RTFFont holds
                    // exactly the entries of ws.FontTable, in the same order.
                    tdr.RTFFont.Clear();
                    // Copies each font entry back by index; an empty FontTable leaves RTFFont
                    // empty.
                    for (i=0; i<=ws.FontTable.Count-1; i++) { tdr.RTFFont.Add(ws.FontTable[i]); }
                    // Colors are replaced the same way, cleared first so nothing from before
                    // Process is kept twice.
                    tdr.RTFColor.Clear();
                    // ColorTable entries go back in table order, so positions in RTFColor match
                    // the EkStream's color indexes.
                    for (i=0; i<=ws.ColorTable.Count-1; i++) { tdr.RTFColor.Add(ws.ColorTable[i]); }
                    // Styles are replaced last, completing the write-back of all three tables.
                    tdr.RTFStyle.Clear();
                    // After this loop all three report lists mirror the tables the EkStream ended
                    // with, ready for the next fragment processed against this report.
                    for (i=0; i<=ws.StyleTable.Count-1; i++) { tdr.RTFStyle.Add(ws.StyleTable[i]); }
                }
                finally
                {
                    // The ?. call skips Free when construction never happened or threw, and frees
                    // the EkStream otherwise.
                    ws?.Free();
                    // rs is freed here rather than in the first finally because the EkStream reads
                    // it during Process.
                    if (rs != null) TObjectHelper.Free(rs);
                    // The encoding object is passed to TObjectHelper.Free with the other locals it
                    // was set up alongside.
                    if (ascii != null) TObjectHelper.Free(ascii);
                }
        }

        /// <summary>
        /// Does everything InsertRtfMemo does, then rewrites the output from the last paragraph
        /// offset recorded in ws.FLastParPosition. It moves the output back to that offset and
        /// writes four "\r" strings, plus one more for each character of FLastParDelimeter. It then
        /// returns the position to where Process left it. When FLastParPosition is below 0, no
        /// rewrite happens and the result matches InsertRtfMemo.
        /// </summary>
        public static void InsertRtfMemoPar(Object Sender, System.IO.Stream OutpuStream, ref string RtfContent)
        {
                // ws starts null so the finally can skip freeing it when construction never ran.
                int i = 0; EkStream ws=null;
                // Typed view of Sender used for the write-back after Process.
                EkRtfBase.EkBaseRTFReport tdr=default;
                // ms carries the encoded text and rs the stream the EkStream reads, as in
                // InsertRtfMemo.
                System.IO.MemoryStream rs=default; System.IO.MemoryStream ms=default;
                // a stores the output position after Process and b the recorded paragraph offset;
                // both are long to match Stream.Position.
                long a = 0, b=default;
                // Kept in a variable so the finally can pass it to TObjectHelper.Free.
                System.Text.Encoding ascii=default;
                // Builds rs from RtfContent exactly as InsertRtfMemo does, including the ASCII
                // encoding that turns non-ASCII characters into '?'.
                try
                {
                    ascii = System.Text.Encoding.ASCII;
                    // Encoded bytes in a memory stream positioned at 0.
                    ms = new System.IO.MemoryStream(ascii.GetBytes(RtfContent));
                    // Separate stream that stays alive after ms is freed.
                    rs = new System.IO.MemoryStream();
                    // Copies the encoded bytes into rs with the shared helper.
                    EkRtfBase.Units.EkRtfBase.CopyStream(ms,rs,0);
                    // Rewinds rs so processing starts at the fragment's first byte.
                    rs.Position = 0;
                }
                finally
                {
                    // Releases ms whether or not encoding and copying succeeded.
                    if (ms != null) TObjectHelper.Free(ms);
                }
                // Processing, table round trip and paragraph rewrite all happen inside this try so
                // the finally always releases ws, rs and ascii.
                try
                {
                    // EkStream over the report and rs; its tables are filled only after
                    // construction.
                    ws = new EkStream((Sender as EkRtfBase.EkBaseRTFReport),rs);
                    // Output goes to the caller's stream; the later rewrite also moves this
                    // stream's position.
                    ws.OutStream = OutpuStream;
                    // Fonts seeded from the report's RTFFont in one call.
                    ws.FontTable.AddFromList((Sender as EkRtfBase.EkBaseRTFReport).RTFFont);
                    // Colors seeded one by one; a non-string item arrives as null, and an empty
                    // list gives no iterations.
                    for (i=0; i<=(Sender as EkRtfBase.EkBaseRTFReport).RTFColor.Count-1; i++) { ws.ColorTable.Add((Sender as EkRtfBase.EkBaseRTFReport).RTFColor[i] as string); }
                    // Styles seeded last, so all three tables are in place when Process starts.
                    for (i=0; i<=(Sender as EkRtfBase.EkBaseRTFReport).RTFStyle.Count-1; i++) { ws.StyleTable.Add((Sender as EkRtfBase.EkBaseRTFReport).RTFStyle[i] as string); }
                    // Does the conversion; an exception here skips both the write-back and the
                    // paragraph rewrite.
                    ws.Process();
                    // Direct cast, known to succeed here because the as casts above already
                    // dereferenced Sender.
                    tdr = (EkRtfBase.EkBaseRTFReport)Sender;
                    // The font list is replaced wholesale rather than merged.
                    tdr.RTFFont.Clear();
                    // RTFFont ends with exactly the EkStream's font entries, in table order.
                    for (i=0; i<=ws.FontTable.Count-1; i++) { tdr.RTFFont.Add(ws.FontTable[i]); }
                    // Colors are replaced the same way.
                    tdr.RTFColor.Clear();
                    // Color entries go back in the EkStream's index order.
                    for (i=0; i<=ws.ColorTable.Count-1; i++) { tdr.RTFColor.Add(ws.ColorTable[i]); }
                    // Styles are replaced last.
                    tdr.RTFStyle.Clear();
                    // All three report lists now mirror the EkStream's tables, before the output
                    // stream is touched again.
                    for (i=0; i<=ws.StyleTable.Count-1; i++) { tdr.RTFStyle.Add(ws.StyleTable[i]); }
                    // Position where Process left the output; the rewrite below moves away from it
                    // and must come back, so it is saved first.
                    a = ws.OutStream.Position;
                    // Offset of the last paragraph as recorded by the EkStream; only values of 0
                    // or more trigger the rewrite.
                    b = ws.FLastParPosition;
                    // -1 and any lower value skip the whole rewrite, leaving the output exactly as
                    // Process wrote it.
                    if (b>-1)
                    {
                        // Position is still a here, so Position+b-a equals b. For example, a=500
                        // and b=420 move the position to 500+420-500=420.
                        ws.OutStream.Position = ws.OutStream.Position+b-a;
                        // Overwrites from offset b through ws.Write; on a seekable stream existing
                        // bytes are replaced in place, not shifted, so the output length stays the
                        // same while the writes stay below a.
                        ws.Write("\r\r\r\r");
                        // FLastParDelimeter may be null; the ?. and ?? 0 pair turns that into
                        // length 0, which skips the extra writes.
                        if ((ws.FLastParDelimeter?.Length ?? 0) >0)
                            for (i=1; i<=(ws.FLastParDelimeter?.Length ?? 0); i++) { ws.Write("\r"); }
                        // Restores the position saved before the rewrite. With b=420 and a
                        // two-character delimiter, six Write calls start at 420, and afterwards
                        // the position is back at a=500, so later output follows what Process
                        // wrote.
                        ws.OutStream.Position = a;
                    }
                }
                finally
                {
                    // Frees the EkStream only if construction succeeded.
                    ws?.Free();
                    // rs is freed only after Process, because the EkStream reads it.
                    if (rs != null) TObjectHelper.Free(rs);
                    // The encoding object is freed with the rest of the locals.
                    if (ascii != null) TObjectHelper.Free(ascii);
                }
        }

        /// <summary>
        /// Does the same processing as InsertRtfMemo, but takes the fragment as a stream and reads
        /// it in place, with no ASCII encoding and no copy. RtfStream must be seekable, because its
        /// position is reset to 0 first. It is not freed here, so the caller still owns it, and
        /// after the call its position is wherever Process left it. Any character content is read
        /// as stored, so non-ASCII bytes are not turned into '?' as they are in the string
        /// variants.
        /// </summary>
        public static void InsertRtfMemoStream(Object Sender, System.IO.Stream OutpuStream, ref System.IO.Stream RtfStream)
        {
            // ws starts null so the finally can skip freeing it when construction fails.
            int i = 0; EkStream ws = null;
            // Typed view of Sender for the write-back.
            EkRtfBase.EkBaseRTFReport tdr=default;
            
                // Processing and write-back share one try; only ws needs releasing afterwards.
                try
                {
                    // Rewinds so processing starts at byte 0 regardless of where the caller left
                    // the stream. A stream that cannot seek throws NotSupportedException here,
                    // before anything is created.
                    RtfStream.Position = 0;
                    // The EkStream reads the caller's own stream, so anything that stream returns
                    // goes straight into processing.
                    ws = new EkStream((Sender as EkRtfBase.EkBaseRTFReport),RtfStream);
                    // Output goes to the caller's stream, which is left open.
                    ws.OutStream = OutpuStream;
                    // Fonts seeded from the report in one call.
                    ws.FontTable.AddFromList((Sender as EkRtfBase.EkBaseRTFReport).RTFFont);
                    // Colors seeded one by one; with Count 0 the loop never runs.
                    for (i=0; i<=(Sender as EkRtfBase.EkBaseRTFReport).RTFColor.Count-1; i++) { ws.ColorTable.Add((Sender as EkRtfBase.EkBaseRTFReport).RTFColor[i] as string); }
                    // Styles seeded last, so all three tables are ready before Process.
                    for (i=0; i<=(Sender as EkRtfBase.EkBaseRTFReport).RTFStyle.Count-1; i++) { ws.StyleTable.Add((Sender as EkRtfBase.EkBaseRTFReport).RTFStyle[i] as string); }
                    // Does the conversion; an exception skips the write-back and leaves the
                    // report's lists unchanged.
                    ws.Process();
                    // Direct cast, safe to reach because Sender already passed through the as
                    // casts above.
                    tdr = (EkRtfBase.EkBaseRTFReport)Sender;
                    // Font list cleared so it can be replaced, not merged.
                    tdr.RTFFont.Clear();
                    // RTFFont ends with exactly the EkStream's fonts, in order.
                    for (i=0; i<=ws.FontTable.Count-1; i++) { tdr.RTFFont.Add(ws.FontTable[i]); }
                    // Colors replaced the same way.
                    tdr.RTFColor.Clear();
                    // Color entries go back in table order.
                    for (i=0; i<=ws.ColorTable.Count-1; i++) { tdr.RTFColor.Add(ws.ColorTable[i]); }
                    // Styles replaced last.
                    tdr.RTFStyle.Clear();
                    // All three report lists now match the EkStream's tables.
                    for (i=0; i<=ws.StyleTable.Count-1; i++) { tdr.RTFStyle.Add(ws.StyleTable[i]); }
                }
                finally
                {
                    // Only ws is freed; RtfStream and OutpuStream both belong to the caller and
                    // stay open.
                    ws?.Free();
                }
        }
        /// <summary>
        /// Stream-input counterpart of InsertRtfMemoPar. It reads RtfStream in place from position
        /// 0 and runs the same table round trip, then applies the same last-paragraph rewrite to
        /// the output. RtfStream must be seekable, and the caller still owns and closes both
        /// streams.
        /// </summary>
        public static void InsertRtfMemoStreamPar(Object Sender, System.IO.Stream OutpuStream, ref System.IO.Stream RtfStream)
        {
            // ws starts null so the finally can tell whether construction happened.
            int i = 0; EkStream ws = null;
            // Typed view of Sender for the write-back.
            EkRtfBase.EkBaseRTFReport tdr=default;
            // a holds the output position after Process and b the recorded paragraph offset, both
            // long like Stream.Position.
            long a = 0, b=default;
                // Everything runs in one try; only ws needs releasing.
                try
                {
                    // Rewinds the caller's stream so processing starts at its first byte; a
                    // non-seekable stream throws NotSupportedException here.
                    RtfStream.Position = 0;
                    // The EkStream reads the caller's stream directly, with no copy or
                    // re-encoding.
                    ws = new EkStream((Sender as EkRtfBase.EkBaseRTFReport),RtfStream);
                    // Output goes to the caller's stream, which the rewrite below will also
                    // reposition.
                    ws.OutStream = OutpuStream;
                    // Fonts seeded from the report in one call.
                    ws.FontTable.AddFromList((Sender as EkRtfBase.EkBaseRTFReport).RTFFont);
                    // Colors seeded one at a time; an empty list gives zero iterations.
                    for (i=0; i<=(Sender as EkRtfBase.EkBaseRTFReport).RTFColor.Count-1; i++) { ws.ColorTable.Add((Sender as EkRtfBase.EkBaseRTFReport).RTFColor[i] as string); }
                    // Styles seeded last, before Process.
                    for (i=0; i<=(Sender as EkRtfBase.EkBaseRTFReport).RTFStyle.Count-1; i++) { ws.StyleTable.Add((Sender as EkRtfBase.EkBaseRTFReport).RTFStyle[i] as string); }
                    // Does the conversion; an exception skips the write-back and the rewrite.
                    ws.Process();
                    // Direct cast, reached only after Sender has already been used through the as
                    // casts.
                    tdr = (EkRtfBase.EkBaseRTFReport)Sender;
                    // Font list cleared for a full replacement.
                    tdr.RTFFont.Clear();
                    // RTFFont refilled from the EkStream's font table, in order.
                    for (i=0; i<=ws.FontTable.Count-1; i++) { tdr.RTFFont.Add(ws.FontTable[i]); }
                    // Colors replaced the same way.
                    tdr.RTFColor.Clear();
                    // Color entries copied back in table order.
                    for (i=0; i<=ws.ColorTable.Count-1; i++) { tdr.RTFColor.Add(ws.ColorTable[i]); }
                    // Styles replaced last.
                    tdr.RTFStyle.Clear();
                    // Report lists now mirror the EkStream's tables, before the output is
                    // repositioned.
                    for (i=0; i<=ws.StyleTable.Count-1; i++) { tdr.RTFStyle.Add(ws.StyleTable[i]); }
                    // Saves where Process left the output so it can be restored after the rewrite.
                    a = ws.OutStream.Position;
                    // Recorded paragraph offset; only 0 or more triggers the rewrite.
                    b = ws.FLastParPosition;
                    // A negative offset leaves the output exactly as Process wrote it.
                    if (b>-1)
                    {
                        // Equals b, since Position is still a; for a=800 and b=760 the position
                        // becomes 800+760-800=760.
                        ws.OutStream.Position = ws.OutStream.Position+b-a;
                        // Overwrites in place from b with four "\r" strings through ws.Write.
                        ws.Write("\r\r\r\r");
                        // A null FLastParDelimeter counts as length 0 and adds no extra writes.
                        if ((ws.FLastParDelimeter?.Length ?? 0) >0)
                            for (i=1; i<=(ws.FLastParDelimeter?.Length ?? 0); i++) { ws.Write("\r"); }
                        // Returns to the saved position, so the output ends where Process left it
                        // and later writes follow on from there.
                        ws.OutStream.Position = a;
                    }
                }
                finally
                {
                    // Frees only the EkStream; both streams stay open for the caller.
                    ws?.Free();
                }
        }
    }
}
