namespace TalsaFen.SolarApplication.Application {
    using System.Xml.Serialization;
    using System.Collections;
    using System.Windows.Forms;
    using TalsaFen.IO;
    using TalsaFen.Solar;
    using TalsaFen.Solar.DataBase;

    
    // --------------------------------------------
    // USER FORMs CONFIGURATION
    // --------------------------------------------

    /// <summary>
    /// Clase que gestiona l'accés a la taula USERFORM en la base de dades de l'usuari.
    /// =============================================================================
    /// </summary> 
	internal class UserForms : DbUser {

	    // Estructura de la Taula USERFORMS de la Base de dades de l'Usuari

        private const string TABLE_USRFORM = "UserForms";

        private const string FIELD_USRFORM_ID   = "ID";
        private const string FIELD_USRFORM_DESC = "DescForm";
        private const string FIELD_USRFORM_FILE = "FormFile";

        /// <summary>
        /// Constructor de la clase UserForms. 
        /// Abre la BBDD USER indicada en dbUsrFileName
        /// </summary> 
        public UserForms(string dbUsrFileName) : base(dbUsrFileName) {
        }

        /// <summary>
        /// Afegeix a la taula un formulari d'usuari.
        /// </summary>
        public bool Add(string formDesc, string formFile) {

            string fields = FIELD_USRFORM_DESC + ", " + FIELD_USRFORM_FILE;
            // Single quotes are doubled so a description or file name containing an apostrophe
            // stays inside its SQL string literal instead of ending it early.
            string data   = "'" + formDesc.Replace("'", "''") + "','" + 
                                  formFile.Replace("'", "''") + "'";

            return base.Insert(TABLE_USRFORM, fields, data);
        }

        /// <summary>
        /// Modifica el formulari d'usuari que compleix la clau.
        /// </summary>
        public bool Modify(string oldFormDesc, string oldFormFile, 
                           string formDesc,    string formFile) {

            ArrayList aFields = new ArrayList();

            // The old description and file together select the row, so every row carrying that
            // same pair is rewritten, not just one.
            string filter = FIELD_USRFORM_DESC + "='" + oldFormDesc.Replace("'","''") + 
                        "' AND " + FIELD_USRFORM_FILE + "='" + oldFormFile.Replace("'","''") + "'";

            // Each entry is a complete "field='value'" assignment, and the SET clause is built
            // from this list.
            aFields.Add(FIELD_USRFORM_DESC + "='" + formDesc.Replace("'","''") + "'");
            aFields.Add(FIELD_USRFORM_FILE + "='" + formFile.Replace("'","''") + "'");

            return base.Update(TABLE_USRFORM, filter, aFields);
        }

        /// <summary>
        /// Esborra el formulari d'usuari que compleix la clau.
        /// </summary>
        public new bool Erase(string formDesc, string formFile) {

            // A null argument returns false before any query is built, whereas Add, Modify and
            // Exists would throw on Replace instead.
            if (formDesc == null || formFile == null) return false;

            string filter = FIELD_USRFORM_DESC + "='" + formDesc.Replace("'","''") + 
                        "' AND " + FIELD_USRFORM_FILE + "='" + formFile.Replace("'","''") + "'";

            return base.Remove(TABLE_USRFORM, filter);
        }

        /// <summary>
        /// Determina si el formulari d'usuari especificat existeix o no.
        /// </summary>
        public bool Exists(string formDesc) {

            bool ret = false;

            // Only the description is matched here, so a form is reported as existing whatever
            // file it points to.
            string filter = FIELD_USRFORM_DESC + "='" + formDesc.Replace("'","''") + "'";

            if (base.Find(TABLE_USRFORM, filter)) {
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Retorna la llista de les descripcions i arxiu dels formularis de la base de dades USER
        /// </summary>
        public ArrayList UserDocList() {

            // obté únicament la llista de descripcions
            ArrayList descList = base.QueryList(TABLE_USRFORM,    // taula
                FIELD_USRFORM_DESC,                       // camp a seleccionar
                null,                                     // filtre
                FIELD_USRFORM_DESC,                       // camp ordenació
                false);                                   // ordenació asc

            // obté únicament la llista de nom d'arxiu
            ArrayList fileList = base.QueryList(TABLE_USRFORM,    // taula
                FIELD_USRFORM_FILE,                       // camp a seleccionar
                null,                                     // filtre
                FIELD_USRFORM_DESC,                       // camp ordenació
                false);                                   // ordenació asc

            ArrayList xList = new ArrayList();

            // Both lists are read in two separate queries sorted by description, so index i pairs
            // a description with its file only when the sort order is the same both times. Rows
            // that share a description may pair up differently, and a table change between the two
            // queries can leave the lists with different lengths.
            for (int i = 0; i < descList.Count; i++) {
                // Each entry has the form "description>file", for example "Offer>offer.repx". A
                // ">" inside the description makes the split point ambiguous.
                xList.Add((string)descList[i] + ">" + (string)fileList[i]);
            }

            return xList;
        }

        /// <summary>
        /// Retorna la llista de les definicions d'informes en la BBDD USER
        /// </summary>
        public ArrayList UserDocReportDefList() {

            // obté únicament la llista de descripcions
            ArrayList descList = base.QueryList(TABLE_USRFORM,    // taula
                FIELD_USRFORM_DESC,                       // camp a seleccionar
                null,                                     // filtre
                FIELD_USRFORM_DESC,                       // camp ordenació
                false);                                   // ordenació asc

            // obté únicament la llista de nom d'arxiu
            ArrayList fileList = base.QueryList(TABLE_USRFORM,    // taula
                FIELD_USRFORM_FILE,                    // camp a seleccionar
                null,                                  // filtre
                FIELD_USRFORM_DESC,                    // camp ordenació
                false);                                // ordenació asc

            ArrayList aRet = new ArrayList();

            // Each form becomes a report definition with Export set to true, so every user form is
            // offered for export. The descriptions and files are paired by index in the same way
            // as in UserDocList.
            for (int i = 0; i < descList.Count; i++) {

                DocsConfiguration.ReportDef rDef = new DocsConfiguration.ReportDef();

                rDef.Desc   = (string)descList[i];
                rDef.File   = (string)fileList[i];
                rDef.Export = true;

                aRet.Add(rDef);
            }

            return aRet;
        }

    }  // UserForms
}
