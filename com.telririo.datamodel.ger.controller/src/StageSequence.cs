/*
 * Describes a stage sequence: a description, references to a synchronisation element and an idle
 * stage, an optional maximum extension, and two lazily created lists of sequence elements and
 * stage transitions, all serializable to XML. The static DeepCopy copies the string and the
 * nullable value by assignment and clones each reference only when the source holds one. It
 * appends a clone of every list item to the target's lists. The instance DeepCopy applies this to
 * a new object, giving a copy that shares no reference or list item with the source.
 */
using System;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger.controller
{
	[XmlType(Namespace="http://telririo.com/datamodel/ger/controller")]
	[Serializable]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
	public class StageSequence
		: ICloneable
	{
		public const int SEQUENCEELEMENTLIST_MAX_INSTANCES = 16;

		public const int STAGETRANSITIONLIST_MAX_INSTANCES = 224;



		#region Properties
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
		
		/// <summary>
		/// This and IdleStageRefPath hold the same path string, so the two references are tied to
		/// the same list path.
		/// </summary>
		public const string SynchronisationElementRefPath = "/SignalprogramList/StageSequencePlan/SequenceElementList";
		private ObjectReference _synchronisationElementRef;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ObjectReference SynchronisationElementRef
		{
			get
			{
				return _synchronisationElementRef;
			}
			set
			{
				_synchronisationElementRef = value;
			}
		}
		
		public const string IdleStageRefPath = "/SignalprogramList/StageSequencePlan/SequenceElementList";
		private ObjectReference _idleStageRef;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ObjectReference IdleStageRef
		{
			get
			{
				return _idleStageRef;
			}
			set
			{
				_idleStageRef = value;
			}
		}
		
		private Nullable<int> _maxExtensionPT_100ms;

		[XmlElement(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Nullable<int> MaxExtensionPT_100ms
		{
			get
			{
				return _maxExtensionPT_100ms;
			}
			set
			{
				_maxExtensionPT_100ms = value;
			}
		}
		#region Serialization
		/// <summary>
		/// XmlSerializer skips MaxExtensionPT_100ms when this returns false, so a null value
		/// produces no element at all.
		/// </summary>
		public bool ShouldSerializeMaxExtensionPT_100ms()
		{
			return this.MaxExtensionPT_100ms.HasValue;
		}
		#endregion
		
		private CoreObjectList<StageSequenceElement> _sequenceElementList;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public CoreObjectList<StageSequenceElement> SequenceElementList
		{
			get
			{
				if (_sequenceElementList == null)
				{
					_sequenceElementList = new CoreObjectList<StageSequenceElement>(SEQUENCEELEMENTLIST_MAX_INSTANCES, 0);
				}
				return _sequenceElementList;
			}
			set
			{
				_sequenceElementList = value;
			}
		}
		private CoreObjectList<StageTransition> _stageTransitionList;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public CoreObjectList<StageTransition> StageTransitionList
		{
			get
			{
				if (_stageTransitionList == null)
				{
					_stageTransitionList = new CoreObjectList<StageTransition>(STAGETRANSITIONLIST_MAX_INSTANCES, 0);
				}
				return _stageTransitionList;
			}
			set
			{
				_stageTransitionList = value;
			}
		}
		#endregion

		#region DeepCopy
		public static void DeepCopy(StageSequence source, StageSequence target)
		{
			
			target.Description = source.Description;
			
			// When the source reference is null, the target keeps whatever reference it already
			// had. Only on a fresh target does that mean null.
			if (source.SynchronisationElementRef != null)
			{
				target.SynchronisationElementRef = (ObjectReference)source.SynchronisationElementRef.DeepCopy();
			}
			
			if (source.IdleStageRef != null)
			{
				target.IdleStageRef = (ObjectReference)source.IdleStageRef.DeepCopy();
			}
			
			target.MaxExtensionPT_100ms = source.MaxExtensionPT_100ms;
			
			if (source.SequenceElementList != null)
			{
				foreach (StageSequenceElement item in source.SequenceElementList)
				{
					target.SequenceElementList.Add((StageSequenceElement)item.DeepCopy());
				}
			}
			
			// Transitions are appended after any the target list already holds. Calling the static
			// DeepCopy twice on the same target therefore doubles the entries.
			if (source.StageTransitionList != null)
			{
				foreach (StageTransition item in source.StageTransitionList)
				{
					target.StageTransitionList.Add((StageTransition)item.DeepCopy());
				}
			}

		}
		#endregion

		#region ICloneable Implementation
		public virtual object DeepCopy()
		{
			StageSequence target = new StageSequence();
			DeepCopy(this, target);
			return target;
		}
		#endregion

	}
	
}
