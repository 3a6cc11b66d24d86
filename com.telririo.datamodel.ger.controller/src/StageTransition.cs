/*
 * Describes a transition between two stages, on top of BaseObject and serializable to XML. It
 * holds a type, a list of signal-group switching times, an optional duration and references to the
 * from and to stages. The static DeepCopy copies base state first, then copies the type and
 * duration by value. It appends clones of the switching times and clones each stage reference that
 * the source holds.
 */
using System;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger.controller
{
	[XmlType(Namespace="http://telririo.com/datamodel/ger/controller")]
	[Serializable]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
	public class StageTransition
		: BaseObject, ICloneable
	{
		public const int SWITCHINGTIMELIST_MAX_INSTANCES = 96;



		#region Properties
		/// <summary>
		/// A new StageTransition reports IT_Without_MinGreen_2 until a type is assigned. XML input
		/// with no Type element leaves this initial value in place.
		/// </summary>
		private StageTransitionType _type = StageTransitionType.IT_Without_MinGreen_2;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public StageTransitionType Type
		{
			get
			{
				return _type;
			}
			set
			{
				_type = value;
			}
		}
		
		private BaseList<SGSwitchingTimesBasic> _switchingTimeList;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public BaseList<SGSwitchingTimesBasic> SwitchingTimeList
		{
			get
			{
				if (_switchingTimeList == null)
				{
					_switchingTimeList = new BaseList<SGSwitchingTimesBasic>(SWITCHINGTIMELIST_MAX_INSTANCES, 0);
				}
				return _switchingTimeList;
			}
			set
			{
				_switchingTimeList = value;
			}
		}
		
		private Nullable<int> _duration_100ms;

		/// <summary>
		/// Unlike several nullable fields in this model, this one has no ShouldSerialize method, so
		/// null is written as xsi:nil.
		/// </summary>
		[XmlElement(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Nullable<int> Duration_100ms
		{
			get
			{
				return _duration_100ms;
			}
			set
			{
				_duration_100ms = value;
			}
		}
		
		public const string FromStageRefPath = "/StageList";
		private ObjectReference _fromStageRef;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ObjectReference FromStageRef
		{
			get
			{
				return _fromStageRef;
			}
			set
			{
				_fromStageRef = value;
			}
		}
		
		public const string ToStageRefPath = "/StageList";
		private ObjectReference _toStageRef;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ObjectReference ToStageRef
		{
			get
			{
				return _toStageRef;
			}
			set
			{
				_toStageRef = value;
			}
		}
		#endregion

		#region DeepCopy
		public static void DeepCopy(StageTransition source, StageTransition target)
		{
			BaseObject.DeepCopy(source, target);
			
			target.Type = source.Type;
			
			if (source.SwitchingTimeList != null)
			{
				foreach (SGSwitchingTimesBasic item in source.SwitchingTimeList)
				{
					target.SwitchingTimeList.Add((SGSwitchingTimesBasic)item.DeepCopy());
				}
			}
			
			target.Duration_100ms = source.Duration_100ms;
			
			// A missing reference is skipped rather than copied as null, so a target that already
			// had a FromStageRef keeps it.
			if (source.FromStageRef != null)
			{
				target.FromStageRef = (ObjectReference)source.FromStageRef.DeepCopy();
			}
			
			if (source.ToStageRef != null)
			{
				target.ToStageRef = (ObjectReference)source.ToStageRef.DeepCopy();
			}

		}
		#endregion

		#region ICloneable Implementation
		public override object DeepCopy()
		{
			StageTransition target = new StageTransition();
			DeepCopy(this, target);
			return target;
		}
		#endregion

	}
	
}
