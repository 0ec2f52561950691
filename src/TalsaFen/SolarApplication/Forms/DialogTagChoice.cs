namespace TalsaFen.SolarApplication.Forms
{
    using System;
    using System.Collections;
    using System.Xml;
    using TalsaFen.SolarApplication.Application;
    using TalsaFen.SolarApplication.Application.PVDesign;

    /// <summary>
    /// Lists the tags of DocTags.xml (Category/Tag elements) and returns the one chosen as
    /// "&lt;&lt;Category.Field&gt;&gt;", the form TagReplacer looks for in a template.
    /// </summary>
    public partial class DialogTagChoice : BaseDialog
    {
        private ArrayList tags = new ArrayList();

        public DialogTagChoice(PVApplication app)
        {
            InitializeComponent();
            XmlDocument doc = new XmlDocument();
            doc.Load(((PVDesignApplication)app).FileDocTags);
            foreach (XmlElement cat in doc.DocumentElement.SelectNodes("Category"))
            {
                foreach (XmlElement tag in cat.SelectNodes("Tag"))
                {
                    listBoxControlTags.Items.Add(cat.GetAttribute("desc") + " - " + tag.GetAttribute("desc"));
                    tags.Add(tag.GetAttribute("name"));
                }
            }
        }

        /// <summary>
        /// The chosen tag, or an empty string when none is selected.
        /// </summary>
        public string SelectedTag
        {
            get
            {
                if (listBoxControlTags.SelectedIndex < 0)
                    return "";
                return "<<" + (string)tags[listBoxControlTags.SelectedIndex] + ">>";
            }
        }

        private void listBoxControlTags_DoubleClick(object sender, EventArgs e)
        {
            if (listBoxControlTags.SelectedIndex >= 0)
                DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
