/*
 * Holds three optional byte values named red, amber and green. Each starts at 0 rather than null
 * and is written as its own XML element, with an explicit nil element when null. DeepCopy assigns
 * them one by one.
 */
using System;

namespace com.telririo.datamodel.ger.controller
{
	[Serializable()]
	[System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger/controller")]
	[System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
	public class DepColor: ICloneable
	{
		/// <summary>
		/// Because the defaults are 0, a missing element leaves 0 after deserialization; only an
		/// explicit nil element yields null.
		/// </summary>
		private System.Nullable<byte> _red = (byte) 0;
		private System.Nullable<byte> _amber = (byte) 0;
		private System.Nullable<byte> _green = (byte) 0;
		
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
		[SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
		public System.Nullable<byte> Red
		{
			get
			{
				return _red;
			}
			set
			{
				_red = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
		[SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
		public System.Nullable<byte> Amber
		{
			get
			{
				return _amber;
			}
			set
			{
				_amber = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
		[SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
		public System.Nullable<byte> Green
		{
			get
			{
				return _green;
			}
			set
			{
				_green = value;
			}
		}
		
		public static void DeepCopy(DepColor source, DepColor target)
		{
			// Nullable<byte> is a value type, so assignment gives the target its own values, and
			// later changes to either object stay separate.
			target.Red = source.Red;
			target.Amber = source.Amber;
			target.Green = source.Green;
		}
		
		public virtual System.Object DeepCopy()
		{
			DepColor tmp = new DepColor();
			DeepCopy(this, tmp);
			return tmp;
		}
	}
}
