/*
 * Holds one switching command for XML serialization: an on/off state for the whole intersection, a
 * list of part-intersection states, a reference into the signal program list, three boolean flags
 * and a list of modifications. Both lists are created on first read with the limits 4 and 13, so
 * their getters never return null. The static DeepCopy fills a target supplied by the caller, and
 * the instance DeepCopy wraps it around a fresh object.
 */
namespace com.telririo.datamodel.ger.controller
{
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://telririo.com/datamodel/ger/controller")]
    public class SwitchingCommand : object, ICloneable {
        
        /// <summary>
        /// Starts at Off_Default_2, so a new object, and one deserialized without this element,
        /// holds that state rather than the type's default.
        /// </summary>
        private PartIntStateType _intersectionOnOff = PartIntStateType.Off_Default_2;

        private BaseList<PartIntState> _partIntStateList;

        /// <summary>
        /// Limit passed to the part-intersection list when the getter creates it; as a const, its
        /// value is compiled into any code that uses it.
        /// </summary>
        public const int PARTINTSTATELIST_MAX_INSTANCES = 4;

        private ObjectReference _sigProgRef;

        private bool _individualTransport;

        private bool _publicTransport;

        private bool _trafficActuation;

        private BaseList<Modification> _modificationList;

        /// <summary>
        /// Limit of 13 passed to the modification list when its getter creates it.
        /// </summary>
        public const int MODIFICATIONLIST_MAX_INSTANCES = 13;

        public const string SigProgRefPath = "/SignalprogramList";
        
        /// <summary>
        /// Unqualified form writes this and the other child elements without the namespace that the
        /// type and root attributes carry.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PartIntStateType IntersectionOnOff {
            get {
                return this._intersectionOnOff;
            }
            set {
                this._intersectionOnOff = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BaseList<PartIntState> PartIntStateList {
            get {
                // Creates an empty list with limit 4 on first read, so deserialization, callers
                // and DeepCopy can Add to it directly; assigning null only lasts until the next
                // read.
                if ((this._partIntStateList == null)) {
                    this._partIntStateList = new BaseList<PartIntState>(PARTINTSTATELIST_MAX_INSTANCES, ((long)(0)));
                }
                return this._partIntStateList;
            }
            set {
                this._partIntStateList = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ObjectReference SigProgRef {
            get {
                return this._sigProgRef;
            }
            set {
                this._sigProgRef = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool IndividualTransport {
            get {
                return this._individualTransport;
            }
            set {
                this._individualTransport = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool PublicTransport {
            get {
                return this._publicTransport;
            }
            set {
                this._publicTransport = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool TrafficActuation {
            get {
                return this._trafficActuation;
            }
            set {
                this._trafficActuation = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BaseList<Modification> ModificationList {
            get {
                // Same lazy creation as PartIntStateList, with a limit of 13.
                if ((this._modificationList == null)) {
                    this._modificationList = new BaseList<Modification>(MODIFICATIONLIST_MAX_INSTANCES, ((long)(0)));
                }
                return this._modificationList;
            }
            set {
                this._modificationList = value;
            }
        }
        
        /// <summary>
        /// Copies every value from source into a target the caller supplies. List elements are
        /// added to whatever target already holds, so a target that is not fresh ends up with its
        /// old elements and the copied ones. Reading source's lists through their getters creates
        /// empty lists on source when they were null.
        /// </summary>
        public static void DeepCopy(SwitchingCommand source, SwitchingCommand target)
        {
            target.IntersectionOnOff = source.IntersectionOnOff;
            if ((source.PartIntStateList != null))
            {
                // Each element is cloned through its own DeepCopy, which returns object and is
                // cast back, instead of the same item being added to both lists.
                foreach (PartIntState _sourceElement in source.PartIntStateList)
                {
                    target.PartIntStateList.Add((PartIntState)_sourceElement.DeepCopy());
                }
            }
            // A null reference leaves target's SigProgRef untouched instead of clearing it; for a
            // fresh target it stays null.
            if ((source.SigProgRef != null))
            {
                target.SigProgRef = ((ObjectReference)(source.SigProgRef.DeepCopy()));
            }
            // Bools and the intersection state are assigned directly, with no cloning step.
            target.IndividualTransport = source.IndividualTransport;
            target.PublicTransport = source.PublicTransport;
            target.TrafficActuation = source.TrafficActuation;
            if ((source.ModificationList != null))
            {
                foreach (Modification _sourceElement in source.ModificationList)
                {
                    target.ModificationList.Add((Modification)_sourceElement.DeepCopy());
                }
            }
        }
        
        /// <summary>
        /// Builds a fresh SwitchingCommand, so its lists start empty and receive each copied
        /// element once, then fills it through the static DeepCopy; the result is typed object and
        /// needs a cast.
        /// </summary>
        public virtual object DeepCopy()
        {
            SwitchingCommand _returnValue = new SwitchingCommand();
            SwitchingCommand.DeepCopy(this, _returnValue);
            return _returnValue;
        }
    }
}
