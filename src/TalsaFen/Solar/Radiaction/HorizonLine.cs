#region using directives

using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
#endregion

namespace TalsaFen.Solar.Radiaction
{
	/// <summary>
	/// A HorizonLine is set of 360 elevation angle rappresenting the horizon profile around a point.
	/// </summary>
	
	[Serializable()]
	public class HorizonLine
	{
		#region init

	    //Azimuth
		//               +180 o -180
		//				   |
		//        +90	---+---  -90
		//				   |
		//				   0

		public static int MinAzimuth=-180;
		/// <summary>
		/// Inclusive range of whole-degree azimuths, so the profile holds 179-(-180)+1 = 360
		/// elevations.
		/// </summary>
		public static int MaxAzimuth= 179;

		public const int NORD   =-180;
		public const int EST    = -90;
		public const int SUD    =   0;
		public const int OVEST  =  90;

		private double[] elevationsArray;
		 
        public HorizonLine()
		{
			// One slot per degree; index 0 is azimuth -180 and index 359 is azimuth 179.
			elevationsArray=new double[MaxAzimuth- MinAzimuth+1];
			Reset();
		}

		#endregion
		#region Input Output file
		/// <summary>
		/// Restricts deserialization to the types a horizon file contains.
		/// </summary>
		private sealed class HorizonLineBinder : SerializationBinder
		{
			/// <summary>
			/// Only HorizonLine and double[] may be materialised from a horizon file; any other
			/// type name aborts deserialization.
			/// </summary>
			public override Type BindToType(string assemblyName, string typeName)
			{
				if(typeName==typeof(HorizonLine).FullName)
					return typeof(HorizonLine);
				if(typeName==typeof(double[]).FullName)
					return typeof(double[]);
				throw new SerializationException(typeName);
			}
		}

		/// <summary>
		/// Save the actual HorizonLine in a binary file
		/// </summary>
		/// <param name="fName"></param>
		/// <returns></returns>
		public static bool SaveToFile(HorizonLine hLine,string fName)
		{
			bool rt=false;
			Stream fbSave=null;
			try
			{
			    // FileMode.Create truncates an existing file, so a failed Serialize can leave a
			    // partial file behind while the method returns false.
			    fbSave=new FileStream(fName,FileMode.Create,FileAccess.Write,FileShare.None);
			    IFormatter binaryFormat=new BinaryFormatter();
				binaryFormat.Serialize(fbSave,hLine);
				rt=true;
			} 
			catch(Exception)
			{
				// An exception has been thrown
				rt=false;//Unable to create binary file..
			}
			finally
			{
				if(fbSave!=null)
				{fbSave.Close();}
			}
			return rt;
		}
		/// <summary>
		/// Load the HorizonLine from a binary file
		/// </summary>
		/// <param name="fName"></param>
		/// <returns></returns>
		public static bool LoadFromFile(ref HorizonLine hLine,string fName)
		{
			bool rt=false;
			FileStream fbRead=null;
			try
			{
			    //Open an existing file for reading
				fbRead=new FileStream(fName,FileMode.Open);
				BinaryFormatter formatter=new BinaryFormatter();
				formatter.Binder=new HorizonLineBinder();
				// On failure hLine keeps whatever it referenced before the call; callers must
				// check the return value.
				hLine=(HorizonLine)formatter.Deserialize(fbRead);
				
				rt=true;
			} 
			catch (Exception)
			{
				rt=false;// Unable to locate the binary file..
			}
			finally
			{
				if(fbRead!=null)
				{fbRead.Close();}
			}
			return rt;
		}
		#endregion
		#region private Elevation array
		private void SetElevation(int azimuth,double elevation)
		{
			// Maps azimuth to array index, e.g. azimuth 0 gives 0-(-180) = 180.
			int z=azimuth-MinAzimuth;
			// Azimuths outside -180..179 are ignored, not wrapped; an angle of 180 writes nothing.
			if(z>=0 && z<=MaxAzimuth-MinAzimuth)
			elevationsArray[z]=elevation;
		}
		private double GetElevation(int azimuth)
		{
			// Out-of-range azimuths read as 0 elevation rather than throwing.
			double rt=0;
			int z=azimuth-MinAzimuth;
			if(z>=0 && z<=MaxAzimuth-MinAzimuth)
			rt=elevationsArray[z];
			return rt;			
		}
		#endregion

