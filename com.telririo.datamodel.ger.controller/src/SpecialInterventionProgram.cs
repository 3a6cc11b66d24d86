/*
 * Describes one special intervention program: a list of signal-group switching times, entry, hold
 * and exit points, a Tu value, an optional maximum hold duration and a detector reference, all
 * serializable to XML. The static DeepCopy first lets BaseObject copy its own state. It then
 * clones each switching-time item into the target list, copies the value fields by assignment and
 * clones the detector reference. The instance DeepCopy wraps this for a fresh object, so the copy
 * shares no list or reference object with the source.
 */
using System;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger.controller
{
	[XmlType(Namespace="http://telririo.com/datamodel/ger/controller")]
	[Serializable]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
	public class SpecialInterventionProgram
		: BaseObject, ICloneable
	{
		public const int SWITCHINGTIMELIST_MAX_INSTANCES = 96;
		public const int SWITCHINGTIMELIST_MIN_INSTANCES = 1;



		#region Properties
		private BaseList<SGSwitchingTimesBasic> _switchingTimeList;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public BaseList<SGSwitchingTimesBasic> SwitchingTimeList
		{
			get
			{
				if (_switchingTimeList == null)
				{
					// The list is created on first read, with the class's constants 96 and 1
					// passed as constructor arguments. How the list uses them is decided inside
					// BaseList.
					_switchingTimeList = new BaseList<SGSwitchingTimesBasic>(SWITCHINGTIMELIST_MAX_INSTANCES, SWITCHINGTIMELIST_MIN_INSTANCES);
				}
				return _switchingTimeList;
			}
			set
			{
				_switchingTimeList = value;
			}
		}
		
		/// <summary>
		/// The ushort type keeps the value between 0 and 65535. Converting from a wider integer
		/// type requires an explicit cast, so an out-of-range value must be dealt with before
		/// assignment.
		/// </summary>
		private ushort _entryPoint_100ms;

		/// <summary>
		/// 			Default ist 0
		/// </summary>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ushort EntryPoint_100ms
		{
			get
			{
				return _entryPoint_100ms;
			}
			set
			{
				_entryPoint_100ms = value;
			}
		}
		
		private ushort _holdPoint_100ms;

		/// <summary>
		/// 			Default ist 0
		/// </summary>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ushort HoldPoint_100ms
		{
			get
			{
				return _holdPoint_100ms;
			}
			set
			{
				_holdPoint_100ms = value;
			}
		}
		
		private ushort _exitPoint_100ms;

		/// <summary>
		/// 			Default ist 0
		/// </summary>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ushort ExitPoint_100ms
		{
			get
			{
				return _exitPoint_100ms;
			}
			set
			{
				_exitPoint_100ms = value;
			}
		}
		
		private int _tu_100ms;

		/// <summary>
		/// 			Default is 0
		/// </summary>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Tu_100ms
		{
			get
			{
				return _tu_100ms;
			}
			set
			{
				_tu_100ms = value;
			}
		}
		
		private Nullable<uint> _maxHoldDuration;

		[XmlElement(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Nullable<uint> MaxHoldDuration
		{
			get
			{
				return _maxHoldDuration;
			}
			set
			{
				_maxHoldDuration = value;
			}
		}
		#region Serialization
		/// <summary>
		/// This lets XmlSerializer omit MaxHoldDuration when it has no value, instead of writing an
		/// xsi:nil element.
		/// </summary>
		public bool ShouldSerializeMaxHoldDuration()
		{
			return this.MaxHoldDuration.HasValue;
		}
		#endregion
		
		public const string DetectorRefPath = "/DetectorList";
		private ObjectReference _detectorRef;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ObjectReference DetectorRef
		{
			get
			{
				return _detectorRef;
			}
			set
			{
				_detectorRef = value;
			}
		}
		#endregion

		#region DeepCopy
		public static void DeepCopy(SpecialInterventionProgram source, SpecialInterventionProgram target)
		{
			BaseObject.DeepCopy(source, target);
			
			if (source.SwitchingTimeList != null)
			{
				foreach (SGSwitchingTimesBasic item in source.SwitchingTimeList)
				{
					target.SwitchingTimeList.Add((SGSwitchingTimesBasic)item.DeepCopy());
				}
			}

			target.EntryPoint_100ms = source.EntryPoint_100ms;

			target.HoldPoint_100ms = source.HoldPoint_100ms;

			target.ExitPoint_100ms = source.ExitPoint_100ms;

			target.Tu_100ms = source.Tu_100ms;

			target.MaxHoldDuration = source.MaxHoldDuration;

			// A null source reference leaves the target's DetectorRef as it was. On a fresh target
			// from the instance DeepCopy, that means null.
			if (source.DetectorRef != null)
			{
				target.DetectorRef = (ObjectReference)source.DetectorRef.DeepCopy();
			}

		}
		#endregion

		#region ICloneable Implementation
		public override object DeepCopy()
		{
			SpecialInterventionProgram target = new SpecialInterventionProgram();
			DeepCopy(this, target);
			return target;
		}
		#endregion

	}
	
}
