/*
 * Makes an activation or deactivation program that can be marked as referenceable or not, through
 * an XML attribute. All other state and the copy logic come from ActDeactProgram, and the copy
 * chain adds only this flag.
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
    public class ActivationRoutine : ActDeactProgram, ICloneable
    {

        /// <summary>
        /// Starts as true, so a document that omits the attribute deserializes as referenceable.
        /// </summary>
        private bool _canBeReferenced = true;

        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool CanBeReferenced
        {
            get
            {
                return this._canBeReferenced;
            }
            set
            {
                this._canBeReferenced = value;
            }
        }

        /// <summary>
        /// The base copy runs first, so the flag is the only member this level adds.
        /// </summary>
        public static void DeepCopy(ActivationRoutine source, ActivationRoutine target)
        {
            ActDeactProgram.DeepCopy(source, target);
            target.CanBeReferenced = source.CanBeReferenced;
        }

        public override object DeepCopy()
        {
            var copy = new ActivationRoutine();
            DeepCopy(this, copy);
            return copy;
        }
    }
}