		#region public interface methods
		/// <summary>
		/// Reset the horizon to default values (elevation=0)
		/// </summary>
		public void Reset()
		{
			for(int i=0;i<=MaxAzimuth-MinAzimuth;i++)
			{
				elevationsArray[i]=0;
			}
		}
		/// <summary>
		/// Set the current object equal to the horizon given in input.
		/// </summary>
		/// <param name="b">New horizon.</param>
		public void Assign(HorizonLine b)
		{
			for (int z=MinAzimuth;z<=MaxAzimuth;z++)
			{
				this[z]=b[z];	
			}	
		}
		/// <summary>
		/// keep the maximum value between the current object and the horizon given in input.
		/// </summary>
		/// <param name="b">New horizon.</param>
		public void Add(HorizonLine b)
		{
			for (int z=MinAzimuth;z<=MaxAzimuth;z++)
			{
				// Merge keeps the higher obstacle at each degree, so adding an empty horizon
				// changes nothing.
				if(b[z]>this[z])
				{
					this[z]=b[z];	
				}
			}	
		}
		/// <summary>
		/// Return an boolean value indicating if the all the elevations are equal to 0.
		/// </summary>
		public bool IsEmpty
		{
			get
			{
				bool rt=true;
				for (int z=0;z<=MaxAzimuth-MinAzimuth;z++)
				{
					rt=rt && elevationsArray[z]==0;	
				}
				return rt;
			}
		}
        /// <summary>
		/// Compare two horizon and returns an boolean value indicating if all the elevations are equal;
		/// </summary>
		public bool EqualValues(HorizonLine b)
		{
			bool rt=true;
			for (int z=MinAzimuth;z<=MaxAzimuth;z++)
			{
				rt=rt && this[z]==b[z];	
				if(!rt)
				{break;}
			}
			return rt;
		}
		/// <summary>
		/// Calculate the CheckSum as the sum of the elevations.
		/// </summary>
		public double CheckSum()
		{
			double rt=0;
			for (int z=0;z<=MaxAzimuth-MinAzimuth;z++)
			{
				rt+= elevationsArray[z];	
			}
			// Rounded to 6 decimals so the sum compares stably when written to the project text as
			// ShadeCheckSum.
			return Math.Round(rt,6);
		}

		/// <summary>
		/// Insert a segment on the horizon
		/// </summary>
		/// <param name="a0">Initial Azimuth</param>
		/// <param name="e0">Initial Elevation</param>
		/// <param name="a1">Final Azimuth</param>
		/// <param name="e1">Final Elevation</param>
		/// <returns>New horizon</returns>
		public void InsertLine(int a0,double e0,int a1,double e1)
		{
			//insert from a0,e0 in to a1,e1

			double delta_E= e1-e0;
			int delta_A= a1-a0;
			// Computed before the zero test; with delta_A 0 this is a double division yielding
			// infinity or NaN, which is never used.
			double pend= delta_E/delta_A;

			if(delta_A!=0)
			{
				if(delta_A>0)
				{
					for(int i=a0;i<=a1;i++)
					{
						// Linear interpolation, e.g. a0=10,e0=5,a1=20,e1=15 gives slope 1 and
						// azimuth 15 gets 10.
						this[i]=e0 + pend*(i-a0);
					}
				}
				else
				{
					// Segment given right to left is walked from a1 upward so the loop still
					// increases; the slope sign already matches.
					for(int i=a1;i<=a0;i++)
					{
						this[i]=e1 + pend*(i-a1);
					}
				}
			}
			else
			{
				// A single-azimuth segment keeps the higher of its two endpoint elevations.
				this[a0]=Math.Max(e0,e1);
			}
		}
		
		/// <summary>
		/// Cut a segment on the horizon 
		/// </summary>
		/// <param name="a0">Initial Azimuth</param>
		/// <param name="e0">Initial Elevation</param>
		/// <param name="a1">Final Azimuth</param>
		/// <param name="e1">Final Elevation</param>
		/// <returns>New horizon</returns>
		public void CutLine(int a0,double e0,int a1,double e1)
		{
			//cut from a0,e0 to a1,e1

			double delta_E= e1-e0;
			int delta_A= a1-a0;
			double pend= delta_E/delta_A;

			if(delta_A!=0)
			{
				if(delta_A>0)
				{
					for(int i=a0;i<=a1;i++)
					{
						double cur_E=e0 + pend*(i-a0);
						// Cutting only lowers elevations; points already under the segment stay
						// unchanged.
						if(cur_E<this[i])
						{
							this[i]=cur_E;
						}
					}
				}
				else
				{
					for(int i=a1;i<=a0;i++)
					{
						double cur_E=e1 + pend*(i-a1);
						if(cur_E<this[i])
						{
							this[i]=cur_E;
						}
					}
				}
			}
			else
			{
				// A single-azimuth cut uses the lower endpoint elevation.
				double elev = Math.Min(e0,e1);
				if(elev<this[a0])
				{
					this[a0]=elev;
				}
			}
		}
		
		/// <summary>
		/// Delete a segment from the horizon
		/// </summary>
		/// <param name="a0">Initial Azimuth</param>
		/// <param name="a1">Final Azimuth</param>
		/// <returns>New horizon</returns>
		public void DelSpace(int a0,int a1)
		{
			int delta_A= a1-a0;
			// A segment with a0 equal to a1 takes the else branch and still clears that one
			// azimuth.
			if(delta_A>0)
			{
				for(int i=a0;i<=a1;i++)
				{
					this[i]=0.0;
				}
			}
			else
			{
				for(int i=a1;i<=a0;i++)
				{
					this[i]=0.0;
				}			
			}
		}
        
		/// <summary>
		/// Get or set the horizon elevation for a given azimuth.
		/// </summary>
		/// <param name="azimuth">Azimuth</param>
		public double this[int azimuth]
		{
			get
			{return GetElevation(azimuth);}
		
			set
			{SetElevation(azimuth,(double)value);}
		
		}
		#endregion

		#region String description/Report

		public override string ToString()
		{
			PVDataFormatter pvData = new PVDataFormatter(this);

			for(int i=MinAzimuth;i<=MaxAzimuth;i++)
			{
                // Format "#.##" writes a zero elevation as an empty string, not "0".
                pvData.Add(i.ToString(),this[i].ToString("#.##"));
			}
			pvData.End();

			return pvData.ToString();
		}
		#endregion
	}
}
