/*
 * Holds an integer angle and an ArrowsCombination as two unqualified XML elements, and copies them
 * through a static DeepCopy that fills a given target, which the virtual instance DeepCopy calls
 * on a new object.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml;


namespace com.telririo.datamodel.ger.controller
{
    /// <summary>
    /// Does not derive from BaseObject, so it carries no CoreObject data, and its DeepCopy is
    /// virtual rather than an override.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger/controller")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger/controller", IsNullable = true)]
    public class ArrowsSymbol : ICloneable
    {

        private int angleField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int Angle
        {
            get
            {
                return this.angleField;
            }
            set
            {
                this.angleField = value;
            }
        }

        private ArrowsCombination _arrows;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public ArrowsCombination Arrows
        {
            get
            {
                return this._arrows;
            }
            set
            {
                this._arrows = value;
            }
        }

        /// <summary>
        /// Fills an existing target instead of creating one, so both arguments must be non-null,
        /// because their members are read and set directly.
        /// </summary>
        public static void DeepCopy(ArrowsSymbol source, ArrowsSymbol target)
        {
            target.Angle = source.Angle;
            // Arrows is assigned directly, not deep-copied.
            target.Arrows = source.Arrows;
        }

        public virtual object DeepCopy()
        {
            // A subclass that adds fields needs its own override, or a copy made here comes back
            // as a plain ArrowsSymbol.
            var copy = new ArrowsSymbol();
            DeepCopy(this, copy);
            return copy;
        }
    }
}
