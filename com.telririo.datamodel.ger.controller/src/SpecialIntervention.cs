/*
 * Groups clearing extensions and special intervention programs, each in a list created on first
 * read, for XML serialization and deep copying. The static DeepCopy walks both source lists and
 * appends a DeepCopy of every item to the target's lists. As a result, source and target share no
 * item objects.
 */
using System;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger.controller
{
	[XmlType(Namespace="http://telririo.com/datamodel/ger/controller")]
	[Serializable]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
	public class SpecialIntervention
		: ICloneable
	{
		public const int PROGRAMLIST_MAX_INSTANCES = 9;



		#region Properties
		private CoreObjectList<ClearingExtension> _clearingExtensionList;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public CoreObjectList<ClearingExtension> ClearingExtensionList
		{
			get
			{
				if (_clearingExtensionList == null)
				{
					_clearingExtensionList = new CoreObjectList<ClearingExtension>(int.MaxValue, 0);
				}
				return _clearingExtensionList;
			}
			set
			{
				_clearingExtensionList = value;
			}
		}
		private CoreObjectList<SpecialInterventionProgram> _programList;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public CoreObjectList<SpecialInterventionProgram> ProgramList
		{
			get
			{
				if (_programList == null)
				{
					_programList = new CoreObjectList<SpecialInterventionProgram>(PROGRAMLIST_MAX_INSTANCES, 0);
				}
				return _programList;
			}
			set
			{
				_programList = value;
			}
		}
		#endregion

		#region DeepCopy
		public static void DeepCopy(SpecialIntervention source, SpecialIntervention target)
		{
			// Reading the property builds an empty list when none exists, so this test never
			// fails, and the source is left holding an allocated list. Items are appended, so a
			// target that already has entries keeps them ahead of the copies.
			if (source.ClearingExtensionList != null)
			{
				foreach (ClearingExtension item in source.ClearingExtensionList)
				{
					target.ClearingExtensionList.Add((ClearingExtension)item.DeepCopy());
				}
			}
			if (source.ProgramList != null)
			{
				foreach (SpecialInterventionProgram item in source.ProgramList)
				{
					target.ProgramList.Add((SpecialInterventionProgram)item.DeepCopy());
				}
			}

		}
		#endregion

		#region ICloneable Implementation
		public virtual object DeepCopy()
		{
			SpecialIntervention target = new SpecialIntervention();
			DeepCopy(this, target);
			return target;
		}
		#endregion

	}
	
}
