/*
 * Holds a customer's contact and identification data as serializable string fields plus a birth
 * date, exposed through plain get and set properties. ToString renders every field as a named
 * entry through a PVDataFormatter.
 */
using System;
using TalsaFen.IO;
using TalsaFen.Solar;

namespace TalsaFen.SolarApplication.Application
{
	/// <summary>
	/// Customer
	/// </summary>
	[Serializable]
	public class Customer : Serializer
	{
		#region Attributes
		/// <summary>
		/// String fields start as empty strings rather than null, so ToString passes empty values
		/// for fields that were never set.
		/// </summary>
		private string		lName = "";
		private string		lStreet = "";
		private string		lCity = "";
		/// <summary>
		/// Defaults to the moment the object is created, not to an empty date.
		/// </summary>
		private DateTime lBirthDate = System.DateTime.Now;
		private string		lBirthCity = "";
		private string		lProv = "";
		private string		lZipCode = "";
		private string		lPhone = "";
		private string		lFax = "";
		private string		lMobile = "";
		private string		lEMail = "";
		private string		lNotes = "";
		private string		lSurName = "";
		private string		lCompany = "";
		private string		lCF = "";
		private string		lPIVA = "";

		#endregion

		#region Properties
		public string Name			{ get { return lName; } set { lName = value; } }
		public string SurName		{ get { return lSurName; } set { lSurName = value; } }
		public string Company		{ get { return lCompany; } set { lCompany = value; } }
		public string Street		{ get { return lStreet; } set { lStreet = value; } }
		public string City			{ get { return lCity; } set { lCity = value; } }
		public string Prov			{ get { return lProv; } set { lProv = value; } }
		public string ZipCode		{ get { return lZipCode; } set { lZipCode = value; } }
		public string Phone			{ get { return lPhone; } set { lPhone = value; } }
		public string Fax			{ get { return lFax; } set { lFax = value; } }
		public string Mobile		{ get { return lMobile; } set { lMobile = value; } }
		public string EMail			{ get { return lEMail; } set { lEMail = value; } }
		public string Notes			{ get { return lNotes; } set { lNotes = value; } }
		public string CF			{ get { return lCF; } set { lCF = value; } }
		public string PIVA			{ get { return lPIVA; } set { lPIVA = value; } }
		public DateTime BirthDate	{ get { return lBirthDate; } set { lBirthDate = value; } }
		public string BirthCity		{ get { return lBirthCity; } set { lBirthCity = value; } }
		#endregion

		/// <summary>
		/// Entries are added in a fixed order that differs from the property order, with name and
		/// address first and SurName, Company, CF and PIVA last. End is called after the last Add
		/// and before the text is read.
		/// </summary>
		public override string ToString()
		{
			PVDataFormatter f = new PVDataFormatter(this);
			f.Add("Name", Name);
			f.Add("Street", Street);
			f.Add("City", City);
			f.Add("Prov", Prov);
			f.Add("ZipCode", ZipCode);
			f.Add("BirthDate", BirthDate);
			f.Add("BirthCity", BirthCity);
			f.Add("Phone", Phone);
			f.Add("Fax", Fax);
			f.Add("Mobile", Mobile);
			f.Add("EMail", EMail);
			f.Add("Notes", Notes);
			f.Add("SurName", SurName);
			f.Add("Company", Company);
			f.Add("CF", CF);
			f.Add("PIVA", PIVA);
			f.End();
			return f.ToString();
		}
	}
}
