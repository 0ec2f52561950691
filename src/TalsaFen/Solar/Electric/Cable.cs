/*
 * Models a cable as an electric component with a cross-section and three text values: formation,
 * designation and article. Caption maps each property name to a localized label and hands any
 * other name to the base component. ToString writes the base component's text first, then the
 * cable's own values, through a PVDataFormatter.
 */
using System;

namespace TalsaFen.Solar.Electric
{
    [Serializable]
    public class Cable : ElectricComponent
    {
        /// <summary>
        /// Tags the base component with ElectricType.Cable.
        /// </summary>
        public Cable() : base(ElectricType.Cable)
        {
        }

        private double m_Section;
        public double Section
        {
            get { return m_Section; }
            set { m_Section = value; }
        }

        /// <summary>
        /// The text fields start as empty strings rather than null.
        /// </summary>
        private string m_Formation = "";
        public string Formation
        {
            get { return m_Formation; }
            set { m_Formation = value; }
        }

        private string m_Designation = "";
        public string Designation
        {
            get { return m_Designation; }
            set { m_Designation = value; }
        }

        private string m_Article = "";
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
            string result = "";
            // Names must match exactly, including case. An unknown name such as "Length" leaves
            // result empty, so the base caption is used.
            if (propName == "Model")
            {
                result = Resource.Electric_Description;
            }
            else if (propName == "Section")
            {
                result = Resource.Electric_Section;
            }
            else if (propName == "Formation")
            {
                result = Resource.Electric_Formation;
            }
            else if (propName == "Designation")
            {
                result = Resource.Electric_Designation;
            }
            else if (propName == "Article")
            {
                result = Resource.Electric_Article;
            }

            // The only test is for an empty string, so an empty resource string for a known name
            // also falls back to the base caption.
            if (result == "")
            {
                result = base.Caption(propName);
            }

            return result;
        }

        public override string ToString()
        {
            PVDataFormatter result = new PVDataFormatter();

            // The base text comes first, then the four cable values in a fixed order.
            result.Add(base.ToString());
            result.Add("Section", (object)Section);
            result.Add("Formation", (object)Formation);
            result.Add("Designation", (object)Designation);
            result.Add("Article", (object)Article);

            return result.ToString();
        }
    }
}
