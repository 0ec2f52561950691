/*
 * Models a predefined electric panel component with four integer settings: an input-area count
 * plus height, width and depth. Default resets all four to zero. Captions and the description come
 * from resource strings, and the base class handles any property name this class does not.
 */
using System;
using TalsaFen.Solar.FTVElements;

namespace TalsaFen.Solar.Electric
{
	//Predefined panel
    [Serializable]
    public class PredefinedPanel : ElectricComponent
	{
		// Numero di aree per gli allacciamenti di ingresso
		private int m_NInputPanel;
		// Altezza della lamiera	
		private int m_Height;
		// Larghezza
		private int m_Width;
		// Profondita dall'arettatura
		private int m_Depth;

		//Costruttore di PredefinedPanel
		public PredefinedPanel(PVElement owner) : base(ElectricType.Null,owner,ElectricInsertion.Null)
		{
		}
		//Inizializzazione default
		public override void Default()
		{
			base.Default ();
			//Inizializzazioni delle variabili
			m_NInputPanel=0;
			m_Height=0;
			m_Width=0;
			m_Depth=0;
		}
		public int NInputPanel
		{
			get
			{return m_NInputPanel;}
			set
			{m_NInputPanel=value;}
		}

		public int Height
		{
			get
			{return m_Height;}
			set
			{m_Height=value;}
		}
		
		public int Width
		{
			get
			{return m_Width;}
			set
			{m_Width=value;}
		}
		
		public int Depth
		{
			get
			{return m_Depth;}
			set
			{m_Depth=value;}
		}
		#region IMPLEMENTAZIONE INTERFACCIA IElementLibrary
        public override string Caption(string propName)
		{
			// An empty caption means no match. Unknown names, including null, fall through to the
			// base Caption, and so does a known name whose resource text is itself empty.
			string caption="";
			if(propName=="NInputPanel")
			{
				caption=Resource.Text_NInputPanel;
			}
			else{
				if(propName=="Height")
				{
					caption=Resource.Text_Height;
				}
				else
				{
					if(propName=="Width")
					{
						caption=Resource.Text_Width;
					}
					else
					{
						if(propName=="Depth")
						{
							caption=Resource.Text_Depth;
						}
					}
				}
			}
			if(caption=="")
			{
				caption=base.Caption(propName);
			}
			return caption;

		}
        public override string Description()
		{
			return Resource.Text_PredefinedPanels;
		}
		#endregion
	}
}
