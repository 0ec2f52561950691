/*
 * Turns tag names of the form "Category.Field" into display strings, taken either from a PV
 * project or from a single inverter or module feature. The indexer splits a tag at its first dot
 * and matches the category case-insensitively. It then asks PVDataFormatter.GetPropertiesValue to
 * find the field in that source's ToString() text; Table tags go to TagDataTables instead. The
 * constructor used decides which categories can resolve, and any tag that matches nothing gives an
 * empty string.
 */
using System;
using TalsaFen.Solar.Application;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar;

namespace TalsaFen.SolarApplication.Application
{
    public class TagData
    {
        /// <summary>
        /// Category names are matched, ignoring case, against the text before the first dot of a
        /// tag.
        /// </summary>
        private static String CATEGORY_CUSTOMER = "Customer";
        private static String CATEGORY_DESIGNER = "Designer";
        private static String CATEGORY_RESULTS = "Results";
        private static String CATEGORY_PROPERTIES = "Properties";
        private static String CATEGORY_SITE = "Site";
        private static String CATEGORY_INVERTER = "InverterFeature";
        private static String CATEGORY_MODULE = "ModuleFeature";
        private static String CATEGORY_INVERTER_VERIFY = "InverterVerify";
        private static String CATEGORY_SYSTEM = "System";
        private static string CATEGORY_TABLE = "Table";

        private PVProject Project;
        private Object Element;
        private string strResults;
        private TagDataTables dataTable;

        public TagData(PVProject project)
        {
            Project = project;
            // The results text is built once here and kept as a string, so Results tags show the
            // project as it was when this object was made.
            strResults = (new OutputResults(Project)).ToString();
            dataTable = new TagDataTables(Project);
        }
        /// <summary>
        /// Project, strResults and dataTable stay null with this constructor, so only the
        /// InverterFeature and ModuleFeature categories can resolve.
        /// </summary>
        public TagData(Object elem)
        {
            Element = elem;
        }

        /// <summary>
        /// Splits at the first dot and trims, so " Customer .Name" gives "Customer", while a tag
        /// with no dot gives "". A null tag throws on the Length access.
        /// </summary>
        private string GetCategoryTag(string tag)
        {
            string str = "";
            int len = tag.Length;
            int pos = tag.IndexOf(".");

            if (len > 0 && pos != -1)
            {
                str = tag.Substring(0, pos).Trim();
            }

            return str;
        }

        private string GetFieldTag(string tag)
        {
            string str = "";
            int len = tag.Length;
            int pos = tag.IndexOf(".");

            if (len > 0 && pos != -1)
            {
                // Keeps everything after the first dot, so "Site.Lat.Deg" gives "Lat.Deg" (pos 4,
                // length 12-4-1 = 7), and "Site." gives "".
                str = tag.Substring(pos + 1, len - pos - 1).Trim();
            }

            return str;
        }

        /// <summary>
        /// Returns the value for a "Category.Field" tag, or "" when the tag has no dot or its
        /// category has no branch for this instance.
        /// </summary>
        public string this[string tagname]
        {
            get
            {
                string strValue = "";
                string tag = GetCategoryTag(tagname);
                string fieldTag = GetFieldTag(tagname);

                // Project categories are checked first; a category found here leaves Element
                // unused, because no element category has the same name.
                if (Project != null)
                {
                    if (tag.Equals(CATEGORY_CUSTOMER, StringComparison.CurrentCultureIgnoreCase))
                    {
                        strValue = PVDataFormatter.GetPropertiesValue(Project.Customer.ToString(), fieldTag);
                    }
                    else if (tag.Equals(CATEGORY_DESIGNER, StringComparison.CurrentCultureIgnoreCase))
                    {
                        strValue = PVDataFormatter.GetPropertiesValue(Project.Designer.ToString(), fieldTag);
                    }
                    else if (tag.Equals(CATEGORY_RESULTS, StringComparison.CurrentCultureIgnoreCase))
                    {
                        strValue = PVDataFormatter.GetPropertiesValue(strResults, fieldTag);
                    }
                    else if (tag.Equals(CATEGORY_PROPERTIES, StringComparison.CurrentCultureIgnoreCase))
                    {
                        strValue = PVDataFormatter.GetPropertiesValue(Project.Properties.ToString(), fieldTag);
                    }
                    else if (tag.Equals(CATEGORY_SITE, StringComparison.CurrentCultureIgnoreCase))
                    {
                        strValue = PVDataFormatter.GetPropertiesValue(Project.LocationSite.ToString(), fieldTag);
                    }
                    else if (tag.Equals(CATEGORY_SYSTEM, StringComparison.CurrentCultureIgnoreCase))
                    {
                        strValue = PVDataFormatter.GetPropertiesValue(Project.System.ToString(), fieldTag);
                    }
                    else if (tag.Equals(CATEGORY_TABLE, StringComparison.CurrentCultureIgnoreCase))
                    {
                        strValue = dataTable.GetStringTable(fieldTag);
                    }
                }

                // The category chooses the cast, so the element passed in must be the matching
                // PVInverterFeature or PVModuleFeature, or the cast throws.
                if (Element != null)
                {
                    if (tag.Equals(CATEGORY_INVERTER, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // La variabile rappresenta un inverter del progetto.
                        strValue = PVDataFormatter.GetPropertiesValue(((PVInverterFeature)Element).ToString(), fieldTag);
                    }
                    else if (tag.Equals(CATEGORY_MODULE, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // La variabile rappresenta un modulo fotovoltaico del progetto.
                        strValue = PVDataFormatter.GetPropertiesValue(((PVModuleFeature)Element).ToString(), fieldTag);
                    }
                }

                // No match is not an error: the caller gets the initial empty string.
                return strValue;
            }
        }
    }
}
