/*
 * Extends a digital input with an optional threshold and hysteresis, both tagged with the same
 * SiMonRelevance attribute value. Deep copy first runs DigInp's copy chain, then copies these two
 * nullable values.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml;


namespace com.telririo.datamodel.ger.controller
{
    [Serializable()]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger/controller")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger/controller", IsNullable = true)]
    public class AnaInp : DigInp, ICloneable
    {
        private ushort? thresholdField;

        private ushort? hysteresisField;

        /// <summary>
        /// A null Threshold is written as an xsi:nil element, because there is no ShouldSerialize
        /// method to leave it out.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
        public ushort? Threshold
        {
            get
            {
                return this.thresholdField;
            }
            set
            {
                this.thresholdField = value;
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
        public ushort? Hysteresis
        {
            get
            {
                return this.hysteresisField;
            }
            set
            {
                this.hysteresisField = value;
            }
        }

        /// <summary>
        /// Both values are nullable ushorts, so assigning them copies them fully, and nulls carry
        /// over unchanged.
        /// </summary>
        public static void DeepCopy(AnaInp source, AnaInp target)
        {
            DigInp.DeepCopy(source, target);
            target.Threshold = source.Threshold;
            target.Hysteresis = source.Hysteresis;
        }

        public override object DeepCopy()
        {
            var copy = new AnaInp();
            DeepCopy(this, copy);
            return copy;
        }
    }
}
