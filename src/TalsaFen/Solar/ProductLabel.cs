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
			// Fields are read directly once both operands are known to be non-null.
			if (ReferenceEquals(a,b)) return true;
			if ((object)a==null || (object)b==null) return false;
			return (a.Producer==b.Producer && a.Model==b.Model);
		}
		public static bool operator!=(ProductLabel a,ProductLabel b) 
		{
			return !(a==b);
		}
		public override bool Equals(object o) 
		{
			// Returns false on a non-ProductLabel object and on null.
			ProductLabel p = o as ProductLabel;
			if ((object)p==null) return false;
			return (Producer==p.Producer && Model==p.Model);
		}
		public override int GetHashCode()
		{
			// The hash uses producer and model, so two equal labels hash alike.
			return lProducer.GetHashCode() ^ (lModel.GetHashCode() * 31);
		}
	}
}
