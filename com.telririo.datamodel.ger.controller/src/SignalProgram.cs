/*
 * Holds one signal program on top of StageParameterBase. It carries a type, a list of switching
 * times, an optional stage sequence plan, synchronization data with hold points, activation and
 * deactivation points with text descriptions, manual hold points and a stretch period. Most times
 * are nullable integers with a _100ms suffix written as unqualified elements, while
 * CanBeReferenced is written as an XML attribute. Both lists are created lazily in their getters.
 * DeepCopy runs the base copy, assigns the value properties and takes nested objects and list
 * entries through their own DeepCopy.
 */
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger.controller
{
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
	public class SignalProgram : StageParameterBase, ICloneable
	{
		/// <summary>
		/// True for a new program; XmlSerializer writes it, and reads it back, as an attribute of
		/// the program element rather than as a child element.
		/// </summary>
		private bool _canBeReferenced= true;
		private SignalProgramType _type;
		private BaseList<SGSwitchingTimesBasic> _switchingTimeList;
		/// <summary>
		/// Handed to BaseList as the first constructor argument when the switching time list is
		/// created.
		/// </summary>
		public const int SWITCHINGTIMELIST_MAX_INSTANCES= 96;
		private StageSequence _stageSequencePlan;
		/// <summary>
		/// Defaults to true, so a program built with new counts as synchronized until it is set
		/// otherwise.
		/// </summary>
		private bool _synchronized= true;
		/// <summary>
		/// A plain int, not nullable: it starts at 0, always has a value and is always written to
		/// XML.
		/// </summary>
		private int _cycleTimeMonitoring_100ms;
		private System.Nullable<int> _deactivationPointOfTime_100ms;
		private System.Nullable<int> _activationPointOfTime_100ms;
		private System.Nullable<int> _gsp_100ms;
		private SPHoldPoint _gsy;
		private bool _inTimeDistanceDiagram;
		private System.Nullable<int> _sy_maxDuration;
		private System.Nullable<int> _tu_100ms;
		/// <summary>
		/// Counted in steps of 100 ms, as the property's own summary says, so a stored 25 means an
		/// offset of 2.5 seconds. A null is written as an xsi:nil element and read back as null.
		/// </summary>
		private System.Nullable<int> _offset_100ms;
		private SPHoldPoint _zsy;
		private string _deactivationPointOfTimeDescription;
		private string _activationPointOfTimeDescription;
		private string _gspDescription;
		private BaseList<SPHoldPoint> _manualHoldPointList;
		public const int MANUALHOLDPOINTLIST_MAX_INSTANCES= 16;
		private StretchPeriod _stretchPeriod;
		[System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool CanBeReferenced
		{
			get
			{
				return this._canBeReferenced;
			}
			set
			{
				this._canBeReferenced = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SignalProgramType Type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public BaseList<SGSwitchingTimesBasic> SwitchingTimeList
		{
			get
			{
				// The getter replaces a missing list with an empty one, so callers and DeepCopy
				// can add entries without a null check.
				if (_switchingTimeList == null) {
					_switchingTimeList = new BaseList<SGSwitchingTimesBasic>(SWITCHINGTIMELIST_MAX_INSTANCES, 0);
				}
				return this._switchingTimeList;
			}
			set
			{
				this._switchingTimeList = value;
			}
		}
		///<summary>
		///Signalisation über Stufenfolge-Plan
		///</summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public StageSequence StageSequencePlan
		{
			get
			{
				return this._stageSequencePlan;
			}
			set
			{
				this._stageSequencePlan = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool Synchronized
		{
			get
			{
				return this._synchronized;
			}
			set
			{
				this._synchronized = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int CycleTimeMonitoring_100ms
		{
			get
			{
				return this._cycleTimeMonitoring_100ms;
			}
			set
			{
				this._cycleTimeMonitoring_100ms = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public System.Nullable<int> DeactivationPointOfTime_100ms
		{
			get
			{
				return this._deactivationPointOfTime_100ms;
			}
			set
			{
				this._deactivationPointOfTime_100ms = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public System.Nullable<int> ActivationPointOfTime_100ms
		{
			get
			{
				return this._activationPointOfTime_100ms;
			}
			set
			{
				this._activationPointOfTime_100ms = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public System.Nullable<int> Gsp_100ms
		{
			get
			{
				return this._gsp_100ms;
			}
			set
			{
				this._gsp_100ms = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SPHoldPoint Gsy
		{
			get
			{
				return this._gsy;
			}
			set
			{
				this._gsy = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool InTimeDistanceDiagram
		{
			get
			{
				return this._inTimeDistanceDiagram;
			}
			set
			{
				this._inTimeDistanceDiagram = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public System.Nullable<int> Sy_maxDuration
		{
			get
			{
				return this._sy_maxDuration;
			}
			set
			{
				this._sy_maxDuration = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public System.Nullable<int> Tu_100ms
		{
			get
			{
				return this._tu_100ms;
			}
			set
			{
				this._tu_100ms = value;
			}
		}
		///<summary>
		///Versatz in 100 Millisekunden
		///</summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public System.Nullable<int> Offset_100ms
		{
			get
			{
				return this._offset_100ms;
			}
			set
			{
				this._offset_100ms = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SPHoldPoint Zsy
		{
			get
			{
				return this._zsy;
			}
			set
			{
				this._zsy = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string DeactivationPointOfTimeDescription
		{
			get
			{
				return this._deactivationPointOfTimeDescription;
			}
			set
			{
				this._deactivationPointOfTimeDescription = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ActivationPointOfTimeDescription
		{
			get
			{
				return this._activationPointOfTimeDescription;
			}
			set
			{
				this._activationPointOfTimeDescription = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string GspDescription
		{
			get
			{
				return this._gspDescription;
			}
			set
			{
				this._gspDescription = value;
			}
		}
		///<summary>
		///Liste der manuellen Haltepunkte
		///</summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public BaseList<SPHoldPoint> ManualHoldPointList
		{
			get
			{
				// Built the same lazy way as the switching time list, with
				// MANUALHOLDPOINTLIST_MAX_INSTANCES as its first argument.
				if (_manualHoldPointList == null) {
					_manualHoldPointList = new BaseList<SPHoldPoint>(MANUALHOLDPOINTLIST_MAX_INSTANCES, 0);
				}
				return this._manualHoldPointList;
			}
			set
			{
				this._manualHoldPointList = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public StretchPeriod StretchPeriod
		{
			get
			{
				return this._stretchPeriod;
			}
			set
			{
				this._stretchPeriod = value;
			}
		}

	
		public static void DeepCopy(SignalProgram source, SignalProgram target)
		{
			// Base state is copied first; every later step reads only this class's own properties.
			StageParameterBase.DeepCopy(source, target);
			target.CanBeReferenced = source.CanBeReferenced;
			target.Type = source.Type;
			// The getter never hands back null here, so a source without switching times simply
			// runs the loop over zero entries. Copies are appended, so a target that already has
			// switching times keeps the old ones first.
			if (source.SwitchingTimeList != null) {
				foreach (SGSwitchingTimesBasic child in source.SwitchingTimeList) {
					target.SwitchingTimeList.Add((SGSwitchingTimesBasic)child.DeepCopy());
				}
			}
			// Nested objects are copied only when present. A null in the source leaves the
			// target's current value in place instead of clearing it, which matters only when the
			// target is not a fresh instance.
			if (source.StageSequencePlan != null) {
				target.StageSequencePlan = (StageSequence)source.StageSequencePlan.DeepCopy();
			}
			target.Synchronized = source.Synchronized;
			// Value-typed and string properties are assigned directly, and nullable times carry
			// null across unchanged.
			target.CycleTimeMonitoring_100ms = source.CycleTimeMonitoring_100ms;
			target.DeactivationPointOfTime_100ms = source.DeactivationPointOfTime_100ms;
			target.ActivationPointOfTime_100ms = source.ActivationPointOfTime_100ms;
			target.Gsp_100ms = source.Gsp_100ms;
			// Gsy and Zsy each get a separate copy made by SPHoldPoint.DeepCopy and cast back to
			// SPHoldPoint.
			if (source.Gsy != null) {
				target.Gsy = (SPHoldPoint)source.Gsy.DeepCopy();
			}
			target.InTimeDistanceDiagram = source.InTimeDistanceDiagram;
			target.Sy_maxDuration = source.Sy_maxDuration;
			target.Tu_100ms = source.Tu_100ms;
			target.Offset_100ms = source.Offset_100ms;
			if (source.Zsy != null) {
				target.Zsy = (SPHoldPoint)source.Zsy.DeepCopy();
			}
			target.DeactivationPointOfTimeDescription = source.DeactivationPointOfTimeDescription;
			target.ActivationPointOfTimeDescription = source.ActivationPointOfTimeDescription;
			target.GspDescription = source.GspDescription;
			// Manual hold points use the same append loop as switching times.
			if (source.ManualHoldPointList != null) {
				foreach (SPHoldPoint child in source.ManualHoldPointList) {
					target.ManualHoldPointList.Add((SPHoldPoint)child.DeepCopy());
				}
			}
			if (source.StretchPeriod != null) {
				target.StretchPeriod = (StretchPeriod)source.StretchPeriod.DeepCopy();
			}
		}
	
		/// <summary>
		/// Starts from a new SignalProgram, so its defaults, with CanBeReferenced and Synchronized
		/// true, are in place before the static overload overwrites them with the source's values.
		/// </summary>
		public override object DeepCopy(){
			SignalProgram ret = new SignalProgram();
			DeepCopy(this, ret); 
			return ret;
		}
	}
}
