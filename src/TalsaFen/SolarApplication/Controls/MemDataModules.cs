/*
 * Holds a name and a power value, both as strings, for one node together with its own ID and its
 * parent's ID. The IDs are fixed at construction; name and power stay writable.
 */
namespace TalsaFen.SolarApplication.Controls
{
    public class MemDataModules
    {
        private int id;
        private int parentID;
        private string lName;
        private string lPower;

        public int ID
        {
            get { return id; }
        }

        public int ParentID
        {
            get { return parentID; }
        }

        /// <summary>
        /// The name and power come before the two IDs in the argument order.
        /// </summary>
        public MemDataModules(string name, string pow, int id, int parentID)
        {
            this.id = id;
            this.parentID = parentID;
            lName = name;
            lPower = pow;
        }

        public string Name
        {
            get { return lName; }
            set { lName = value; }
        }

        public string Power
        {
            get { return lPower; }
            set { lPower = value; }
        }
    }
}
