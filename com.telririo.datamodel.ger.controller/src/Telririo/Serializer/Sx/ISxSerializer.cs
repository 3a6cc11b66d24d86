using com.telririo.datamodel.ger.controller;
using Telririo.Framework.Validation;
using System.IO;
namespace Telririo.Serializer.Sx
{
    /* <summary>
       Serializer for the configuration data of a road intersection.
       </summary>*/
    public interface ISxSerializer
    {
        /* <summary>
           Deserialize an IntersectionVersion from an XML file.
           </summary>
           <param name="path">The path and name of the XML file.</param>*/
        IntersectionVersion Read(string path);

        /* <summary>
           Deserialize an IntersectionVersion from an XMl file in the form of a MemoryStream.
           </summary>
           <param name="stream">The stream of the XML file.</param>*/
        IntersectionVersion Read(MemoryStream stream);

        /* <summary>
           Serialize an Intersection Version to an XML file
           </summary> 
           <param name="obj">The intersection version to serialize.</param>
           <param name="path">The path and name of the XML file.</param>*/
        void Write(IntersectionVersion obj, string path);

        /* <summary>
           Convert an Intersection Version to a byte array containing the XML document.
           </summary>
           <param name="obj">The intersection version to convert.</param>*/
        byte[] ObjectToByteArray(IntersectionVersion obj);

        /* <summary>
           Validate a byte array containing XML data for schema conformance.
           </summary>
           <param name="xmlData">The XML data to validate.</param>*/
        ValidationResult XmlIsSchemaConform(byte[] xmlData);
    }
}
