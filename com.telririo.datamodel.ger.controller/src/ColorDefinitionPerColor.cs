/*
 * Holds the configuration for one colour as four child objects: channel assignment, lamp
 * monitoring, lamp flags and total current. XmlSerializer maps each child to an unqualified
 * element in the controller namespace, and the properties are plain field accessors with no
 * checks. The instance DeepCopy calls the static DeepCopy on a fresh object. Each child is
 * duplicated through its own DeepCopy rather than shared by reference.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger.controller {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("ColorDefinitionPerColor", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
    public class ColorDefinitionPerColor : ICloneable {
        
        private ChannelAssignment _channelAssignment;
        
        private LampMonitoring _lampMonitoring;
        
        private LampFlags _lampFlags;
        
        private TotalCurrent _totalCurrent;
        
        /// <summary>
        /// IsNullable=true makes XmlSerializer write a null child as an empty element marked
        /// xsi:nil instead of leaving it out, and the other three properties behave the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public ChannelAssignment ChannelAssignment {
            get {
                return this._channelAssignment;
            }
            set {
                this._channelAssignment = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public LampMonitoring LampMonitoring {
            get {
                return this._lampMonitoring;
            }
            set {
                this._lampMonitoring = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public LampFlags LampFlags {
            get {
                return this._lampFlags;
            }
            set {
                this._lampFlags = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public TotalCurrent TotalCurrent {
            get {
                return this._totalCurrent;
            }
            set {
                this._totalCurrent = value;
            }
        }
        
        /// <summary>
        /// Copies one child at a time and skips any child that is null on the source, so the target
        /// keeps whatever it already held there. DeepCopy() passes a new object whose children are
        /// all null, but a target that is already filled can end up mixing old and new children.
        /// </summary>
        public static void DeepCopy(ColorDefinitionPerColor source, ColorDefinitionPerColor target) {
            if ((source.ChannelAssignment != null)) {
                target.ChannelAssignment = ((ChannelAssignment)(source.ChannelAssignment.DeepCopy()));
            }
            if ((source.LampMonitoring != null)) {
                target.LampMonitoring = ((LampMonitoring)(source.LampMonitoring.DeepCopy()));
            }
            if ((source.LampFlags != null)) {
                target.LampFlags = ((LampFlags)(source.LampFlags.DeepCopy()));
            }
            if ((source.TotalCurrent != null)) {
                target.TotalCurrent = ((TotalCurrent)(source.TotalCurrent.DeepCopy()));
            }
        }
    	
    	/// <summary>
    	/// Returns object, so callers cast the result back, as this class does with the results of
    	/// its children's DeepCopy.
    	/// </summary>
    	public virtual object DeepCopy() {
    		ColorDefinitionPerColor result = new ColorDefinitionPerColor();
    		ColorDefinitionPerColor.DeepCopy(this, result);
    		return result;
        }
    }
}

#pragma warning restore 1591
