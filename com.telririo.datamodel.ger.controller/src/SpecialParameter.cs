/*
 * Wraps one string parameter on top of BaseObject for XML serialization and copying. The static
 * DeepCopy lets BaseObject copy its state and then assigns the string, which is immutable and
 * needs no cloning. The overriding instance DeepCopy returns a new SpecialParameter filled this
 * way.
 */
using System;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger.controller
{
	[XmlType(Namespace="http://telririo.com/datamodel/ger/controller")]
	[Serializable]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
	[SiMonRelevanceTypeAttribute("SiMonRelevance.No", SiMonRelevanceType.SiMonPosition_4)]
	public class SpecialParameter
		: BaseObject, ICloneable
	{

		#region Properties
		private string _parameter;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonSpecial_3)]
		public string Parameter
		{
			get
			{
				return _parameter;
			}
			set
			{
				_parameter = value;
			}
		}
		#endregion

		#region DeepCopy
		public static void DeepCopy(SpecialParameter source, SpecialParameter target)
		{
			BaseObject.DeepCopy(source, target);
			
			target.Parameter = source.Parameter;

		}
		#endregion

		#region ICloneable Implementation
		public override object DeepCopy()
		{
			SpecialParameter target = new SpecialParameter();
			DeepCopy(this, target);
			return target;
		}
		#endregion

	}
	
}
