/*
 * Holds the four references a program can carry into the IT and OT matrix lists, serializes them
 * as unqualified XML elements, and deep-copies them. Each string constant is named after a
 * reference property plus "Path", which is how SxModelXpath.AssignXPathsInClass finds it by
 * reflection and uses its value as the prefix of that reference's Path. Subclasses extend the copy
 * by first calling this class's static DeepCopy, then copying their own members.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml;


namespace com.telririo.datamodel.ger.controller
{
    [Serializable()]
    [XmlInclude(typeof(ActDeactProgram))]
    [XmlInclude(typeof(StageParameterBase))]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger/controller")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger/controller", IsNullable = true)]
    public class AbstractProgram : BaseObject, ICloneable
    {
        /// <summary>
        /// SxModelXpath looks this field up by the name "ItRef" + "Path", so renaming either the
        /// property or this constant stops path assignment; with ItRef.RefNo 5 the resulting path
        /// is "/ItMatrixList[No=5]".
        /// </summary>
        public const string ItRefPath = "/ItMatrixList";
        /// <summary>
        /// The three OT references all resolve into the same list, so only the RefNo tells their
        /// targets apart.
        /// </summary>
        public const string OtBbRefPath = "/OtMatrixList";
        public const string OtEeRefPath = "/OtMatrixList";
        public const string OtOtherRefPath = "/OtMatrixList";

        private ObjectReference itRefField;
        
        private ObjectReference otOtherRefField;

        private ObjectReference otEeRefField;

        private ObjectReference otBbRefField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public ObjectReference ItRef
        {
            get
            {
                return this.itRefField;
            }
            set
            {
                this.itRefField = value;
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public ObjectReference OtOtherRef
        {
            get
            {
                return this.otOtherRefField;
            }
            set
            {
                this.otOtherRefField = value;
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public ObjectReference OtEeRef
        {
            get
            {
                return this.otEeRefField;
            }
            set
            {
                this.otEeRefField = value;
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public ObjectReference OtBbRef
        {
            get
            {
                return this.otBbRefField;
            }
            set
            {
                this.otBbRefField = value;
            }
        }

        /// <summary>
        /// Copies the base members first, then gives the target its own copy of each reference. A
        /// null reference on the source is skipped, so the target keeps whatever it already held
        /// for that member.
        /// </summary>
        public static void DeepCopy(AbstractProgram source, AbstractProgram target)
        {
            BaseObject.DeepCopy(source, target);
            if (source.ItRef != null) target.ItRef = (ObjectReference)source.ItRef.DeepCopy();
            if (source.OtOtherRef != null) target.OtOtherRef = (ObjectReference)source.OtOtherRef.DeepCopy();
            if (source.OtEeRef != null) target.OtEeRef = (ObjectReference)source.OtEeRef.DeepCopy();
            if (source.OtBbRef != null) target.OtBbRef = (ObjectReference)source.OtBbRef.DeepCopy();

        }

        /// <summary>
        /// Each subclass overrides this, so a copy always has the caller's runtime type and not a
        /// bare AbstractProgram.
        /// </summary>
        public override object DeepCopy()
        {
            var copy = new AbstractProgram();
            DeepCopy(this, copy);
            return copy;
        }
    }
}
