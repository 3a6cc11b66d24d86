/*
 * Acts as the common base for most controller model types. It adds Name and ShortName on top of
 * CoreObject and defines the copy pattern the subclasses follow. Each level has a static
 * DeepCopy(source, target) that calls its parent's version and then copies its own members, and an
 * instance DeepCopy that creates its own type and runs that chain. The XmlInclude list tells
 * XmlSerializer about the derived types that may appear where a BaseObject is expected.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml;


namespace com.telririo.datamodel.ger.controller
{
    /// <summary>
    /// XmlSerializer throws when it meets a derived type it was not told about in a member typed as
    /// a base class. Types stored that way must be listed here, or on an intermediate base such as
    /// AbstractProgram.
    /// </summary>
    [Serializable()]
    [XmlInclude(typeof(DetectorSiMon))]
    [XmlInclude(typeof(Detector))]
    [XmlInclude(typeof(DetPlausiType))]
    [XmlInclude(typeof(DetPlausiRangeMetaData))]
    [XmlInclude(typeof(DailySchedule))]
    [XmlInclude(typeof(Calendar))]
    [XmlInclude(typeof(AbstractProgram))]
    [XmlInclude(typeof(ItMatrix))]
    [XmlInclude(typeof(DigInp))]
    [XmlInclude(typeof(ExtendedConflict))]
    [XmlInclude(typeof(Dependency))]
    [XmlInclude(typeof(SpecialParameter))]
    [XmlInclude(typeof(BasicData))]
    [XmlInclude(typeof(PTTramwaySignal))]
    [XmlInclude(typeof(PtDirection))]
    [XmlInclude(typeof(PT4PointSignal))]
    [XmlInclude(typeof(Overlaplist))]
    [XmlInclude(typeof(PermissiveSignalgroup))]
    [XmlInclude(typeof(WeeklySchedule))]
    [XmlInclude(typeof(SignalSequenceScala))]
    [XmlInclude(typeof(Output))]
    [XmlInclude(typeof(SignalGroup))]
    [XmlInclude(typeof(PartialIntersection))]
    [XmlInclude(typeof(SignalHead))]
    [XmlInclude(typeof(Stage))]
    [XmlInclude(typeof(SpecialInterventionProgram))]
    [XmlInclude(typeof(Timer))]
    [XmlInclude(typeof(StageTransition))]
    [XmlInclude(typeof(OtMatrix))]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger/controller")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger/controller", IsNullable = true)]
    public class BaseObject : CoreObject, ICloneable
    {
        
        private string nameField;

        private string shortNameField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ShortName
        {
            get
            {
                return this.shortNameField;
            }
            set
            {
                this.shortNameField = value;
            }
        }

        /// <summary>
        /// Strings are immutable, so assigning them is enough for a deep copy.
        /// </summary>
        public static void DeepCopy(BaseObject source, BaseObject target)
        {
            CoreObject.DeepCopy(source, target);
            target.Name = source.Name;
            target.ShortName = source.ShortName;
        }

        /// <summary>
        /// Creates a plain BaseObject. Subclasses override this, so a copy made through a
        /// base-typed variable keeps its derived type.
        /// </summary>
        public override object DeepCopy()
        {
            var copy = new BaseObject();
            DeepCopy(this, copy);
            return copy;
        }
    }
}
