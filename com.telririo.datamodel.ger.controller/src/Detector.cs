/*
 * Describes one detector on top of BaseObject. It holds distances in metres, model and
 * manufacturer, and wiring data: connection type, channel, module address and an active-low flag.
 * It also holds smoothing factors, mode, threshold and an interval value, plus references to other
 * objects. Two lists hang off it, SignalGroupElement entries and DoorContactType values, and both
 * are created on first read so their getters never return null. DeepCopy copies every member in
 * declaration order, deep-copying the signal-group entries and both ObjectReference members.
 * GetSgElement looks up a signal-group entry by reference number.
 */
using System;

namespace com.telririo.datamodel.ger.controller
{
	[Serializable()]
	[System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger/controller")]
	[System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
	public class Detector: BaseObject, ICloneable
	{
		private System.Nullable<double> _distanceToStopline_m;
		private DetectorModelType _modelType;
		private string _manufacturer;
		private System.Nullable<double> _loopLength_m;
		private BaseList<SignalGroupElement> _signalGroupElementList;
		public const int SIGNALGROUPELEMENTLIST_MAX_INSTANCES = 4;
		private DetectorConnectionType _connectionType;
		private int _channelNumber;
		private int _moduleAdress;
		private bool _lowActive;
		private ObjectReference _doubleLoopDetRef;
		private System.Nullable<int> _errorInput;
		private DetSmoothingFactor _smoothingFactorDown;
		private DetSmoothingFactor _smoothingFactorUp;
		/// <summary>
		/// New detectors start in DM_Standard_2 mode with CanBeReferenced true; DeepCopy overwrites
		/// both defaults with the source values.
		/// </summary>
		private DetMode _mode = DetMode.DM_Standard_2;
		private System.Nullable<int> _threshold;
		private System.Nullable<int> _mexwainterval;
		private ObjectReference _detPlausiTypeRef;
		/// <summary>
		/// These constant path strings are paired by name with DetPlausiTypeRef and
		/// DoubleLoopDetRef; as constants they are not instance data and are not serialized.
		/// </summary>
		public const string DetPlausiTypeRefPath = "/DetPlausiList";
		public const string DoubleLoopDetRefPath = "/DetectorList";
		private BaseList<DoorContactType> _doorContactList;
		private bool _detectorExtensionEnabled;
		private bool _canBeReferenced = true;
		
		[System.Xml.Serialization.XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool CanBeReferenced
		{
			get
			{
				return _canBeReferenced;
			}
			set
			{
				_canBeReferenced = value;
			}
		}
		
		/// <summary>
		/// Null means no value; with IsNullable set, the serializer writes an explicit nil element
		/// instead of leaving the element out.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
		public System.Nullable<double> DistanceToStopline_m
		{
			get
			{
				return _distanceToStopline_m;
			}
			set
			{
				_distanceToStopline_m = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public DetectorModelType ModelType
		{
			get
			{
				return _modelType;
			}
			set
			{
				_modelType = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Manufacturer
		{
			get
			{
				return _manufacturer;
			}
			set
			{
				_manufacturer = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
		public System.Nullable<double> LoopLength_m
		{
			get
			{
				return _loopLength_m;
			}
			set
			{
				_loopLength_m = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public BaseList<SignalGroupElement> SignalGroupElementList
		{
			get
			{
				if (_signalGroupElementList == null)
				{
					// SIGNALGROUPELEMENTLIST_MAX_INSTANCES is handed to the BaseList constructor
					// together with 0.
					_signalGroupElementList = new BaseList<SignalGroupElement>(SIGNALGROUPELEMENTLIST_MAX_INSTANCES, 0);
				}
				return _signalGroupElementList;
			}
			set
			{
				_signalGroupElementList = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public DetectorConnectionType ConnectionType
		{
			get
			{
				return _connectionType;
			}
			set
			{
				_connectionType = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ChannelNumber
		{
			get
			{
				return _channelNumber;
			}
			set
			{
				_channelNumber = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ModuleAdress
		{
			get
			{
				return _moduleAdress;
			}
			set
			{
				_moduleAdress = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool LowActive
		{
			get
			{
				return _lowActive;
			}
			set
			{
				_lowActive = value;
			}
		}
		
		/// <summary>
		/// Unlike the nullable members, this element has no IsNullable flag, so a null reference is
		/// left out of the XML entirely.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ObjectReference DoubleLoopDetRef
		{
			get
			{
				return _doubleLoopDetRef;
			}
			set
			{
				_doubleLoopDetRef = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
		public System.Nullable<int> ErrorInput
		{
			get
			{
				return _errorInput;
			}
			set
			{
				_errorInput = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public DetSmoothingFactor SmoothingFactorDown
		{
			get
			{
				return _smoothingFactorDown;
			}
			set
			{
				_smoothingFactorDown = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public DetSmoothingFactor SmoothingFactorUp
		{
			get
			{
				return _smoothingFactorUp;
			}
			set
			{
				_smoothingFactorUp = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public DetMode Mode
		{
			get
			{
				return _mode;
			}
			set
			{
				_mode = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
		public System.Nullable<int> Threshold
		{
			get
			{
				return _threshold;
			}
			set
			{
				_threshold = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
		public System.Nullable<int> Mexwainterval
		{
			get
			{
				return _mexwainterval;
			}
			set
			{
				_mexwainterval = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ObjectReference DetPlausiTypeRef
		{
			get
			{
				return _detPlausiTypeRef;
			}
			set
			{
				_detPlausiTypeRef = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public BaseList<DoorContactType> DoorContactList
		{
			get
			{
				if (_doorContactList == null)
				{
					// Int32.MaxValue is passed where the signal-group list passes its
					// MAX_INSTANCES constant.
					_doorContactList = new BaseList<DoorContactType>(Int32.MaxValue, 0);
				}
				return _doorContactList;
			}
			set
			{
				_doorContactList = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool DetectorExtensionEnabled
		{
			get
			{
				return _detectorExtensionEnabled;
			}
			set
			{
				_detectorExtensionEnabled = value;
			}
		}
		
		public static void DeepCopy(Detector source, Detector target)
		{
			BaseObject.DeepCopy(source, target);
			target.CanBeReferenced = source.CanBeReferenced;
			target.DistanceToStopline_m = source.DistanceToStopline_m;
			target.ModelType = source.ModelType;
			target.Manufacturer = source.Manufacturer;
			target.LoopLength_m = source.LoopLength_m;
			// The getter creates the list when it is missing, so this check always passes, and
			// reading the list may leave an empty one on the source.
			if (source.SignalGroupElementList != null)
			{
				foreach (SignalGroupElement tmp in source.SignalGroupElementList)
				{
					// Each entry is deep-copied and appended, so a target that already has entries
					// keeps them.
					target.SignalGroupElementList.Add((SignalGroupElement)tmp.DeepCopy());
				}
			}
			target.ConnectionType = source.ConnectionType;
			target.ChannelNumber = source.ChannelNumber;
			target.ModuleAdress = source.ModuleAdress;
			target.LowActive = source.LowActive;
			if (source.DoubleLoopDetRef != null)
			{
				// Null references are skipped, which leaves the target's own value, null for the
				// fresh instance from DeepCopy().
				target.DoubleLoopDetRef = (ObjectReference) source.DoubleLoopDetRef.DeepCopy();
			}
			// ErrorInput, Threshold and Mexwainterval are nullable ints, so null and set values
			// alike carry over by assignment.
			target.ErrorInput = source.ErrorInput;
			target.SmoothingFactorDown = source.SmoothingFactorDown;
			target.SmoothingFactorUp = source.SmoothingFactorUp;
			target.Mode = source.Mode;
			target.Threshold = source.Threshold;
			target.Mexwainterval = source.Mexwainterval;
			if (source.DetPlausiTypeRef != null)
			{
				target.DetPlausiTypeRef = (ObjectReference) source.DetPlausiTypeRef.DeepCopy();
			}
			if (source.DoorContactList != null)
			{
				foreach (DoorContactType tmp in source.DoorContactList)
				{
					// Door contact values are added as they are, with no DeepCopy call, unlike the
					// signal-group entries.
					target.DoorContactList.Add(tmp);
				}
			}
			target.DetectorExtensionEnabled = source.DetectorExtensionEnabled;
		}
		
		public override System.Object DeepCopy()
		{
			Detector tmp = new Detector();
			DeepCopy(this, tmp);
			return tmp;
		}
		
		/// <summary>
		/// Returns the first entry whose SgRef is set and whose RefNo equals sgNo, or null when
		/// none matches; entries with a null SgRef are passed over. Example: for entries with RefNo
		/// 3, 5 and 5 and sgNo 5, the loop breaks at the first hit and returns the second entry.
		/// </summary>
		public SignalGroupElement GetSgElement(int sgNo)
		{
			SignalGroupElement retval = null;
			
			// Reading SignalGroupElementList creates an empty list if none exists, so a detector
			// without entries returns null rather than throwing.
			foreach (SignalGroupElement sge in this.SignalGroupElementList)
			{
				if (sge.SgRef != null)
				{
					if (sge.SgRef.RefNo.Equals(sgNo))
					{
						retval = sge;
						break;
					}
				}
			}
			return retval;
		}
	}
}
