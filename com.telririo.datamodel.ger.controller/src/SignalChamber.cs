/*
 * Describes one chamber by name, identification, color, diameter, a chamber number and a symbol,
 * each serialized by XmlSerializer as an unqualified element. DeepCopy first runs the CoreObject
 * copy for the inherited state, then assigns this class's six properties one by one. The
 * parameterless DeepCopy wraps that step in a new instance.
 */
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger.controller
{
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
	public class SignalChamber : CoreObject, ICloneable
	{
		private string _name;
		private string _identification;
		private ChamberColorType _chamberColor;
		private System.Nullable<int> _diameter_mm;
		private System.Nullable<int> _outstationChamberNo;
		/// <summary>
		/// Until something assigns Symbol, or when the Symbol element is missing from the XML being
		/// read, the chamber keeps this symbol; DeepCopy overwrites it with the source's value.
		/// </summary>
		private DiffuserSymbol _symbol= DiffuserSymbol.Diffuser_Symbol_exclamation_33;
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Identification
		{
			get
			{
				return this._identification;
			}
			set
			{
				this._identification = value;
			}
		}
		///<summary>
		///Farbe des Signalisationsmittels
		///</summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ChamberColorType ChamberColor
		{
			get
			{
				return this._chamberColor;
			}
			set
			{
				this._chamberColor = value;
			}
		}
		///<summary>
		///Durchmesser in Millimetern
		///</summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public System.Nullable<int> Diameter_mm
		{
			get
			{
				return this._diameter_mm;
			}
			set
			{
				this._diameter_mm = value;
			}
		}
		/// <summary>
		/// IsNullable=true makes XmlSerializer write a null number as an empty element marked
		/// xsi:nil instead of leaving the element out.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public System.Nullable<int> OutstationChamberNo
		{
			get
			{
				return this._outstationChamberNo;
			}
			set
			{
				this._outstationChamberNo = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public DiffuserSymbol Symbol
		{
			get
			{
				return this._symbol;
			}
			set
			{
				this._symbol = value;
			}
		}


		public static void DeepCopy(SignalChamber source, SignalChamber target)
		{
			// The base copy runs first so the inherited CoreObject state is in place before this
			// class's properties are set. Name and Identification are assigned by reference, which
			// is harmless because .NET strings cannot be changed in place.
			CoreObject.DeepCopy(source, target);
			target.Name = source.Name;
			target.Identification = source.Identification;
			target.ChamberColor = source.ChamberColor;
			target.Diameter_mm = source.Diameter_mm;
			target.OutstationChamberNo = source.OutstationChamberNo;
			target.Symbol = source.Symbol;
		}

		public override object DeepCopy(){
			SignalChamber ret = new SignalChamber();
			DeepCopy(this, ret); 
			return ret;
		}
	}
}
