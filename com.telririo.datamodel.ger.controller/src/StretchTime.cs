/*
 * Stores a stretching point, a factor and a shrinking point as optional integers for XML
 * serialization and copying. Because every field is a nullable value type, the static DeepCopy
 * makes an independent copy by plain assignment. The instance DeepCopy returns that copy on a new
 * object.
 */
using System;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger.controller
{
	[XmlType(Namespace="http://telririo.com/datamodel/ger/controller")]
	[Serializable]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
	public class StretchTime
		: ICloneable
	{

		#region Properties
		private Nullable<int> _stretchingPoint;

		/// <summary>
		/// IsNullable without a ShouldSerialize method means a null StretchingPoint, Factor or
		/// ShrinkingPoint_100ms is written as an xsi:nil element. Reading that element back yields
		/// null.
		/// </summary>
		[XmlElement(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Nullable<int> StretchingPoint
		{
			get
			{
				return _stretchingPoint;
			}
			set
			{
				_stretchingPoint = value;
			}
		}
		private Nullable<int> _factor;

		[XmlElement(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Nullable<int> Factor
		{
			get
			{
				return _factor;
			}
			set
			{
				_factor = value;
			}
		}
		private Nullable<int> _shrinkingPoint_100ms;

		[XmlElement(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Nullable<int> ShrinkingPoint_100ms
		{
			get
			{
				return _shrinkingPoint_100ms;
			}
			set
			{
				_shrinkingPoint_100ms = value;
			}
		}
		#endregion

		#region DeepCopy
		public static void DeepCopy(StretchTime source, StretchTime target)
		{
			
			target.StretchingPoint = source.StretchingPoint;
			
			target.Factor = source.Factor;
			
			target.ShrinkingPoint_100ms = source.ShrinkingPoint_100ms;

		}
		#endregion

		#region ICloneable Implementation
		public virtual object DeepCopy()
		{
			StretchTime target = new StretchTime();
			DeepCopy(this, target);
			return target;
		}
		#endregion

	}
	
}
