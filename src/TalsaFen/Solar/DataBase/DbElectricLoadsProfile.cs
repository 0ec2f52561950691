/*
 * Stores and retrieves named load profiles in the Profiles table, where each row holds a name in
 * NameDesc and the serialized ElectricLoadManager as a blob. AssignProfile reads the blob for a
 * name and rebuilds the manager through NamedObjectManager.LoadFromStream. NewProfile serializes
 * through SaveToStream and inserts a row. ModifyProfile removes the row and then inserts a new
 * one, so it only succeeds for a name that is already stored. Every name is put into an SQL
 * condition or value with its single quotes doubled.
 */
using System;
using System.Collections;
using TalsaFen.Solar.Electric;
using TalsaFen.Solar.Load;
using TalsaFen.Memory;
using TalsaFen.Utilities;


namespace TalsaFen.Solar.DataBase
{
	/// <summary>
	/// Concrete database class
	/// tables : Profiles
	/// </summary>
    public class DbElectricLoadsProfile : DbBase
	{
		public const string TAB_PROFILES = "Profiles";
		public const string FIELD_PROFILES_NAMEDESC = "NameDesc";
		const string FIELD_PROFILES_DATA = "WearData";

		bool userDb;

        /// <summary>
        /// The base class receives one of two password strings, picked by usrdb, and the same flag
        /// is kept in userDb.
        /// </summary>
        public DbElectricLoadsProfile(string dbFileName, bool usrdb)
            : base(dbFileName, (usrdb ? "USER_DB_PASSWORD" : "PROFILES_DB_PASSWORD"))
		{
			userDb = usrdb;
		}

		public ArrayList ListProfiles()
		{
			return QueryList(TAB_PROFILES,FIELD_PROFILES_NAMEDESC,null,FIELD_PROFILES_NAMEDESC,false,null);
		}

		public bool AssignProfile(string profileName,ref TalsaFen.Solar.Load.ElectricLoadManager profile)
		{
			bool b = false;
			// Doubling quotes keeps the name inside the literal, so the name a'b gives the
			// condition NameDesc='a''b'.
			string s = FIELD_PROFILES_NAMEDESC + "='" + profileName.Replace("'","''") + "'";
			ArrayList users = base.QueryList(TAB_PROFILES,FIELD_PROFILES_DATA,s,null,false);
			if (users.Count>0) 
			{
				// Only the first matching row is read, and its column value is taken as the raw
				// serialized bytes.
				byte[] buffer = (byte[])users[0];
				if (buffer.Length>0) 
				{
					System.IO.MemoryStream memStream = new System.IO.MemoryStream(buffer);
					// LoadFromStream takes a ref of the base type, so the profile goes through a
					// local variable and is cast back only when loading succeeds.
					NamedObjectManager p = profile;
					if (NamedObjectManager.LoadFromStream(ref p,memStream)) 
					{
						profile = p as TalsaFen.Solar.Load.ElectricLoadManager;
						b = true;
					}
				}
			}
			// The result is false when no row matches, the blob is empty or loading fails, and the
			// caller's reference is not replaced in those cases.
			return b;
		}

		public bool NewProfile(ElectricLoadManager profile)
		{	
			bool b = false;
			// A blank or whitespace-only name is refused and nothing is written.
			if (profile.Name.Trim()!="") 
			{
				string fieldN1 = FIELD_PROFILES_NAMEDESC;
				string sVal1 = "'" + profile.Name.Replace("'","''") + "'";
                System.IO.MemoryStream memStream = new System.IO.MemoryStream();
				if (NamedObjectManager.SaveToStream(profile,memStream)) 
				{ 
					b = base.InsertBlob(TAB_PROFILES,fieldN1,sVal1,FIELD_PROFILES_DATA,memStream.ToArray()); 
				}
			}
			return b;
		}

		public bool ModifyProfile(ElectricLoadManager profile)
		{
			bool b = false;
			// If the name is not stored, nothing is inserted. If the insert fails after a
			// successful removal, no row is left for that name.
			if (RemoveProfile(profile.Name)) 
			{
				b = NewProfile(profile);
			}
			return b;
		}

		public bool RemoveProfile(string name)
		{
			bool b = false;
			// Existence is checked first, so a missing name returns false without running a
			// delete.
			if (FindProfile(name.Trim())) 
			{
				string cond = FIELD_PROFILES_NAMEDESC + "='" + name.Replace("'","''")+ "'";
				b = base.Remove(TAB_PROFILES,cond);
			}
			return b;
		}

		public bool FindProfile(string profileName)
		{
			return base.Find(TAB_PROFILES,FIELD_PROFILES_NAMEDESC + "='" + profileName.Replace("'","''") + "'");
		}
	}
}
