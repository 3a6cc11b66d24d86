/*
 * After a model is read, walks its object graph by reflection and sets the Path of every
 * ObjectReference it finds. A property P counts as a reference when the object's type, or any base
 * type, has a public static field named P plus "Path". A single reference, or each reference in a
 * list, then gets that field's value followed by its number as a predicate. Other properties whose
 * types are lists are searched element by element, and any other class-typed value is searched
 * recursively. Properties whose type's full name contains "System" are never visited.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using com.telririo.datamodel.ger.controller;

namespace Telririo.Serializer.Sx
{
    public class SxModelXpath
    {
        /// <summary>
        /// Paths of entries numbered per signal group, as ReferenceHelper encodes them. References
        /// with these paths get the group number inserted as a predicate on the first path step.
        /// </summary>
        public static readonly List<String> PATH_EXCEPTIONS = new List<String>
        {
            "/SignalGroupList/Signalisation/MinGreenList",
            "/SignalGroupList/Signalisation/MinRedList",
            "/SignalGroupList/Signalisation/TransGnRdList",
            "/SignalGroupList/Signalisation/TransRdGnList",
        };

        public static void AssignXPathsInClass(object obj)
        {
            var type = obj.GetType();
            // Drops properties of types such as string, int and int?, whose full type names
            // contain "System", so only model types are visited.
            var properties = FilterSystemProperties(type.GetProperties());
            // With FlattenHierarchy, public static fields declared on base classes are returned
            // too. This is how a subclass such as ActivationRoutine finds the path constants
            // declared on AbstractProgram.
            var fields = type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy);

            foreach (var property in properties)
            {
                var propertyType = property.PropertyType;

                if (ObjectHasField(fields, property.Name + "Path"))
                {
                    var path = (string) fields.First(field => field.Name == property.Name + "Path").GetValue(null);
                    if (propertyType.IsGenericType)
                    {
                        var genericType = propertyType.GetGenericTypeDefinition();

                        if (genericType == typeof(List<>) || genericType == typeof(CoreObjectList<>) ||
                            genericType == typeof(BaseList<>))
                        {
                            var propVal = property.GetValue(obj, null);
                            var innerObjects = propVal as IEnumerable;

                            // Each element is cast to ObjectReference, so a list paired with a
                            // Path constant must hold only references.
                            foreach (ObjectReference innerObject in innerObjects)
                            {
                                AssignPathToReference(innerObject, path);
                            }
                        }
                    }
                    else
                    {
                        var value = (ObjectReference) property.GetValue(obj, null);
                        if (value != null)
                        {
                            AssignPathToReference(value, path);
                        }
                    }
                }
                else
                {
                    if (propertyType.IsGenericType)
                    {
                        if (propertyType.GetGenericTypeDefinition() == typeof(List<>) || propertyType.GetGenericTypeDefinition() == typeof(CoreObjectList<>) || propertyType.GetGenericTypeDefinition() == typeof(BaseList<>))
                        {
                            object propVal = property.GetValue(obj, null);
                            var list = propVal as IEnumerable;

                            foreach (var item in list)
                            {
                                AssignXPathsInClass(item);
                            }

                            // Skips the general branch, so the list object itself is not searched
                            // as a class.
                            continue;
                        }
                    }
                    // Any exception from a property getter, or from the recursive search below it,
                    // is swallowed, and that property's subtree is left without paths.
                    try
                    {
                        object propVal = property.GetValue(obj, null);
                        if (propVal != null)
                        {
                            if (propVal.GetType().IsClass)
                                AssignXPathsInClass(propVal);
                        }
                    }
                    catch
                    { }
                }
            }
        }

        /// <summary>
        /// For "/SignalGroupList/Signalisation/MinGreenList" with RefNo 307, splitting gives ["",
        /// "SignalGroupList", "Signalisation", "MinGreenList"] and sgNr is 3. The result is
        /// "/SignalGroupList[No=3]/Signalisation/MinGreenList[No=307]". Any other path just gets a
        /// suffix, for example "/ItMatrixList[No=5]".
        /// </summary>
        private static void AssignPathToReference(ObjectReference objRef, string path)
        {
            if (PATH_EXCEPTIONS.Contains(path))
            {
                var splittedPath = path.Split('/');
                // Integer division undoes ReferenceHelper's encoding of group times 100 plus a
                // two-digit suffix.
                int sgNr = objRef.RefNo / 100;
                path = String.Format("/{0}[No={1}]/{2}/{3}[No={4}]", splittedPath[1], sgNr, splittedPath[2], splittedPath[3], objRef.RefNo);
            }
            else
            {
                path = path + "[No=" + objRef.RefNo + "]";
            }

            objRef.Path = path;
        }

        private static IEnumerable<PropertyInfo> FilterSystemProperties(IEnumerable<PropertyInfo> properties)
        {
            return properties.Where(property => !property.PropertyType.FullName.Contains("System")).ToList();
        }

        private static bool ObjectHasField(IEnumerable<FieldInfo> fields, string fieldName)
        {
            return fields.Any(field => field.Name == fieldName);
        }
    }
}
