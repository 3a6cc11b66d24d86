/*
 * Adds timing values to a program, along with an optional special interference time, an optional
 * calculation method and a capped list of SGSwitchingTimesBasic entries. The timing values are
 * integers whose names end in _100ms. The list is created lazily, and its cap is passed to
 * BaseList. Deep copy chains through AbstractProgram and BaseObject before the own members are
 * copied. Activation and deactivation routines derive from this type.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml;


namespace com.telririo.datamodel.ger.controller
{
    [Serializable()]
    [XmlInclude(typeof(ActivationRoutine))]
    [XmlInclude(typeof(DeactivationRoutine))]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger/controller")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger/controller", IsNullable = true)]
    public class ActDeactProgram : AbstractProgram, ICloneable
    {
        /// <summary>
        /// Passed as the first BaseList constructor argument when the element list is first created
        /// in the getter.
        /// </summary>
        public const Int32 ACTDEACTELEMENTLIST_MAX_INSTANCES = 96;

        private int durationField;

        private int itTimeField;

        private int siMonTimeField;

        private int? specialInterferenceTimeField;

        private BaseList<SGSwitchingTimesBasic> actDeactElementListField;

        private int? calculationMethodField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int Duration_100ms
        {
            get
            {
                return this.durationField;
            }
            set
            {
                this.durationField = value;
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int ItTime_100ms
        {
            get
            {
                return this.itTimeField;
            }
            set
            {
                this.itTimeField = value;
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int SiMonTime_100ms
        {
            get
            {
                return this.siMonTimeField;
            }
            set
            {
                this.siMonTimeField = value;
            }
        }

        /// <summary>
        /// Because IsNullable is set, XmlSerializer writes a null value as an empty element marked
        /// xsi:nil instead of leaving the element out.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public int? SpecialInterferenceTime_100ms
        {
            get
            {
                return this.specialInterferenceTimeField;
            }
            set
            {
                this.specialInterferenceTimeField = value;
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public BaseList<SGSwitchingTimesBasic> ActDeactElementList
        {
            get
            {
                // A null set through the setter is replaced by a fresh empty list on the next
                // read, so the getter never returns null.
                if (actDeactElementListField == null)
                {
                    actDeactElementListField = new BaseList<SGSwitchingTimesBasic>(ACTDEACTELEMENTLIST_MAX_INSTANCES, 0);
                }
                return this.actDeactElementListField;
            }
            set
            {
                this.actDeactElementListField = value;
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public int? CalculationMethod
        {
            get
            {
                return this.calculationMethodField;
            }
            set
            {
                this.calculationMethodField = value;
            }
        }

        /// <summary>
        /// Gets a value indicating if the CalculationMethod element should be serialized to XML.
        /// </summary>
        public bool ShouldSerializeCalculationMethod()
        {
            // XmlSerializer calls ShouldSerialize plus the property name by convention. Returning
            // false here omits the element altogether, so a null CalculationMethod writes nothing,
            // unlike SpecialInterferenceTime_100ms, which writes xsi:nil.
            return this.CalculationMethod != null;
        }

        /// <summary>
        /// The scalar and nullable values are plain value copies. Only the element list needs
        /// per-item cloning.
        /// </summary>
        public static void DeepCopy(ActDeactProgram source, ActDeactProgram target)
        {
            AbstractProgram.DeepCopy(source, target);
            target.Duration_100ms = source.Duration_100ms;
            target.ItTime_100ms = source.ItTime_100ms;
            target.SiMonTime_100ms = source.SiMonTime_100ms;
            target.SpecialInterferenceTime_100ms = source.SpecialInterferenceTime_100ms;
            // Elements are appended as their own DeepCopy, and anything already in the target's
            // list is kept.
            if (source.ActDeactElementList != null)
            {
                foreach (SGSwitchingTimesBasic lvalue in source.ActDeactElementList)
                {
                    // Reading target.ActDeactElementList creates the target's list if it has none
                    // yet, so Add always has a list to append to.
                    target.ActDeactElementList.Add((SGSwitchingTimesBasic)lvalue.DeepCopy());
                }
            }
            target.CalculationMethod = source.CalculationMethod;
        }

        public override object DeepCopy()
        {
            var copy = new ActDeactProgram();
            DeepCopy(this, copy);
            return copy;
        }
    }
}
