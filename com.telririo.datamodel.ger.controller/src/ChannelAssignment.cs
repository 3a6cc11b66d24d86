/*
 * Describes channel assignment as the XML element ChannelAssignment: an output flag, a channel
 * count defaulting to NO_CHANNEL_255, and a list of ChannelProp entries. On first read, the list
 * getter creates an empty CoreObjectList with int.MaxValue as its upper limit and 0 as its lower,
 * so it never returns null. DeepCopy copies the two values and clones each ChannelProp into the
 * target's list. There is no base part to copy.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger.controller {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute("ChannelAssignment", Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
    public class ChannelAssignment : ICloneable {
        
        private bool _sigOutput;
        
        private NumberOfChannels _noOfChannels = NumberOfChannels.NO_CHANNEL_255;
        
        private CoreObjectList<ChannelProp> _channelDescription;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
        public bool SigOutput {
            get {
                return this._sigOutput;
            }
            set {
                this._sigOutput = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
        public NumberOfChannels NoOfChannels {
            get {
                return this._noOfChannels;
            }
            set {
                this._noOfChannels = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CoreObjectList<ChannelProp> ChannelDescription {
            get {
                // After ChannelDescription is set to null, the next read replaces it with a new
                // empty list.
                if ((this._channelDescription == null)) {
                    this._channelDescription = new CoreObjectList<ChannelProp>(int.MaxValue, 0);
                }
                return this._channelDescription;
            }
            set {
                this._channelDescription = value;
            }
        }
        
        /// <summary>
        /// Entries are added to the target's list without clearing it first, each as its own
        /// DeepCopy.
        /// </summary>
        public static void DeepCopy(ChannelAssignment source, ChannelAssignment target) {
            target.SigOutput = source.SigOutput;
            target.NoOfChannels = source.NoOfChannels;
            // This check always passes, because the getter itself creates the list. An empty
            // source list adds nothing to the target.
            if ((source.ChannelDescription != null)) {
                foreach (ChannelProp current in source.ChannelDescription) {
                    target.ChannelDescription.Add((ChannelProp)current.DeepCopy());
                }
            }
        }
    	
    	/// <summary>
    	/// The fresh result's list starts empty, so the copy holds exactly one clone for each
    	/// source entry.
    	/// </summary>
    	public virtual object DeepCopy() {
    		ChannelAssignment result = new ChannelAssignment();
    		ChannelAssignment.DeepCopy(this, result);
    		return result;
        }
    }
}

#pragma warning restore 1591
