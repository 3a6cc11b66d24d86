/*
 * Holds two optional integer hold points and a description as an XML-serializable value, and
 * copies them field by field. The instance DeepCopy creates a new object and passes it, with this
 * one, to the static DeepCopy, which assigns each property in turn. All three are nullable ints or
 * an immutable string, so assignment alone yields an independent copy.
 */
using System;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger.controller
{
	[XmlType(Namespace="http://telririo.com/datamodel/ger/controller")]
	[Serializable]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
	public class SPHoldPoint
		: ICloneable
	{

		#region Properties
		private Nullable<int> _mainHoldPoint_100ms;

		/// <summary>
		/// This is marked IsNullable and has no ShouldSerialize method, so XmlSerializer writes a
		/// null value as an empty element with xsi:nil instead of leaving it out.
		/// </summary>
		[XmlElement(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Nullable<int> MainHoldPoint_100ms
		{
			get
			{
				return _mainHoldPoint_100ms;
			}
			set
			{
				_mainHoldPoint_100ms = value;
			}
		}
		private Nullable<int> _preHoldPoint_100ms;

		[XmlElement(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Nullable<int> PreHoldPoint_100ms
		{
			get
			{
				return _preHoldPoint_100ms;
			}
			set
			{
				_preHoldPoint_100ms = value;
			}
		}
		private string _description;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Description
		{
			get
			{
				return _description;
			}
			set
			{
				_description = value;
			}
		}
		#endregion

		#region DeepCopy
		public static void DeepCopy(SPHoldPoint source, SPHoldPoint target)
		{
			
			target.MainHoldPoint_100ms = source.MainHoldPoint_100ms;
			
			target.PreHoldPoint_100ms = source.PreHoldPoint_100ms;
			
			target.Description = source.Description;

		}
		#endregion

		#region ICloneable Implementation
		public virtual object DeepCopy()
		{
			SPHoldPoint target = new SPHoldPoint();
			DeepCopy(this, target);
			return target;
		}
		#endregion

	}
	
}
