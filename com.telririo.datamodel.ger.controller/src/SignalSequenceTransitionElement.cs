/*
 * Adds an optional maximum duration to SignalSequenceElement for XML serialization and copying.
 * Copying runs the base class's static DeepCopy first to copy inherited state, then copies the one
 * extra value. Because DeepCopy is overridden, a call made through a base-typed reference returns
 * this subclass.
 */
using System;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger.controller
{
	[XmlType(Namespace="http://telririo.com/datamodel/ger/controller")]
	[Serializable]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
	[SiMonRelevanceTypeAttribute("SiMonRelevance.No", SiMonRelevanceType.SiMonPosition_4)]
	public class SignalSequenceTransitionElement
		: SignalSequenceElement, ICloneable
	{

		#region Properties
		private Nullable<int> _maxDuration_100ms;

		[XmlElement(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
		public Nullable<int> MaxDuration_100ms
		{
			get
			{
				return _maxDuration_100ms;
			}
			set
			{
				_maxDuration_100ms = value;
			}
		}
		#region Serialization
		/// <summary>
		/// XmlSerializer finds this method by naming convention. Returning false when
		/// MaxDuration_100ms is null drops the element from the output instead of writing xsi:nil.
		/// </summary>
		public bool ShouldSerializeMaxDuration_100ms()
		{
			return this.MaxDuration_100ms.HasValue;
		}
		#endregion
		#endregion

		#region DeepCopy
		public static void DeepCopy(SignalSequenceTransitionElement source, SignalSequenceTransitionElement target)
		{
			SignalSequenceElement.DeepCopy(source, target);
			
			target.MaxDuration_100ms = source.MaxDuration_100ms;

		}
		#endregion

		#region ICloneable Implementation
		public override object DeepCopy()
		{
			SignalSequenceTransitionElement target = new SignalSequenceTransitionElement();
			DeepCopy(this, target);
			return target;
		}
		#endregion

	}
	
}
