/*
 * Extends ActDeactProgram with one flag, CanBeReferenced, which is written as an XML attribute and
 * is true by default. DeepCopy first copies the inherited fields via ActDeactProgram.DeepCopy and
 * then copies the flag.
 */
using System;

namespace com.telririo.datamodel.ger.controller
{
	[Serializable()]
	[System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger/controller")]
	[System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
	public class DeactivationRoutine: ActDeactProgram, ICloneable
	{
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
		
		public static void DeepCopy(DeactivationRoutine source, DeactivationRoutine target)
		{
			ActDeactProgram.DeepCopy(source, target);
			// This overwrites the true default of the fresh target, so a false source stays false
			// in the copy.
			target.CanBeReferenced = source.CanBeReferenced;
		}
		
		public override System.Object DeepCopy()
		{
			DeactivationRoutine tmp = new DeactivationRoutine();
			DeepCopy(this, tmp);
			return tmp;
		}
	}
}
