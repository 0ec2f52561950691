/*
 * Cable component of an electric assembly that carries catalogue text (section, formation,
 * designation, article) and is never verified. Caption maps property names to localized resource
 * labels and falls back to the base class for any name it does not know. The Current property is
 * hidden from display and Verifiable always returns false.
 */
using System;
using TalsaFen.Solar.Electric;
using TalsaFen.Solar.FTVElements;

namespace TalsaFen.Solar.Electric.Cables
{
    [Serializable]
    public class Cable : ElectricComponent
    {
        private double m_Section = 0;
        private string m_Formation = "";
        private string m_Designation = "";
        private string m_Article = "";

        public Cable(PVElement owner, ElectricInsertion ins)
            : base(ElectricType.Cable, owner, ins) { }
        /// <summary>
        /// Reads the conductor count as the integer before the first 'X', matched in either case
        /// through ToUpper: "3x2.5" gives "3" and so 3. When there is no X, or the prefix is not a
        /// number (as in "AxB"), the result is 0, because TryParse sets its out value to 0 on
        /// failure.
        /// </summary>
        public int GetNFormationConductors()
        {
            int ret = 0;
            string f = Formation.ToUpper();
            int indexX = f.IndexOf("X");
            if (indexX >= 0)
            {
                string snum = f.Substring(0, indexX).Trim();
                int.TryParse(snum, out ret);
            }
            return ret;
        }
        //Section
        public double Section
        {
            get { return m_Section; }
            set { m_Section = value; }
        }
        //Formation
        public string Formation
        {
            get { return m_Formation; }
            set { m_Formation = value; }
        }
        //Designation
        public string Designation
        {
            get { return m_Designation; }
            set { m_Designation = value; }
        }
        //Article
        public string Article
        {
            get { return m_Article; }
            set { m_Article = value; }
        }
        public override string Description()
        {
            return Resource.Electric_Cable;
        }
        public override string Caption(string propName)
        {            
            string caption = "";            
            // "Model" is labelled with the general description resource rather than a
            // model-specific one.
            if (propName == "Model")
                caption = Resource.Electric_Description;
            else if (propName == "Section")
                caption = Resource.Electric_Section;
            else if (propName == "Formation")
                caption = Resource.Electric_Formation;
            else if (propName == "Designation")
                caption = Resource.Electric_Designation;
            else if (propName == "Article")
                caption = Resource.Electric_Article;
            // An empty caption means no name matched, so the base component's caption rules apply.
            if (caption == "")
                caption = base.Caption(propName);
            return caption;
        }
        public override bool VisibleProperty(string propName)
        {
            bool ret = true;
            // Only Current is hidden; every other property, including the base ones, stays
            // visible.
            if (propName == "Current")
                ret = false;
            return ret;
        }
      
        public override bool Verifiable()
        {
            return false;
        }
        public override string ToString()
        {
            // The base component text goes in first, so the cable fields follow the common
            // component fields.
            PVDataFormatter format = new PVDataFormatter();
            format.Add(base.ToString());
            format.Add("Section", Section);
            format.Add("Formation", Formation);
            format.Add("Designation", Designation);
            format.Add("Article", Article);            
            return format.ToString();
        }
    }
}
