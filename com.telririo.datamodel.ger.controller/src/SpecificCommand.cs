/*
 * Bundles a reference into the detector plausibility range list, a lazily created list of output
 * commands and an optional dimming flag, for XML serialization and deep copying. The static
 * DeepCopy clones the reference when one is present and appends a clone of each output command to
 * the target's list. It copies the flag by value.
 */
using System;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger.controller
{
	[XmlType(Namespace="http://telririo.com/datamodel/ger/controller")]
	[Serializable]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
	public class SpecificCommand
		: ICloneable
	{
		public const int OUTPUTCOMMAND_MAX_INSTANCES = 16;



		#region Properties
		public const string DetPlausiCommandPath = "/DetPlausiRangeMetaDataList";
		private ObjectReference _detPlausiCommand;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ObjectReference DetPlausiCommand
		{
			get
			{
				return _detPlausiCommand;
			}
			set
			{
				_detPlausiCommand = value;
			}
		}
		private BaseList<OutputCommand> _outputCommand;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public BaseList<OutputCommand> OutputCommand
		{
			get
			{
				if (_outputCommand == null)
				{
					_outputCommand = new BaseList<OutputCommand>(OUTPUTCOMMAND_MAX_INSTANCES, 0);
				}
				return _outputCommand;
			}
			set
			{
				_outputCommand = value;
			}
		}
		
		private Nullable<bool> _dimmingIsActive;

		[XmlElement(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Nullable<bool> DimmingIsActive
		{
			get
			{
				return _dimmingIsActive;
			}
			set
			{
				_dimmingIsActive = value;
			}
		}
		#region Serialization
		/// <summary>
		/// Returning false for a null DimmingIsActive makes XmlSerializer leave the element out
		/// entirely.
		/// </summary>
		public bool ShouldSerializeDimmingIsActive()
		{
			return this.DimmingIsActive.HasValue;
		}
		#endregion
		#endregion

		#region DeepCopy
		public static void DeepCopy(SpecificCommand source, SpecificCommand target)
		{
			
			if (source.DetPlausiCommand != null)
			{
				target.DetPlausiCommand = (ObjectReference)source.DetPlausiCommand.DeepCopy();
			}
			
			// This is always true, because the getter creates an empty list when the field is
			// null. An empty list copies nothing.
			if (source.OutputCommand != null)
			{
				foreach (OutputCommand item in source.OutputCommand)
				{
					target.OutputCommand.Add((OutputCommand)item.DeepCopy());
				}
			}
			
			// The value is copied even when null, so a null source value overwrites any value
			// already set on the target.
			target.DimmingIsActive = source.DimmingIsActive;

		}
		#endregion

		#region ICloneable Implementation
		public virtual object DeepCopy()
		{
			SpecificCommand target = new SpecificCommand();
			DeepCopy(this, target);
			return target;
		}
		#endregion

	}
	
}
