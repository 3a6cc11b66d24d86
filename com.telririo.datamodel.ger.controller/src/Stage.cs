/*
 * Defines a stage as a BaseObject with a referencing flag and a lazily created list of stage
 * elements, serializable to XML. DeepCopy copies the base state, then the flag, then appends a
 * clone of each stage element to the target's list.
 */
using System;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger.controller
{
	[XmlType(Namespace="http://telririo.com/datamodel/ger/controller")]
	[Serializable]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
	public class Stage
		: BaseObject, ICloneable
	{
		public const int STAGEELEMENTLIST_MAX_INSTANCES = 96;



		#region Properties
		/// <summary>
		/// This starts as true, so a new Stage, including the target made by the instance DeepCopy,
		/// can be referenced until set otherwise. It is serialized as an XML attribute rather than
		/// an element.
		/// </summary>
		private bool _canBeReferenced = true;

		[XmlAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
		
		private BaseList<StageElement> _stageElementList;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public BaseList<StageElement> StageElementList
		{
			get
			{
				if (_stageElementList == null)
				{
					_stageElementList = new BaseList<StageElement>(STAGEELEMENTLIST_MAX_INSTANCES, 0);
				}
				return _stageElementList;
			}
			set
			{
				_stageElementList = value;
			}
		}
		#endregion

		#region DeepCopy
		public static void DeepCopy(Stage source, Stage target)
		{
			BaseObject.DeepCopy(source, target);
			
			target.CanBeReferenced = source.CanBeReferenced;
			
			if (source.StageElementList != null)
			{
				foreach (StageElement item in source.StageElementList)
				{
					target.StageElementList.Add((StageElement)item.DeepCopy());
				}
			}

		}
		#endregion

		#region ICloneable Implementation
		public override object DeepCopy()
		{
			Stage target = new Stage();
			DeepCopy(this, target);
			return target;
		}
		#endregion

	}
	
}
