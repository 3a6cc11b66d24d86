/*
 * Pairs a reference to a signal group with an optional signal indication number, for XML
 * serialization and copying. The static DeepCopy clones the reference object only when the source
 * has one, and copies the nullable indication by value.
 */
using System;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger.controller
{
	[XmlType(Namespace="http://telririo.com/datamodel/ger/controller")]
	[Serializable]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
	public class StageElement
		: ICloneable
	{

		#region Properties
		public const string SgRefPath = "/SignalGroupList";
		private ObjectReference _sgRef;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ObjectReference SgRef
		{
			get
			{
				return _sgRef;
			}
			set
			{
				_sgRef = value;
			}
		}
		private Nullable<int> _signalIndication;

		/// <summary>
		/// There is no ShouldSerialize method for this property, so a null value is written as an
		/// element with xsi:nil rather than omitted.
		/// </summary>
		[XmlElement(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Nullable<int> SignalIndication
		{
			get
			{
				return _signalIndication;
			}
			set
			{
				_signalIndication = value;
			}
		}
		#endregion

		#region DeepCopy
		public static void DeepCopy(StageElement source, StageElement target)
		{
			
			if (source.SgRef != null)
			{
				target.SgRef = (ObjectReference)source.SgRef.DeepCopy();
			}
			
			target.SignalIndication = source.SignalIndication;

		}
		#endregion

		#region ICloneable Implementation
		public virtual object DeepCopy()
		{
			StageElement target = new StageElement();
			DeepCopy(this, target);
			return target;
		}
		#endregion

	}
	
}
