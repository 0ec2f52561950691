/*
 * Holds a name, a power value kept as text, an ID and a parent ID as plain settable values, with
 * no checks on any of them.
 */
namespace TalsaFen.SolarApplication.Controls
{
    public class MemDataInverters
    {
        private int id;
        /// <summary>
        /// Only stored; nothing here links it to another instance's ID.
        /// </summary>
        private int parentID;


        public int ID
        {
            get { return id; }
            set { id = value; }
        }


        public int ParentID
        {
            get { return parentID; }
            set { parentID = value; }
        }
        /// <summary>
        /// Copies each argument straight into its field, so power is never parsed and null strings
        /// are kept as given.
        /// </summary>
        public MemDataInverters(string name, string pow,int id,int parentID)
        {
            this.id = id;
            this.parentID = parentID;           
            lName = name;
            lPower = pow;
        }
        string lName;
        public string Name
        {
            get { return lName; }
            set { lName = value; }
        }
        string lPower;
        public string Power
        {
            get { return lPower; }
            set { lPower = value; }
        }
    }
}
