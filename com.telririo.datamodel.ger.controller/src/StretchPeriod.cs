/*
 * Holds a description and a list of stretch times for XML serialization and deep copying. The list
 * is created on first read with the STRETCHTIMELIST_MAX_INSTANCES constant. The static DeepCopy
 * assigns the immutable description string and appends a DeepCopy of each StretchTime to the
 * target list, so the two objects share no list items.
 */
using System;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger.controller
{
	[XmlType(Namespace="http://telririo.com/datamodel/ger/controller")]
	[Serializable]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
	public class StretchPeriod
		: ICloneable
	{
		public const int STRETCHTIMELIST_MAX_INSTANCES = 16;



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
		private BaseList<StretchTime> _stretchTimeList;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public BaseList<StretchTime> StretchTimeList
		{
			get
			{
				if (_stretchTimeList == null)
				{
					_stretchTimeList = new BaseList<StretchTime>(STRETCHTIMELIST_MAX_INSTANCES, 0);
				}
				return _stretchTimeList;
			}
			set
			{
				_stretchTimeList = value;
			}
		}
		#endregion

		#region DeepCopy
		public static void DeepCopy(StretchPeriod source, StretchPeriod target)
		{
			
			target.Description = source.Description;
			
			// The getter replaces a null field with an empty list, so this check always passes. An
			// empty source list simply copies nothing.
			if (source.StretchTimeList != null)
			{
				foreach (StretchTime item in source.StretchTimeList)
				{
					target.StretchTimeList.Add((StretchTime)item.DeepCopy());
				}
			}

		}
		#endregion

		#region ICloneable Implementation
		public virtual object DeepCopy()
		{
			StretchPeriod target = new StretchPeriod();
			DeepCopy(this, target);
			return target;
		}
		#endregion

	}
	
}
