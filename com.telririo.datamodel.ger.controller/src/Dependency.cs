/*
 * Combines an alarm type, begin and end values, and a list of DepSgElement entries on top of
 * BaseObject. The list is created on first read with DEPSGELEMENT_MAX_INSTANCES and 0 passed to
 * CoreObjectList, so the property never returns null. DeepCopy copies the base fields, assigns
 * AlarmType, Begin and End directly, and appends a deep copy of each list entry.
 */
using System;

namespace com.telririo.datamodel.ger.controller
{
	[Serializable()]
	[System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger/controller")]
	[SiMonRelevanceType("SiMonRelevance.No", SiMonRelevanceType.SiMonPosition_4)]
	[System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
	public class Dependency: BaseObject, ICloneable
	{
		private Alarmtype _alarmType;
		private DependencyBeginEnd _begin;
		private DependencyBeginEnd _end;
		private CoreObjectList<DepSgElement> _depSgElement;
		public const int DEPSGELEMENT_MAX_INSTANCES = 2;
		
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
		public Alarmtype AlarmType
		{
			get
			{
				return _alarmType;
			}
			set
			{
				_alarmType = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
		public DependencyBeginEnd Begin
		{
			get
			{
				return _begin;
			}
			set
			{
				_begin = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
		public DependencyBeginEnd End
		{
			get
			{
				return _end;
			}
			set
			{
				_end = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public CoreObjectList<DepSgElement> DepSgElement
		{
			get
			{
				if (_depSgElement == null)
				{
					_depSgElement = new CoreObjectList<DepSgElement>(DEPSGELEMENT_MAX_INSTANCES, 0);
				}
				return _depSgElement;
			}
			set
			{
				_depSgElement = value;
			}
		}
		
		public static void DeepCopy(Dependency source, Dependency target)
		{
			BaseObject.DeepCopy(source, target);
			target.AlarmType = source.AlarmType;
			// Begin and End are copied by plain assignment, not through DeepCopy, unlike the list
			// entries below.
			target.Begin = source.Begin;
			target.End = source.End;
			if (source.DepSgElement != null)
			{
				// Entries are appended, so calling the static DeepCopy on a target that already
				// holds entries adds to them instead of replacing them. Each copy is cast back
				// from the object that DeepCopy returns.
				foreach (DepSgElement tmp in source.DepSgElement)
				{
					target.DepSgElement.Add((DepSgElement)tmp.DeepCopy());
				}
			}
		}
		
		public override System.Object DeepCopy()
		{
			Dependency tmp = new Dependency();
			DeepCopy(this, tmp);
			return tmp;
		}
	}
}
