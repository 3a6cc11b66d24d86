/*
 * Extends BaseObject with a list of Command objects, written as repeated elements. DeepCopy copies
 * the base fields first and then appends a deep copy of every command.
 */
using System;

namespace com.telririo.datamodel.ger.controller
{
	[Serializable()]
	[System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger/controller")]
	[System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
	public class DailySchedule: BaseObject, ICloneable
	{
		private CoreObjectList<Command> _commands;
		public const int COMMANDS_MAX_INSTANCES = 32;
		
		[System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public CoreObjectList<Command> Commands
		{
			get
			{
				// Because of this lazy creation the getter never returns null, so reading Commands
				// on an empty schedule, DeepCopy included, leaves an empty list in place.
				if (_commands == null)
				{
					_commands = new CoreObjectList<Command>(COMMANDS_MAX_INSTANCES, 0);
				}
				return _commands;
			}
			set
			{
				_commands = value;
			}
		}
		
		public static void DeepCopy(DailySchedule source, DailySchedule target)
		{
			BaseObject.DeepCopy(source, target);
			if (source.Commands != null)
			{
				foreach (Command tmp in source.Commands)
				{
					target.Commands.Add((Command)tmp.DeepCopy());
				}
			}
		}
		
		public override System.Object DeepCopy()
		{
			DailySchedule tmp = new DailySchedule();
			DeepCopy(this, tmp);
			return tmp;
		}
	}
}
