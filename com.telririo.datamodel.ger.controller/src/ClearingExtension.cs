/*
 * Holds an int Value together with references to an entering and a leaving signal group, as the
 * XML element ClearingExtension derived from CoreObject. Each reference is an ObjectReference
 * paired by name with a path constant, and both constants hold the same path string. DeepCopy
 * copies the CoreObject part, clones each non-null reference and copies Value.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger.controller {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("ClearingExtension", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
    public class ClearingExtension : CoreObject, ICloneable {
        
        public const string EnteringSignalGroupPath = "/SignalGroupList";

        public const string LeavingSignalGroupPath = "/SignalGroupList";

        /// <summary>
        /// Without IsNullable, XmlSerializer leaves a null reference out of the output entirely
        /// instead of writing an xsi:nil element. The same applies to LeavingSignalGroup.
        /// </summary>
        private ObjectReference _enteringSignalGroup;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ObjectReference EnteringSignalGroup {
            get {
                return this._enteringSignalGroup;
            }
            set {
                this._enteringSignalGroup = value;
            }
        }
        
        private ObjectReference _leavingSignalGroup;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ObjectReference LeavingSignalGroup {
            get {
                return this._leavingSignalGroup;
            }
            set {
                this._leavingSignalGroup = value;
            }
        }
        
        private int _value;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        public static void DeepCopy(ClearingExtension source, ClearingExtension target) {
            CoreObject.DeepCopy(source, target);
            // A null source reference leaves the target's reference as it was. A non-null one is
            // replaced by a separate clone.
            if ((source.EnteringSignalGroup != null)) {
                target.EnteringSignalGroup = ((ObjectReference)(source.EnteringSignalGroup.DeepCopy()));
            }
            if ((source.LeavingSignalGroup != null)) {
                target.LeavingSignalGroup = ((ObjectReference)(source.LeavingSignalGroup.DeepCopy()));
            }
            target.Value = source.Value;
        }
    	
    	/// <summary>
    	/// The fresh result starts with both references null, so a source without them yields a
    	/// copy without them.
    	/// </summary>
    	public override object DeepCopy() {
    		ClearingExtension result = new ClearingExtension();
    		ClearingExtension.DeepCopy(this, result);
    		return result;
        }
    }
}

#pragma warning restore 1591
