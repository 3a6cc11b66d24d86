/*
 * Extends StageParameterBase with a list of stage transitions for XML serialization and deep
 * copying. The static DeepCopy has the base class copy its state first, then appends a DeepCopy of
 * every transition to the target's list. The overriding instance DeepCopy returns a StageParameter
 * built this way.
 */
using System;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger.controller
{
	[XmlType(Namespace="http://telririo.com/datamodel/ger/controller")]
	[Serializable]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
	public class StageParameter
		: StageParameterBase, ICloneable
	{
		public const int STAGETRANSITIONLIST_MAX_INSTANCES = 224;



		#region Properties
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
		public static void DeepCopy(StageParameter source, StageParameter target)
		{
			StageParameterBase.DeepCopy(source, target);
			
			// The getter never returns null, so this branch always runs. Reading the property also
			// allocates an empty list on the source if none existed.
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
		public override object DeepCopy()
		{
			StageParameter target = new StageParameter();
			DeepCopy(this, target);
			return target;
		}
		#endregion

	}
	
}
