/*
 * Fills <<name>> placeholders in a rich-text report control with values looked up in a TagData.
 * AllReplace first collects the distinct tag names through ListTags, which peels tags off each
 * line one at a time with GetStringTag. It then replaces every occurrence of each tag in the
 * control's RTF while a progress window tracks the count.
 */
namespace TalsaFen.SolarApplication.Reports
{
	using System;
    using System.Collections;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraRichEdit;
    using DevExpress.XtraRichEdit.API.Native;
    using DevExpress.XtraRichEdit.Commands;
    using TalsaFen.Windows;
    using TalsaFen.SolarApplication.Application;


	public class TagReplacer
	{
        static string TAG_OPEN=@"<<";
        static string TAG_CLOSE=@">>";

        private		PVProject		Project;
        private		TagData			Data;

		//=========================================================================================
		public TagReplacer(PVProject project, TagData data)
		{
			Project=project;
		    Data=data;
		}
       
		//=========================================================================================
        private string GetStringTag(string str,out string tag)
        {
            string result="";
            tag="";
            int p1,p2;
            // Takes the first << and the first >> in the string: "a <<X>> b" gives p1=2, p2=5 and
            // tag "X", and returns " b". If >> comes first or either marker is missing, the method
            // returns an empty string, which ends the scan of that line.
            p1=str.IndexOf(TAG_OPEN);
            if(p1!=-1)
            {
                p2=str.IndexOf(TAG_CLOSE);
                if(p1<p2)
                {
                    tag=str.Substring(p1+TAG_OPEN.Length,p2-p1-TAG_CLOSE.Length);
                    result=str.Substring(p2+TAG_CLOSE.Length);
                }
            }
            return result;
        }

        //=========================================================================================
		private void ReplaceTag(string tag,XRRichText text)
        {
            // Each call rewrites the whole RTF and replaces all occurrences of this tag at once,
            // so each distinct tag needs only one call.
            string tagString=TAG_OPEN+tag.Trim()+TAG_CLOSE;
            string newString=Data[tag];
            text.Rtf=text.Rtf.Replace(tagString,newString);
        }

        //=========================================================================================
		private ArrayList ListTags(XRRichText text)
        {
            ArrayList list=new ArrayList();
            {
	            string tag;
                for(int l=0; l<text.Lines.Length; l++)
                {
                    string str=text.Lines[l];
	                // Each call returns only the text after the tag found, so str shrinks on every
	                // pass and the loop ends.
	                while(str!="")
	                {
    	                str=GetStringTag(str,out tag);
    	                // Only the first occurrence of a name is listed; the repeats are covered
    	                // by the Replace in ReplaceTag.
    	                if(tag!="" && list.IndexOf(tag)==-1)
    	                {
            				list.Add(tag);
                        }
        			}
                }
            }
            return list;
        }

        //=========================================================================================
		public void AllReplace(XRRichText text)
        {
			ArrayList list=ListTags(text);
			// The progress range runs from 0 to the last list index, matching the values of n set
			// in the loop.
			ProgressWin pWin=new ProgressWin(0,list.Count-1);
			pWin.Message=Messages.MSG_MakeReport;
			pWin.Show();
            for(int n=0; n<list.Count; n++)
            {
                ReplaceTag((string)list[n],text);
                pWin.ProgressValue=n;
            }
            pWin.Close();
            return;
        }

    }

}
