/*
 * Models a timed command on top of the numbered CoreObject base. It holds a time of day, a
 * proprietary flag, a switching part, a specific part and an optional template flag, all read and
 * written by XmlSerializer in the controller namespace. DeepCopy first lets CoreObject copy the
 * base fields, then assigns the scalar values. It duplicates the two command parts through their
 * own DeepCopy.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger.controller {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("Command", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
    public class Command : CoreObject, ICloneable {
        
        private System.DateTime _timeOfDay;
        
        private bool _proprietary;
        
        private SwitchingCommand _switchingCommand;
        
        private SpecificCommand _specificCommand;
        
        private System.Nullable<bool> _isTemplate;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime TimeOfDay {
            get {
                return this._timeOfDay;
            }
            set {
                this._timeOfDay = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Proprietary {
            get {
                return this._proprietary;
            }
            set {
                this._proprietary = value;
            }
        }
        
        /// <summary>
        /// IsNullable is not set, so a null command part is left out of the XML, and
        /// SpecificCommand below works the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SwitchingCommand SwitchingCommand {
            get {
                return this._switchingCommand;
            }
            set {
                this._switchingCommand = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SpecificCommand SpecificCommand {
            get {
                return this._specificCommand;
            }
            set {
                this._specificCommand = value;
            }
        }
        
        /// <summary>
        /// The nullable type separates "not set" from false, and ShouldSerializeIsTemplate keeps an
        /// unset value out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<bool> IsTemplate {
            get {
                return this._isTemplate;
            }
            set {
                this._isTemplate = value;
            }
        }
        
        public bool ShouldSerializeIsTemplate() {
            return this.IsTemplate.HasValue;
        }
        
        /// <summary>
        /// The base fields are copied first through CoreObject.DeepCopy, so the whole object is
        /// copied and not only the part declared here. A null command part on the source is skipped
        /// and leaves the target's existing part, while IsTemplate is always overwritten, null
        /// included.
        /// </summary>
        public static void DeepCopy(Command source, Command target) {
            CoreObject.DeepCopy(source, target);
            target.TimeOfDay = source.TimeOfDay;
            target.Proprietary = source.Proprietary;
            if ((source.SwitchingCommand != null)) {
                target.SwitchingCommand = ((SwitchingCommand)(source.SwitchingCommand.DeepCopy()));
            }
            if ((source.SpecificCommand != null)) {
                target.SpecificCommand = ((SpecificCommand)(source.SpecificCommand.DeepCopy()));
            }
            target.IsTemplate = source.IsTemplate;
        }
    	
    	/// <summary>
    	/// Overrides the CoreObject version, so a Command copied through a CoreObject reference
    	/// still comes back as a Command.
    	/// </summary>
    	public override object DeepCopy() {
    		Command result = new Command();
    		Command.DeepCopy(this, result);
    		return result;
        }
    }
}

#pragma warning restore 1591
