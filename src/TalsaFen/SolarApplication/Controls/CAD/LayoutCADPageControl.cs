/*
 * Connects the plant model with the external layout design program, which reports cable edits and
 * element-view requests either through the native callback SDCallProc or through WM_COPYDATA
 * window messages. Both paths pass a property buffer to SetCableData or ShowElementInSchema; these
 * read named fields with PVDataFormatter.GetPropertiesValue, find the linked element in
 * App.Project.System, and update it or open its settings. Any parse, lookup or cast failure is
 * swallowed, so a bad message changes nothing after the point where it failed.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Controls;
using TalsaFen.SolarApplication.Controls.CAD;
using TalsaFen.SolarApplication.Forms;
using TalsaFen.Solar;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Windows;

namespace TalsaFen.SolarApplication.Controls.CAD
{
	// Summary:
	//     derives from CADPageControl to communicate with the layout designer
	public class LayoutCADPageControl : CADPageControl
	{
		[System.Runtime.InteropServices.DllImport("LayoutDesignDll.dll")]
		public static extern int SDInit(int hWnd, SDCallDelegate call, string str, int debug);

		[System.Runtime.InteropServices.DllImport("LayoutDesignDll.dll")]
		public static extern void SDClose();

		[System.Runtime.InteropServices.DllImport("LayoutDesignDll.dll")]
		public static extern void SDDestroy();

		/// <summary>
		/// Same signature as SDCallProc, so that method can be handed to SDInit as the callback.
		/// </summary>
		public delegate int SDCallDelegate(int id, string buffer);

		public static string LAYOUTDESIGNAPPLICATION = "LayoutDesign.exe";

		public static string LAYOUTDESIGNREGISTRY = "\\LayoutDesign";

		/// <summary>
		/// A delegate handed to native code must stay referenced from managed code while native
		/// code may still call it, or the garbage collector can reclaim it.
		/// </summary>
		SDCallDelegate cb;

		public LayoutCADPageControl()
		{
			
		}

		/// <summary>
		/// Passes the executable name and registry sub-key to the base control.
		/// </summary>
		public LayoutCADPageControl(PVApplication app) : base(app, LAYOUTDESIGNAPPLICATION, LAYOUTDESIGNREGISTRY)
		{
			
		}

		#region Overrides of BaseUserControl 
		protected override void Start()
		{
			base.Start();

		}
		#endregion

		#region Overrides of SingleCADDocumentControl

		public override void Close()
		{
			base.Close();
		}
		#endregion

		#region External call functions for layout
	
		/// <summary>
		/// To communicate with external cad program using DLL
		/// </summary>
		/// <param name="id"></param>
		/// <param name="buffer"></param>
		/// <returns></returns>
		public int SDCallProc(int id, string buffer)
		{
			// Every id, known or not, gets 1 back.
			int result = 1;

			switch (id)
			{
				case CADBroadcast.MSG_CADHWND:
					// The buffer holds the layout window handle as decimal text; int.Parse throws
					// if it does not, and nothing here catches that.
					cglHwnd = new IntPtr(int.Parse(buffer));
					lBroadcast = new CADBroadcastDll(App, cglHwnd, this.Handle);
					break;

				case CADBroadcast.MSG_CABLEDATA:
					SetCableData(buffer);
					break;

				case CADBroadcast.MSG_VIEWPVELEMENT_IN_SCHEMA:
					ShowElementInSchema(buffer);
					break;

				case CADBroadcast.MSG_POSTEDPVSYSTEM:
					break;
			}

			return result;
		}

		/// <summary>
		/// Maps the layout tool's item type numbers to plant element types; any number not listed
		/// gives Null.
		/// </summary>
		public static PVElementType ElementType(int iType)
		{
			switch (iType)
			{
				case 1:
					return PVElementType.Module;

				case 2:
					return PVElementType.Null;

				case 3:
					return PVElementType.String;

				case 9:
					return PVElementType.Cable;

				case 10:
					return PVElementType.Cable;

				case 11:
					return PVElementType.Cable;
			}

			return PVElementType.Null;
		}

		void SetCableData(string bufferData)
		{
			try
			{
				string str;

				str = PVDataFormatter.GetPropertiesValue(bufferData, "LinkedObjectType");
				int LinkedObjectType = 0;
				// An unparsable type leaves 0, which maps to Null.
				int.TryParse(str, out LinkedObjectType);
				PVElementType iType = LayoutCADPageControl.ElementType(LinkedObjectType);

				// ulong.Parse throws on a missing or non-numeric id, which ends the method through
				// the catch before anything is changed.
				ulong ullId = ulong.Parse(PVDataFormatter.GetPropertiesValue(bufferData, "LinkedObjectId"));

				str = PVDataFormatter.GetPropertiesValue(bufferData, "Deleted");
				bool bDeleted = str == "1";

				str = PVDataFormatter.GetPropertiesValue(bufferData, "IsStringCable");
				bool bIsStringCable = str == "1";

				PVElement element = App.Project.System.GetById(ullId, iType);
				PVCable cable = null;
				// An ordinary cable belongs to the element itself, while a string cable belongs to
				// a PVString and is created on demand with default properties. A non-string
				// element here fails the cast and is ignored.
				if (!bIsStringCable)
				{
					cable = element == null ? null : element.Cable;
				}
				else if (element != null)
				{
					if (((PVString)element).StringCable == null && !bDeleted)
					{
						((PVString)element).StringCable = new PVCableDC();
						((PVString)element).StringCable.Properties.Assign(((PVString)element).StringCable.DefaultProperties);
					}
					cable = ((PVString)element).StringCable;
				}
				if (cable != null)
				{
					if (!bDeleted)
					{
						str = PVDataFormatter.GetPropertiesValue(bufferData, "SetProperties");
						bool bSetProperties = str == "1";

						// Each length is overwritten only when its Use flag is "1"; the other side
						// keeps its value.
						bool bPosLength = PVDataFormatter.GetPropertiesValue(bufferData, "UsePosLength") == "1";
						bool bNegLength = PVDataFormatter.GetPropertiesValue(bufferData, "UseNegLength") == "1";

						if (bPosLength)
						{
							cable.LengthPlus = double.Parse(PVDataFormatter.GetPropertiesValue(bufferData, "PosLength"));
						}
						if (bNegLength)
						{
							cable.LengthMinus = double.Parse(PVDataFormatter.GetPropertiesValue(bufferData, "NegLength"));
						}
						if (bSetProperties)
						{							
							// The cable dialog opens only when Win32.ReplyMessage returns true,
							// and it can only change the length fields for string cables.
							if (Win32.ReplyMessage(IntPtr.Zero))
							{
								DialogCable frmCable = new DialogCable(App.Project, cable);
								frmCable.EnableLength = bIsStringCable;
								frmCable.ShowDialog();
							}
						}
						// Any update that is not a deletion marks the cable plugged, even when no
						// lengths were sent.
						cable.Plugged = true;
					}
					else
					{
						if (!bIsStringCable)
						{
							bool bPosLength = PVDataFormatter.GetPropertiesValue(bufferData, "UsePosLength") == "1";
							bool bNegLength = PVDataFormatter.GetPropertiesValue(bufferData, "UseNegLength") == "1";

							// When deleting both sides, the whole length is cleared. Otherwise
							// only the flagged sides are zeroed, and the cable stays plugged while
							// the other side is non-zero. For example, UsePosLength only with
							// LengthMinus 5 gives LengthPlus 0 and Plugged true.
							if (bPosLength && bNegLength)
							{
								cable.Length = 0;
								cable.Plugged = false;
							}
							else
							{
								if (bPosLength)
								{
									cable.LengthPlus = 0;
								}
								if (bNegLength)
								{
									cable.LengthMinus = 0;
								}
								cable.Plugged = !(cable.LengthPlus == 0 && cable.LengthMinus == 0);
							}
						}
						else
						{
							((PVString)element).StringCable = null;
						}
					}
				}
			}
			catch (Exception) { ; }
		}
		
		/// <summary>
		/// Takes an object and casts it to PVCable, which is the shape a ParameterizedThreadStart
		/// expects.
		/// </summary>
		void GoThreadCable(object cable)
		{
			DialogCable frmCable = new DialogCable(App.Project, (PVCable)cable);
			frmCable.ShowDialog();
		}

		void ShowElementInSchema(string bufferData)
		{
            string objectType = "";
			int iObjectType = 0;
			try
			{
				objectType = PVDataFormatter.GetPropertiesValue(bufferData, "ObjectType");
				iObjectType = 0;

				int.TryParse(objectType, out iObjectType);

				PVElementType ObjectType = LayoutCADPageControl.ElementType(iObjectType);

				// Item type 9 is a cable item, and its settings are looked up by LinkedObjectId
				// instead of ObjectId. The settings are shown only if Win32.ReplyMessage returns
				// true, while other types are shown at once.
				if (iObjectType == 9)
				{
					objectType = PVDataFormatter.GetPropertiesValue(bufferData, "LinkedObjectType");
					iObjectType = 0;
					int.TryParse(objectType, out iObjectType);

					LayoutCADPageControl.ElementType(iObjectType);

					ulong LinkedObjectId = ulong.Parse(PVDataFormatter.GetPropertiesValue(bufferData, "LinkedObjectId"));
					objectType = PVDataFormatter.GetPropertiesValue(bufferData, "IsStringCable").Trim();
					if (objectType != "")
					{
						bool bIsStringCable = objectType == "1";
					}

					if (Win32.ReplyMessage(IntPtr.Zero))
					{
						App.ShowPVElemSettings(ObjectType, LinkedObjectId);
					}
				}
				else
				{
					ulong ObjectId = ulong.Parse(PVDataFormatter.GetPropertiesValue(bufferData, "ObjectId"));

					App.ShowPVElemSettings(ObjectType, ObjectId);
				}
			}
			catch (Exception) { ; }
		}
		#endregion

		/// <summary>
		/// Allow to notify external application to interact with solarapplication
		/// </summary>
		/// <param name="m"></param>
		protected override void OnNotifyMessage(Message m)
		{
			#region	 External cable device
			if (m.Msg == Win32.WM_COPYDATA)
			{
				// LParam points to a COPYDATASTRUCT, and cbData bytes at lpData are read as ANSI
				// text. WParam carries the message id, so unknown ids are ignored.
				Win32.COPYDATASTRUCT CopyData = (Win32.COPYDATASTRUCT)Marshal.PtrToStructure(m.LParam, typeof(Win32.COPYDATASTRUCT));
				string bufferData = Marshal.PtrToStringAnsi(CopyData.lpData, CopyData.cbData);

				
				switch ((int)m.WParam)
				{
					case CADBroadcast.MSG_CABLEDATA:
						SetCableData(bufferData);
						break;

					case CADBroadcast.MSG_VIEWPVELEMENT_IN_SCHEMA:
						ShowElementInSchema(bufferData);
						break;
				}
			}
			#endregion

			// Runs after the layout messages are handled, so the base control still sees every
			// message, these included.
			base.OnNotifyMessage(m);
		}
	}
}
