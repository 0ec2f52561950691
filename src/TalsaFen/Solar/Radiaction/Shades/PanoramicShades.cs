/*
 * Keeps a set of panorama photos ordered by horizontal position and turns them into a horizon
 * profile. Add keeps the list sorted by X. MakeSkyline scans each pixel column of the combined
 * strip from the top for the first sharp brightness jump and fills columns without one by linear
 * interpolation. MakeHorizonLine then converts those skyline pixels into elevation angles per
 * degree of azimuth using South, EstBoundary, WestBoundary, HorizonLine and PanoramicAngle; it
 * needs MakeSkyline first, since elevations are zero while SkilinePixel is null. The object can be
 * saved to and loaded from a file with BinaryFormatter.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;


namespace TalsaFen.Solar.Radiaction.Shades
{
	/// <summary>Modello dei pannelli di shades.
	/// Definisce un insiemi di shades</summary>
	[Serializable]
	public class PanoramicShades
	{
		/// <summary>Normal constructor</summary>
		public PanoramicShades()
		{ }
		/// <summary>
		/// Threshold on the change in R+G+B sum between consecutive rows that marks a skyline
		/// pixel; sums range from 0 to 765.
		/// </summary>
		private int lSkylineDetectionConst = 80;
		/// <summary>
		/// With South 10, boundaries 5 and 15 and a 360 degree panorama, the scale is 10/360 pixels
		/// per degree and the east and west azimuths come out at -180 and 180.
		/// </summary>
		private int lSouth = 10;
		private int lHorizonLine;
		private int lEstBoundary = 5;
		private int lWestBoundary = 15;
		private double lPanoramicAngle = 360;
		private ArrayList listImages = new ArrayList ();
		private Point[] skilinePixel_array = null;

		/// <summary>Save into a (serialized) file</summary>
		public static bool SaveToFile(PanoramicShades vShade, string fName)
		{
			bool bRet = false;
			Stream streamObj = null;

			try
			{
				// FileMode.Create overwrites an existing file; any exception yields false, and the
				// finally block closes the stream either way.
				streamObj = new FileStream(fName, FileMode.Create,FileAccess.Write, FileShare.None);
				IFormatter formatter = new BinaryFormatter();
				formatter.Serialize(streamObj, vShade);
				bRet = true;
			}
			catch (Exception) { bRet = false; }
			finally 
			{ 
				if (streamObj != null)
					streamObj.Close();
			}

			return bRet;
		}

		/// <summary>Load from a (serialized) file</summary>
		public static bool LoadFromFile(ref PanoramicShades vShade, string fName)
		{
			FileStream streamObj = null;
			bool bRet = false;

			try
			{
				streamObj = new FileStream(fName, FileMode.Open);
				BinaryFormatter formatter = new BinaryFormatter();
				// vShade is assigned only after Deserialize and the cast succeed, so on failure
				// the caller's reference keeps its previous object.
				formatter.Binder = new TalsaFen.IO.ProgramTypesBinder();
				vShade = (PanoramicShades) formatter.Deserialize(streamObj);
				bRet = true;
			}
			catch (Exception) { bRet = false; }
			finally 
			{ 
				if (streamObj != null)
					streamObj.Close();
			}

			return bRet;
		}

		/// <summary>Find next image from a specified image</summary>
		private ImageBox NextImage(ImageBox img)
		{
			ImageBox imgRet = null;
			// Returns null for the last image in the list.
			int index = Images.IndexOf(img);
			if (index < Images.Count -1)
				imgRet = (ImageBox) Images[index+1];

			return imgRet;
		}

		/// <summary>For the orizon detection algorithmum. Set to zero disable algorihmum</summary>
		public int SkylineDetectionConst
		{
			get { return lSkylineDetectionConst; }
			set { lSkylineDetectionConst = value; }
		}

		/// <summary>For calibration. Azimut of south in pixel</summary>
		public int South
		{
			get { return lSouth; }
			set { lSouth = value; }
		}

		/// <summary>For calibration. Orizont line position. usialli 0.0 gradi</summary>
		public int HorizonLine
		{
			get { return lHorizonLine; }
			set { lHorizonLine = value; }
		}

		/// <summary>For calibration. Boundary est position in pixel</summary>
		public int EstBoundary
		{
			get { return lEstBoundary; }
			set { lEstBoundary = value; }
		}

		/// <summary>For calibration. Boundary ovest position in pixel</summary>
		public int WestBoundary
		{
			get { return lWestBoundary; }
			set { lWestBoundary = value; }
		}

		/// <summary>Set the images</summary>
		public ArrayList Images
		{
			get { return listImages; }
			set { listImages = value; }
		}

		/// <summary>Angle of panorama. Min is 10 max is 360 </summary>
		public double PanoramicAngle
		{
			get { return lPanoramicAngle; }
			// Values are clamped to 10..360 degrees, so 400 becomes 360 and 5 becomes 10.
			set { lPanoramicAngle = Math.Min(360,Math.Max(10,value)); }
		}
		/// <summary>Numero di pixel per grado</summary>
		private double PixDegree
		{
			// Pixels per degree between the two boundaries; both azimuth properties divide by it.
			get { return (WestBoundary - EstBoundary) / PanoramicAngle;   }
		}

		private double EstAzimut
		{
			// Degrees of the east boundary relative to South, negative when the boundary lies left
			// of South.
			get { return (EstBoundary - South) / PixDegree;   }
		}

		private double WestAzimut
		{
			get { return (WestBoundary - South) / PixDegree;   }
		}
		/// <summary>Is the shade empty?</summary>
		public bool IsEmpty()
		{
			if (listImages.Count == 0)
				return true;
			else
				return false;
		}

		/// <summary>Position the image (calc overlaying)</summary>
		public void Positioning(ImageBox img)
		{
			// Moves img to the first index whose image has X at or past img.X; since img is itself
			// in the list, the scan stops at or before its own index. Example: X values 0, 100,
			// 200 with a new image at X 150 appended at index 3 moves it to index 2.
			int ind = 0;
			int newX = img.X;
			int numImg = Images.IndexOf(img);

			for (ind = 0; ind < Images.Count; ind++)
			{
				ImageBox im =  (ImageBox) Images[ind];
				if (im.X >= newX)
					break;
			}

			if (ind != numImg)
			{
				Images.Remove(img);
				Images.Insert(ind, img);
			}
		}

		/// <summary>Add a photo</summary>
		public void Add(ImageBox img)
		{
			Images.Add(img);
			Positioning(img);
		}

		/// <summary>Remove a photo</summary>
		public void Erase(ImageBox img)
		{
			int index = Images.IndexOf(img);
			if (index != -1)
				Images.RemoveAt(index);
		}

		/// <summary>Image's width</summary>
		public int Width
		{
			// Horizontal span of the images in X order, with overlaps counted once: X 0 and X 80,
			// both width 100, give 180. A gap between images is not added, so X 0 and X 150, both
			// width 100, give 200.
			get 
			{ 
				int iRet = 0;

				if (Images.Count > 0)
				{
					int firstX = ((ImageBox) Images[0]).X;
					int pos = firstX;
					int over = 0;

					foreach (ImageBox img in Images)
					{
						over = pos - img.X;
						over = over > 0 ? over : 0;
						pos += img.Width - over;
					}

					iRet = pos - firstX;
				}

				return iRet; 
			}
		}

		/// <summary>The skyline pixel</summary>
		public Point[] SkilinePixel
		{
			get { return skilinePixel_array; }
			set { skilinePixel_array = value; }
		}

		/// <summary>Get the image of x,y point</summary>
		public ImageBox ImageFromPoint(int x, int y)
        {
            ImageBox imgRet = null;
            // Scans from the end so that, where images overlap, the one later in X order wins; all
            // edges are inclusive.
            for (int i = Images.Count - 1; i >= 0; i--)
            {
                ImageBox img = (ImageBox) Images[i];
                if (x >= img.X && x <= img.X + img.Width &&
                    y >= img.Y && y <= img.Y + img.Height)
                {
                    imgRet = img;
                    break;
                }
		    }
            return imgRet;
        }

		/// <summary>Average the skyline point</summary>
		private int AverageSkylinePoint(int pt, int evalpix)
		{
			int iRet = 0;

			// With two samples the trimmed mean would divide by zero, so the point's own Y is
			// returned.
			if (evalpix == 2)
				iRet = SkilinePixel[pt].Y;
			else
			{
				// Averages evalpix Y values around pt after dropping one highest and one lowest,
				// with integer division: Y 10,12,11,30,12 give (75-30-10)/3 = 11. An odd count
				// centres on pt and an even count takes one extra on the right; near the ends the
				// window is clipped and unused slots stay zero and count.
				int remain = 0;
				int span = Math.DivRem(evalpix, 2, out remain);
				int start = Math.Max(0, remain == 1 ? pt-span:pt-span+1);
				int end = Math.Min(SkilinePixel.Length-1, pt+span);

				int[] ys = new int[evalpix];
				int index = 0;

				for (int i = start; i <= end; i++)
					ys[index++] = SkilinePixel[i].Y;
			
				int maxY = ys[0];
				int minY = ys[0];
				for (int i = 0; i < evalpix; i++)
				{
					if (ys[i] < minY) minY = ys[i];
					if (ys[i] > maxY) maxY = ys[i];
				}

				iRet = 0;
				for (int i = 0; i < evalpix; i++)
					iRet += ys[i];

                iRet = Math.DivRem(iRet - maxY - minY, evalpix - 2, out remain);
			}

			return iRet;
		}

		/// <summary>Calc elevation at 'azimuth'</summary>
		private double Elevation(double azimuth, double evaluation, out double posAzimuth)
		{
			double dRet = 0;
			posAzimuth = azimuth;

			if (SkilinePixel != null)
			{
				try
				{
					// il primo punto della skylinepixel_Array è quello più a sx
					// quindi devo togliere le coordinate di X==0 per riportare al punto (0,0)
					int x0 = SkilinePixel[0].X;
					int height = 0;

					if (azimuth < -180) posAzimuth = azimuth + 360;
					if (azimuth > 180) posAzimuth = azimuth - 360;

					// Maps the azimuth to a column through South and PixDegree, relative to the
					// first skyline X, and clamps it to the array; the column uses the unwrapped
					// azimuth while posAzimuth returns the wrapped one.
					int ptazimut = Math.Min(SkilinePixel.Length-1, 
						Math.Max(0, 
						South + (int) (azimuth * PixDegree) - x0));
					int ptsize = Math.Min(SkilinePixel.Length-1, 
						Math.Max(1, (int) (evaluation * PixDegree)));
				
					if (ptsize == 1)
						height = HorizonLine - SkilinePixel[ptazimut].Y;
					else
						height = HorizonLine - this.AverageSkylinePoint(ptazimut, ptsize);
				
					// Image Y grows downward, so a skyline above HorizonLine gives a positive
					// height; dividing by PixDegree turns pixels into degrees, e.g. 20 pixels at 2
					// per degree gives 10, and points below the line give 0.
					dRet = Math.Max(0, height / PixDegree);
				}
				catch (Exception)
				{
					dRet = 0;
				}
			}

			return dRet;
		}

		/// <summary>Make the orizontal line</summary>
		public void MakeHorizonLine(HorizonLine hline)
		{
			if (hline != null)
			{
				hline.Reset();

				// Steps one degree at a time from the east to the west azimuth inclusive,
				// averaging over one degree's worth of pixels, and stores each result at the
				// wrapped azimuth truncated to an int.
				double azimuth = EstAzimut;
				do
				{
					double posAzimuth = 0;
					double elevation = Elevation(azimuth, 1, out posAzimuth);
					hline[(int) posAzimuth] = elevation;
					azimuth += 1; //passo di 1 gradi
				}
				while (azimuth <= WestAzimut);
			}
		}

		/// <summary>sum RGB</summary>
		private double EvaluationRGB(System.Drawing.Bitmap bmp, int r, int c)
		{
			Color clr = bmp.GetPixel(c, r);
			// GetPixel takes column then row.
			return clr.R+clr.G+clr.B;
		}   

		/// <summary>Make the skyline</summary>
		public bool MakeSkyline()
		{
			bool bRet = false;

			int nW = Width;
			int nPtRead = -1;
			int pixFind = 0;

			if (nW > 0)
			{
				// One entry per pixel column of Width; Y stays 0 for any column where no jump is
				// found.
				skilinePixel_array = new Point[nW];

				foreach (ImageBox img in Images)
				{
					if (img.Image != null)
					{
						for (int c = 0; c < img.Image.Width ; c++)
						{
							// A column also covered by the next image is skipped so that image
							// supplies it, matching how Width counts overlaps once.
							if ((NextImage(img) == null) || 
								((img.X + c) < (NextImage(img)).X))
							{
								nPtRead++;
								if (nPtRead < nW)
								{
									skilinePixel_array[nPtRead].X = img.X + c;
									// Each row is compared with the row above it, and the first
									// difference above SkylineDetectionConst gives the skyline Y
									// in panorama coordinates.
									double rgbA = EvaluationRGB(img.Image,0,c);
									for (int r = 0; r < img.Image.Height; r++)
									{
										double rgbB = EvaluationRGB(img.Image,r,c);

										if (Math.Abs(rgbB - rgbA) > SkylineDetectionConst)
										{
											if (nPtRead >= nW)
												break;

											skilinePixel_array[nPtRead].Y = img.Y + r;
											pixFind++;
											break;
										}
										rgbA = rgbB;
									} // r
								}
							}
						} //c
					}
				} //img

				// True only when every column read found an edge; otherwise entries with Y 0 are
				// filled in, which also treats an edge found at Y 0 as missing.
				bRet = (pixFind == nPtRead + 1);
				if (!bRet)
				{
					// I don't find all skyline pixel then
					// make interpolation
					for (int i = 0; i < skilinePixel_array.Length; i++)
					{
						if (skilinePixel_array[i].Y == 0)
						{
							if (i == skilinePixel_array.Length - 1)
								// last point to zero
								skilinePixel_array[i].Y = 
									skilinePixel_array[i-1].Y;
							else
							{
								// search start and end range to interpolate
								int start = i == 0 ? 0 : i-1;
								// Finds the run of zero entries and interpolates linearly from the
								// entry before it to the first non-zero one after it: Y 50,0,0,80
								// becomes 50,60,70,80. A run that reaches the end takes the
								// starting Y, giving a flat line, and i carries on past the run.
								while (i < skilinePixel_array.Length-1 && 
									skilinePixel_array[i].Y == 0)
									i++;
								int end = i;
								if (skilinePixel_array[end].Y == 0)
									skilinePixel_array[end].Y = skilinePixel_array[start].Y;

								//interpolation 
								double deltaY = (skilinePixel_array[end].Y - skilinePixel_array[start].Y) / (double) (end-start);
								for (int j = start+1; j < end; j++)
								{
									skilinePixel_array[j].Y = 
										skilinePixel_array[start].Y + (int) ((j-start) * deltaY);
								}
							}
						}
					}
				}
			}
			else
				skilinePixel_array = null;

			return bRet;
		}
	}
}
