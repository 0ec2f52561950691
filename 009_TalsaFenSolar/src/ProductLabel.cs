using System;

namespace TalsaFen.Solar 
{
	/// <summary>
	/// Classe generitca di un'etichetta x un prodotto.
	/// </summary>
	[Serializable]
	public class ProductLabel
	{
		string lProducer="";
		string lModel="";

		//clear
		public void Clear() 
		{
			lProducer = "";
			lModel = "";
		}

		//properties
		public string Producer {get {return lProducer;} set {lProducer=value.Trim();}}
		public string Model {get {return lModel;} set {lModel=value.Trim();}}

		//restituisce true se l'etichetta è vuota
		public bool IsEmpty() 
		{
			return lProducer.Trim()=="" && lModel.Trim()=="";
		}

		//assegna
		public void Assign(ProductLabel pLabel) 
		{
			Producer = pLabel.Producer;
			Model = pLabel.Model;
		}

		public override string ToString()
		{
			// Always has a space between the parts, even when one is empty.
			return lProducer + " " + lModel;
		}

		//operatori di comparazione
		public static bool operator==(ProductLabel a,ProductLabel b) 
		{
			// Fields are read directly, so comparing with a null operand throws instead of giving
			// false.
			return (a.Producer==b.Producer && a.Model==b.Model);
		}
		public static bool operator!=(ProductLabel a,ProductLabel b) 
		{
			return (a.Producer!=b.Producer || a.Model!=b.Model);
		}
		public override bool Equals(object o) 
		{
			// Throws on a non-ProductLabel object and on null.
			ProductLabel p = (ProductLabel)o;
			return (Producer==p.Producer && Model==p.Model);
		}
		public override int GetHashCode()
		{
			// The hash uses object identity, so two equal labels can hash differently and hash
			// collections will not match them.
			return base.GetHashCode ();
		}
	}
}
