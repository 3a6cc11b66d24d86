/*
 * Groups the definitions for red, amber and green as the XML element ColorDefinition. Each color
 * is a separate ColorDefinitionPerColor that may be null. Because IsNullable=true, a null color is
 * written as an element marked xsi:nil instead of being left out. DeepCopy clones each present
 * color on its own and has no base part to copy.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger.controller {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("ColorDefinition", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
    public class ColorDefinition : ICloneable {
        
        private ColorDefinitionPerColor _colorRed;
        
        private ColorDefinitionPerColor _colorAmber;
        
        private ColorDefinitionPerColor _colorGreen;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public ColorDefinitionPerColor ColorRed {
            get {
                return this._colorRed;
            }
            set {
                this._colorRed = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public ColorDefinitionPerColor ColorAmber {
            get {
                return this._colorAmber;
            }
            set {
                this._colorAmber = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public ColorDefinitionPerColor ColorGreen {
            get {
                return this._colorGreen;
            }
            set {
                this._colorGreen = value;
            }
        }
        
        public static void DeepCopy(ColorDefinition source, ColorDefinition target) {
            // Each color is checked and cloned on its own. A source with only ColorRed set, copied
            // into a fresh target, gives a cloned ColorRed while ColorAmber and ColorGreen stay
            // null.
            if ((source.ColorRed != null)) {
                target.ColorRed = ((ColorDefinitionPerColor)(source.ColorRed.DeepCopy()));
            }
            if ((source.ColorAmber != null)) {
                target.ColorAmber = ((ColorDefinitionPerColor)(source.ColorAmber.DeepCopy()));
            }
            if ((source.ColorGreen != null)) {
                target.ColorGreen = ((ColorDefinitionPerColor)(source.ColorGreen.DeepCopy()));
            }
        }
    	
    	/// <summary>
    	/// Declared virtual rather than override, since ColorDefinition has no base class that
    	/// declares DeepCopy.
    	/// </summary>
    	public virtual object DeepCopy() {
    		ColorDefinition result = new ColorDefinition();
    		ColorDefinition.DeepCopy(this, result);
    		return result;
        }
    }
}

#pragma warning restore 1591
