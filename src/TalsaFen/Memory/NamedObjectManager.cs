/*
 * Keeps a list of named objects that callers can add to, look up and remove by name. It also saves
 * or restores the whole manager with BinaryFormatter, either to a file or to a stream the caller
 * supplies. Lookups scan the list from the start, compare names exactly, and act only on the first
 * match.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace TalsaFen.Memory
{
	[Serializable ]
	public class NamedObject : IO.Serializer 
	{
		private string lName="";
		public string Name
		{
			get 
			{
				return lName;
			}
			set 
			{
				lName=value;
			}
		}
		
		public NamedObject()
		{
		}

		public NamedObject(string name)
		{
			lName=name;
		}
	}
	[Serializable ]
	public class NamedObjectManager
	{
		/// <summary>
		/// Add does no name check, so this list can hold several objects with the same name.
		/// </summary>
		protected ArrayList listObjects=new ArrayList();
        
        public NamedObjectManager()
        {
        }
        
		public static bool SaveToFile(NamedObjectManager objManager,string fName)
		{
			bool ret=false;
			// The stream is opened before the try, so a failure to open it throws to the caller
			// instead of returning false. FileMode.Create truncates any existing file.
			Stream Saver= new FileStream(fName,FileMode.Create,FileAccess.Write,FileShare.None);
			try
			{
				IFormatter formatter=new BinaryFormatter();
				formatter.Serialize(Saver,objManager);
				ret=true;
			}
			catch (SerializationException)
			{                
				ret=false;
			}
			finally
			{
				// Only a SerializationException is turned into false; other errors still throw,
				// while the file is always closed here.
				Saver.Close();
			}
			return ret;
		}
		public static bool LoadFromFile(ref NamedObjectManager objManager,string fName)
		{
			bool ret=false;
			FileStream Loader= new FileStream(fName,FileMode.Open);
			try
			{
				IFormatter formatter=new BinaryFormatter();
				formatter.Binder=new IO.ProgramTypesBinder();
				// The caller's reference is replaced only when deserializing succeeds; on an
				// exception it keeps the value passed in.
				objManager=(NamedObjectManager)formatter.Deserialize(Loader);
                ret=true;
			}
			catch (SerializationException)
			{                
				ret=false;
			}
			finally
			{
				Loader.Close();
			}
			return ret;
		}
		/// <summary>
		/// The stream is left open for the caller, who owns it.
		/// </summary>
		public static bool SaveToStream(NamedObjectManager objManager,Stream Saver)
		{
			bool ret=false;
			try
			{
				IFormatter formatter=new BinaryFormatter();
				formatter.Serialize(Saver,objManager);
				ret=true;
			}
			catch (SerializationException)
			{                
				ret=false;
			}
			return ret;
		}
		public static bool LoadFromStream(ref NamedObjectManager objManager,Stream Loader)
		{
			bool ret=false;
			try
			{
				IFormatter formatter=new BinaryFormatter();
				formatter.Binder=new IO.ProgramTypesBinder();
				objManager=(NamedObjectManager)formatter.Deserialize(Loader);
				ret=true;
			}
			catch (SerializationException)
			{                
				ret=false;
			}
			return ret;
		}

        public int NObjects { get { return listObjects.Count; } }

		public virtual void Add(NamedObject obj)
		{
			listObjects.Add(obj);
		}

        public virtual void Clear()
        {
            listObjects.Clear();
        }
		public virtual bool Remove(string name)
		{
			bool ret=false;
			foreach(NamedObject obj in listObjects)
			{ 
				if (obj.Name==name)
				{
					// The break must follow the removal, because enumerating an ArrayList after
					// changing it throws.
					listObjects.Remove(obj);
					ret=true;
					break;
				}  
			}
			return ret;
		}
		/// <summary>
		/// This removes by name, so the first item sharing obj's name is removed, which need not be
		/// obj itself.
		/// </summary>
		public virtual bool Remove(NamedObject obj)
		{
			if (obj!=null)
				return Remove(obj.Name);
			else
				return false;
		}
		public bool Exists(string name)
		{
			bool ret=false;
			foreach(NamedObject obj in listObjects)
			{ 
				if (obj.Name==name)
				{
					ret=true;
					break;
				}  
			}
			return ret;
		}
		public bool Exists(NamedObject obj)
		{
			if (obj!=null)
				return Exists(obj.Name);
			else
				return false;
		}

    }
}
