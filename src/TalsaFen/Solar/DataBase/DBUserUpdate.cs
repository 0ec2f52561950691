
namespace TalsaFen.Solar.DataBase
{
	/// <summary>
	/// Summary description for DBUserUpdate.
	/// </summary>
	public class DBUserUpdate : DbUser
	{
		public DBUserUpdate(string dbFname) : base(dbFname)
		{
		}

		public bool AllUpdate()
		{
			// Ultima modifica all'interno di tutte le procedure di aggiornamento
			return To2010();
		}

		public bool To2010()
		{
			return AddField_NMppt_Inverter();
		}

		/// <summary>
		/// Adds the NMppt column only when it is missing and sets it to 1 on every existing
		/// inverter row; a database that already has the column is left as it is.
		/// </summary>
		public bool AddField_NMppt_Inverter()
		{
			bool bOk = true;

			if (!this.ExistsField("Inverters", "NMppt"))
			{
				if (this.AddField("Inverters", "NMppt", "INTEGER"))
					bOk = this.Update("Inverters", null, "NMppt", "1");
				else
					bOk = false;
			}
			return bOk;
		}
	}
}
