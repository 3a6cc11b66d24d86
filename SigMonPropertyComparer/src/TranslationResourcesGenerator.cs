/*
 * Builds two .resx files of translatable keys by walking the IntersectionVersion model type with
 * reflection. GenerateResources first maps the properties it reaches to paths such as
 * /IntersectionVersion/SignalGroupList/No={0}/ColorDefinition, with list levels numbered by
 * placeholders, and records the member names of enum-typed properties per path. Each ResultCluster
 * then filters that map, and enum names are gathered only for the paths a cluster keeps. The
 * surviving paths and enum names are deduplicated, sorted and written, together with a fixed set
 * of hand-written entries, to ModelPathResources.resx and EnumResources.resx. The _enums and
 * _enumsFiltered collections are reset at the start of each GenerateResources call and shared by
 * the helper methods during it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using com.telririo.datamodel.ger.controller;

namespace SigMonPropertyComparer
{
    /// <summary>
    /// An instance is bound to one list of clusters; GenerateResources can run more than once, as
    /// it recreates its working collections on every call.
    /// </summary>
    public class TranslationResourcesGenerator
    {
        /// <summary>
        /// Name of the property that marks an element type as numbered; it is looked up on element
        /// types, written as the path segment, and left out of the element's child paths.
        /// </summary>
        private const string LIST_ELEM_IDENTIFIER = "No";

        private const string xPathDelimiter = "/";

        /// <summary>
        /// Prefixes compared in AddResourceForSiMonRelevance against the end of a path reduced by
        /// RemoveNumerationExceptLast.
        /// </summary>
        private const string listElemNoXPath = "No=";
        private const string listElemPosXPath = "Pos=";

        /// <summary>
        /// Maps a property path to the member names of its enum type; filled during the reflection
        /// walk and read when a path passes a cluster filter.
        /// </summary>
        private Dictionary<string, List<string>> _enums;
        /// <summary>
        /// Enum names collected for kept paths plus the three fixed enum types; it may hold
        /// duplicates until GenerateResources applies Distinct.
        /// </summary>
        private List<string> _enumsFiltered;

        /// <summary>
        /// Static, so each constructor call replaces the pattern for all instances; every
        /// constructor builds it from the same list, so the value stays the same.
        /// </summary>
        private static Regex _excludeFromPath;
        private readonly List<ResultCluster> _resultClusters;
        private readonly XPathFormatter _formatter;
        /// <summary>
        /// In .NET a '{' that does not start a quantifier is literal, so these match segments like
        /// /No={0} or /Pos={3}, a single digit between braces as written by
        /// CreateXPathWithPossibleNumbering. Removing them turns placeholder paths into plain
        /// property paths for cluster comparison.
        /// </summary>
        private readonly List<string> _identifiersRegex = new List<string> { "/No={[0-9]}+", "/Pos={[0-9]}+" };

        public TranslationResourcesGenerator(List<ResultCluster> resultClusters)
        {
            _formatter = new XPathFormatter();
            _resultClusters = resultClusters;
            // The exclusion pattern is ready before any path is filtered, since FilterResources
            // and AddResourceForSiMonRelevance both use it.
            _excludeFromPath = _formatter.ComposeRegexFromList(_identifiersRegex);
        }

        /// <summary>
        /// Order matters: the reflection walk must run before filtering, because FilterResources
        /// reads _enums through AddEnumValuesOfFilteredProperty, and all filtering must finish
        /// before the enum list is deduplicated and written.
        /// </summary>
        public void GenerateResources()
        {
            // Fresh collections per call, so names from a previous run are not carried over.
            _enums = new Dictionary<string, List<string>>();
            _enumsFiltered = new List<string>();

            // The instance is created only to obtain its runtime type; the walk reads type
            // metadata and never property values.
            var intersection = new IntersectionVersion();

            var root = intersection.GetType();
            var rootProperties = root.GetProperties();
            // The root segment is the type's simple name, so paths start with
            // /IntersectionVersion, matching the hand-written keys below.
            var rootPath = "/" + root.Name;

            var xPathsOfProperties = FindXPathOfDifference(rootProperties, rootPath);
            var xPaths = new List<string>();

            // A path kept by several clusters is added several times here; the Distinct below
            // collapses them.
            foreach (var cluster in _resultClusters)
            {
                var xPathsOfInterest = FilterResources(cluster, xPathsOfProperties);

                xPaths.AddRange(xPathsOfInterest);
            }

            // These three enum types are written whether or not any cluster kept a property of
            // that type.
            var colorEnums = typeof(ColorCode).GetEnumNames();
            _enumsFiltered.AddRange(colorEnums);

            var controllerFamilyEnums = typeof(IntersectionControllerFamily).GetEnumNames();
            _enumsFiltered.AddRange(controllerFamilyEnums);

            var controllerTypeEnums = typeof(IntersectionControllerType).GetEnumNames();
            _enumsFiltered.AddRange(controllerTypeEnums);

            // Both lists are deduplicated and sorted with the default string comparer, so the
            // resource order does not depend on discovery order or cluster order.
            var enums = _enumsFiltered.Distinct().ToList();
            enums.Sort();
            var differences = xPaths.Distinct().ToList();
            differences.Sort();

            WriteModelPathToResource(differences);
            WriteEnumsToResource(enums);
        }

        /// <summary>
        /// The relative file path resolves against the process's current directory, so the
        /// generator has to run from a directory where it points into the project's Properties
        /// folder.
        /// </summary>
        private static void WriteModelPathToResource(List<string> differences)
        {
            // resource für die Pfade erstellen
            const string resourcePath = @"..\..\..\Tools\sXSigMonComparer\SigMonPropertyComparer\Properties\ModelPathResources.resx";
            var sigMonPathWriter = new ResXResourceWriter(resourcePath);

            // Keys are the paths with '{', '}', '=' and '/' turned into '_', e.g.
            // /IntersectionVersion/SignalGroupList/No={0} becomes
            // _IntersectionVersion_SignalGroupList_No__0_; the value is the path itself,
            // placeholders included.
            foreach (var difference in differences)
            {
                //Currently the .Net Resourcegenerator does not accept '{', '}', '=' as valid key values.
                string resourceKey = difference.Replace('{', '_');
                resourceKey = resourceKey.Replace('}', '_');
                resourceKey = resourceKey.Replace('=', '_');
                resourceKey = resourceKey.Replace(xPathDelimiter, "_");

                sigMonPathWriter.AddResource(resourceKey, difference);
            }

            //custom keys to be able to work with the literal indices.

            //ItMatricList
            sigMonPathWriter.AddResource(@"_IntersectionVersion_ItMatrixList_No__0_", @"/IntersectionVersion/ItMatrixList/No={0}");
            // Hand-written keys follow the format BuildResourceKeyFromXPath produces: in a
            // concrete path such as
            // /IntersectionVersion/ItMatrixList/No=3/Entries/BasicSignalGroup.RefNo=5,DependentSignalGroup.RefNo=7/Value
            // the n-th '=number' becomes '_n_' and every '=', '/', '.' and ',' becomes '_', giving
            // exactly this key. The values keep {n} placeholders for string.Format.
            sigMonPathWriter.AddResource(@"_IntersectionVersion_ItMatrixList_No__0__Entries_BasicSignalGroup_RefNo__1__DependentSignalGroup_RefNo__2__Value", @"/IntersectionVersion/ItMatrixList/No={0}/Entries/BasicSignalGroup.RefNo={1},DependentSignalGroup.RefNo={2}/Value");
            sigMonPathWriter.AddResource(@"_IntersectionVersion_ItMatrixList_No__0__Entries_BasicSignalGroup_RefNo__1__DependentSignalGroup_RefNo__2_", @"/IntersectionVersion/ItMatrixList/No={0}/Entries/BasicSignalGroup.RefNo={1},DependentSignalGroup.RefNo={2}");

            // Overlaps
            sigMonPathWriter.AddResource(@"_IntersectionVersion_Overlaplist_Overlap_EnteringSg_RefNo__0__ClearingSg_RefNo__1__Duration", @"/IntersectionVersion/Overlaplist/Overlap/EnteringSg.RefNo={0},ClearingSg.RefNo={1}/Duration");
            sigMonPathWriter.AddResource(@"_IntersectionVersion_Overlaplist_Overlap_EnteringSg_RefNo__0__ClearingSg_RefNo__1_", @"/IntersectionVersion/Overlaplist/Overlap/EnteringSg.RefNo={0},ClearingSg.RefNo={1}");

            //Dependency
            sigMonPathWriter.AddResource(@"_IntersectionVersion_Dependency_No__0__DepSgElement_No__1__DepSgColorSignal_Sensor", @"/IntersectionVersion/Dependency/No={0}/DepSgElement/No={1}/DepSgColorSignal/Sensor");

            // specific resources for sigmon comparer plugin texts
            sigMonPathWriter.AddResource(@"_IntersectionVersion_PermissiveSignalgroup_No__0_", @"/IntersectionVersion/PermissiveSignalgroup/No={0}");
            sigMonPathWriter.AddResource(@"_IntersectionVersion_PT4PointSignal_No__0_", @"/IntersectionVersion/PT4PointSignal/No={0}");

            // missing lamp and lamp alarm have same path. To distinguish them one was written manually.
            sigMonPathWriter.AddResource(
                @"_IntersectionVersion_SignalGroupList_No__0__ColorDefinition_ColorGreen_LampMonitoring_LampAlarm",
                @"/IntersectionVersion/SignalGroupList/No={0}/ColorDefinition/ColorGreen/LampMonitoring/LampAlarm");
            sigMonPathWriter.AddResource(
                @"_IntersectionVersion_SignalGroupList_No__0__ColorDefinition_ColorGreen_LampMonitoring_MissingLamp",
                @"/IntersectionVersion/SignalGroupList/No={0}/ColorDefinition/ColorGreen/LampMonitoring/MissingLamp");
            sigMonPathWriter.AddResource(
                @"_IntersectionVersion_SignalGroupList_No__0__ColorDefinition_ColorAmber_LampMonitoring_LampAlarm",
                @"/IntersectionVersion/SignalGroupList/No={0}/ColorDefinition/ColorAmber/LampMonitoring/LampAlarm");
            sigMonPathWriter.AddResource(
                @"_IntersectionVersion_SignalGroupList_No__0__ColorDefinition_ColorAmber_LampMonitoring_MissingLamp",
                @"/IntersectionVersion/SignalGroupList/No={0}/ColorDefinition/ColorAmber/LampMonitoring/MissingLamp");
            sigMonPathWriter.AddResource(
                @"_IntersectionVersion_SignalGroupList_No__0__ColorDefinition_ColorRed_LampMonitoring_LampAlarm",
                @"/IntersectionVersion/SignalGroupList/No={0}/ColorDefinition/ColorRed/LampMonitoring/LampAlarm");
            sigMonPathWriter.AddResource(
                @"_IntersectionVersion_SignalGroupList_No__0__ColorDefinition_ColorRed_LampMonitoring_MissingLamp",
                @"/IntersectionVersion/SignalGroupList/No={0}/ColorDefinition/ColorRed/LampMonitoring/MissingLamp");

            //missing in sigmon, but relevant
            sigMonPathWriter.AddResource(@"_IntersectionVersion_SignalGroupList_No__0__SpecialFlashing", @"/IntersectionVersion/SignalGroupList/No={0}/SpecialFlashing");
            sigMonPathWriter.AddResource(@"_IntersectionVersion_SignalGroupList_No__0__SpecialFlashing_ChannelOff", @"/IntersectionVersion/SignalGroupList/No={0}/SpecialFlashing_ChannelOff");
            sigMonPathWriter.AddResource(@"_IntersectionVersion_SiMonGenData_AMB_GRE_Lampfailure", @"/IntersectionVersion/SiMonGenData/AMB_GRE_Lampfailure");
            sigMonPathWriter.AddResource(@"_IntersectionVersion_ModelVersion", @"/IntersectionVersion/ModelVersion");

            //non literal indices
            sigMonPathWriter.AddResource(
                @"_IntersectionVersion_SignalGroupList_No__0__ColorDefinition_ColorGreen_TotalCurrent",
                @"/IntersectionVersion/SignalGroupList/No={0}/ColorDefinition/ColorGreen/TotalCurrent");
            sigMonPathWriter.AddResource(
                @"_IntersectionVersion_SignalGroupList_No__0__ColorDefinition_ColorAmber_TotalCurrent",
                @"/IntersectionVersion/SignalGroupList/No={0}/ColorDefinition/ColorAmber/TotalCurrent");
            sigMonPathWriter.AddResource(
                @"_IntersectionVersion_SignalGroupList_No__0__ColorDefinition_ColorGreen_TotalCurrent_TotalChannel_No__1_",
                @"/IntersectionVersion/SignalGroupList/No={0}/ColorDefinition/ColorGreen/TotalCurrent/TotalChannel/No={1}");
            sigMonPathWriter.AddResource(
                @"_IntersectionVersion_SignalGroupList_No__0__ColorDefinition_ColorAmber_TotalCurrent_TotalChannel_No__1_",
                @"/IntersectionVersion/SignalGroupList/No={0}/ColorDefinition/ColorAmber/TotalCurrent/TotalChannel/No={1}");
            sigMonPathWriter.AddResource(
                @"_IntersectionVersion_SignalGroupList_No__0__ColorDefinition_ColorRed_LampMonitoring_Primary_No__1_",
                @"/IntersectionVersion/SignalGroupList/No={0}/ColorDefinition/ColorRed/LampMonitoring/Primary/No={1}");
            sigMonPathWriter.AddResource(
                @"_IntersectionVersion_SignalGroupList_No__0__ColorDefinition_ColorAmber_LampMonitoring_Primary_No__1_",
                @"/IntersectionVersion/SignalGroupList/No={0}/ColorDefinition/ColorAmber/LampMonitoring/Primary/No={1}");
            sigMonPathWriter.AddResource(
                @"_IntersectionVersion_SignalGroupList_No__0__ColorDefinition_ColorGreen_LampMonitoring_Primary_No__1_",
                @"/IntersectionVersion/SignalGroupList/No={0}/ColorDefinition/ColorGreen/LampMonitoring/Primary/No={1}");

            sigMonPathWriter.AddResource(@"_IntersectionVersion_PartialIntersectionList_No__0_", @"/IntersectionVersion/PartialIntersectionList/No={0}");
            sigMonPathWriter.AddResource(@"_IntersectionVersion_PTTramwaySignal_No__0_", @"/IntersectionVersion/PTTramwaySignal/No={0}");

            sigMonPathWriter.AddResource(@"_IntersectionVersion_DetectorSiMonList_No__0_", @"/IntersectionVersion/DetectorSiMonList/No={0}");
            sigMonPathWriter.AddResource(@"_IntersectionVersion_ExtConflict_No__0_", @"/IntersectionVersion/ExtConflict/No={0}");

            sigMonPathWriter.AddResource(@"_IntersectionVersion_PTTramwaySignal_No__0__SgRef_RefNo", @"/IntersectionVersion/PTTramwaySignal/No={0}/SgRef/RefNo");
            sigMonPathWriter.AddResource(@"_IntersectionVersion_PermissiveSignalgroup_No__0__MainSgRef_RefNo", @"/IntersectionVersion/PermissiveSignalgroup/No={0}/MainSgRef/RefNo");
            sigMonPathWriter.AddResource(@"_IntersectionVersion_PermissiveSignalgroup_No__0__PermissiveSgRef_RefNo", @"/IntersectionVersion/PermissiveSignalgroup/No={0}/PermissiveSgRef/RefNo");
            sigMonPathWriter.AddResource(@"_IntersectionVersion_PT4PointSignal_No__0__LeftSgRef_RefNo", @"/IntersectionVersion/PT4PointSignal/No={0}/LeftSgRef/RefNo");
            sigMonPathWriter.AddResource(@"_IntersectionVersion_PT4PointSignal_No__0__MiddleSgRef_RefNo", @"/IntersectionVersion/PT4PointSignal/No={0}/MiddleSgRef/RefNo");
            sigMonPathWriter.AddResource(@"_IntersectionVersion_PT4PointSignal_No__0__RightSgRef_RefNo", @"/IntersectionVersion/PT4PointSignal/No={0}/RightSgRef/RefNo");

            // Generate writes all added entries as resx XML, and Close then releases the file.
            sigMonPathWriter.Generate();
            sigMonPathWriter.Close();
        }

        /// <summary>
        /// Each enum member name is both key and value; the list arrives already deduplicated and
        /// sorted from GenerateResources.
        /// </summary>
        private void WriteEnumsToResource(List<string> resourceEnums)
        {
            // resource für die Enums erstellen
            const string enumResourcePath = @"..\..\..\Tools\sXSigMonComparer\SigMonPropertyComparer\Properties\EnumResources.resx";
            var sigMonEnumWriter = new ResXResourceWriter(enumResourcePath);

            foreach (var enumName in resourceEnums)
            {
                sigMonEnumWriter.AddResource(enumName, enumName);
            }

            // These four names are written in addition to the reflected ones, independent of any
            // cluster.
            sigMonEnumWriter.AddResource("GREEN_STATE_1", "GREEN_STATE_1");
            sigMonEnumWriter.AddResource("LAMPALARM_2", "LAMPALARM_2");
            sigMonEnumWriter.AddResource("RED_STATE_0", "RED_STATE_0");
            sigMonEnumWriter.AddResource("SEC_ALARM_1", "SEC_ALARM_1");

            sigMonEnumWriter.Generate();
            sigMonEnumWriter.Close();
        }

        /// <summary>
        /// Recursive walk returning path to property for the given properties and everything below
        /// them. Branch order matters: a list type is also a class, so the list test comes first.
        /// Dictionary.Add throws ArgumentException on a repeated path, so two routes that produce
        /// the same path stop the walk.
        /// </summary>
        private Dictionary<string, PropertyInfo> FindXPathOfDifference(PropertyInfo[] propertyInfos, string xPath)
        {
            var xPaths = new Dictionary<string, PropertyInfo>();

            foreach (var propertyInfo in propertyInfos)
            {
                // string implements IEnumerable over its characters, so it is excluded here and in
                // the class test to remain a leaf.
                if (typeof(IEnumerable).IsAssignableFrom(propertyInfo.PropertyType) && typeof(string) != propertyInfo.PropertyType) // list but not string
                {
                    AddXPathOfList(xPath, propertyInfo, xPaths);
                    continue;
                }

                // Non-list reference types are containers: their own path is added, then their
                // properties are walked beneath it with no numbering segment.
                if (propertyInfo.PropertyType.IsClass && typeof(string) != propertyInfo.PropertyType) // is container but not string
                {
                    var pathOfProperty = AddXPathOfProperty(xPath, propertyInfo, xPaths);

                    var propertiesOfProperty = propertyInfo.PropertyType.GetProperties();
                    AddFoundChildXPaths(propertiesOfProperty, pathOfProperty, xPaths);
                    continue;
                }

                // Enums are value types and so skip the class branch; their member names are
                // stored under the same path for later filtering.
                if (propertyInfo.PropertyType.IsEnum)
                {
                    var pathOfProperty = AddXPathOfProperty(xPath, propertyInfo, xPaths);

                    AddFoundEnums(propertyInfo, pathOfProperty);
                    continue;
                }

                // Anything else, such as numbers, booleans or structs, becomes a leaf path without
                // descending into it.
                AddXPathOfProperty(xPath, propertyInfo, xPaths);
            }

            return xPaths;
        }

        /// <summary>
        /// A list contributes one numbered path, e.g. /IntersectionVersion/SignalGroupList/No={0},
        /// and its element's properties hang below that path rather than below the bare list name.
        /// </summary>
        private void AddXPathOfList(string xPath, PropertyInfo propertyInfo, Dictionary<string, PropertyInfo> xPaths)
        {
            // The first public property of the list type serves as the element descriptor; its
            // type decides between a No and a Pos segment.
            var listPath = CreateXPathWithPossibleNumbering(xPath + xPathDelimiter + propertyInfo.Name, propertyInfo.PropertyType.GetProperties()[0]);
            xPaths.Add(listPath, propertyInfo);

            // No and CanBeReferenced are left out of the element's children, so the numbered path
            // gets no /No child of its own.
            var propertiesOfList = propertyInfo.PropertyType.GetProperties()[0].PropertyType.GetProperties().Where(p => !p.Name.Equals(LIST_ELEM_IDENTIFIER) && !p.Name.Equals("CanBeReferenced")).ToArray();

            AddFoundChildXPaths(propertiesOfList, listPath, xPaths);
        }

        /// <summary>
        /// Adds parent plus '/' plus property name and returns the new path so callers can nest
        /// children under it.
        /// </summary>
        private static string AddXPathOfProperty(string xPath, PropertyInfo propertyInfo, Dictionary<string, PropertyInfo> xPaths)
        {
            string path = xPath + xPathDelimiter + propertyInfo.Name;
            xPaths.Add(path, propertyInfo);
            return path;
        }

        /// <summary>
        /// Public static fields of an enum type are its members, so this yields the member names.
        /// If the path already has names, only new ones are appended, keeping each name once per
        /// path.
        /// </summary>
        private void AddFoundEnums(PropertyInfo propertyInfo, string path)
        {
            // compare with the enums which were found before
            var enumNames = propertyInfo.PropertyType.GetFields(BindingFlags.Public | BindingFlags.Static).Select(fInfo => fInfo.Name).ToList();

            if (_enums.TryGetValue(path, out List<string> knownEnumNames))
            {
                foreach (var enumName in enumNames)
                {
                    if (!knownEnumNames.Contains(enumName))
                        knownEnumNames.Add(enumName);
                }
                _enums[path] = knownEnumNames;
            }
            else
            {
                _enums.Add(path, enumNames);
            }
        }

        /// <summary>
        /// Walks the child properties under path and merges the result into the caller's map; a key
        /// already present makes Add throw.
        /// </summary>
        private void AddFoundChildXPaths(PropertyInfo[] listPropertyInfos, string path,
            Dictionary<string, PropertyInfo> xPaths)
        {
            var foundXPaths = FindXPathOfDifference(listPropertyInfos, path);
            foreach (var foundEntry in foundXPaths)
            {
                xPaths.Add(foundEntry.Key, foundEntry.Value);
            }
        }

        /// <summary>
        /// Returns the placeholder paths one cluster keeps. A path is compared with its
        /// placeholders stripped, added once for each cluster property that does not ignore it,
        /// then dropped entirely if it contains any excluded text. Enum names are gathered when a
        /// path is added, before exclusions apply, so an excluded path's enum names still reach
        /// _enumsFiltered.
        /// </summary>
        private List<string> FilterResources(ResultCluster cluster, Dictionary<string, PropertyInfo> xPathsOfProperty)
        {
            var xPathsToRemove = new List<string>();
            var filteredXPaths = new List<string>();

            foreach (var kvp in xPathsOfProperty)
            {
                string path = kvp.Key;
                // E.g. /IntersectionVersion/SignalGroupList/No={0}/ColorDefinition becomes
                // /IntersectionVersion/SignalGroupList/ColorDefinition, the form
                // PropertyCanBeIgnored compares with cluster properties.
                string pathWithoutNumbers = _excludeFromPath.Replace(path, "");
                foreach (var propertyToClusterFor in cluster.PropertiesToClusterFor)
                {
                    if (PropertyCanBeIgnored(cluster, pathWithoutNumbers, propertyToClusterFor)) continue;

                    // With the relevance filter, passing the prefix or equality test alone is not
                    // enough; AddResourceForSiMonRelevance applies a further check.
                    if (cluster.FilterForSiMonRelevance)
                    {
                        AddResourceForSiMonRelevance(kvp.Value, filteredXPaths, path, propertyToClusterFor, pathWithoutNumbers);
                    }
                    else
                    {
                        filteredXPaths.Add(path);
                        AddEnumValuesOfFilteredProperty(path);
                    }
                }

                // Contains is a plain substring test on the placeholder path; a path matching
                // several exclusions is listed several times, which does no harm.
                xPathsToRemove.AddRange(cluster.ExcludedProperties.Where(excludedProperty => path.Contains(excludedProperty))
                    .Select(excludedProperty => path));
            }

            // Except is set-based, so besides removing excluded paths it also returns each
            // remaining path only once.
            filteredXPaths = filteredXPaths.Except(xPathsToRemove).ToList();
            return filteredXPaths;
        }

        /// <summary>
        /// A property marked with SiMonRelevanceTypeAttribute is kept whatever its path looks like.
        /// Otherwise the path, reduced by RemoveNumerationExceptLast to its last numbering segment
        /// without digits, must equal the cluster property followed by /No= or /Pos=.
        /// </summary>
        private void AddResourceForSiMonRelevance(PropertyInfo propertyInfo, List<string> xPaths, string path, string propertyToClusterFor, string pathWithoutNumbers)
        {
            //if property has custom siMonRelevantAttribute it should be included no matter if cluster for it or not
            if (Attribute.GetCustomAttribute(propertyInfo, typeof(SiMonRelevanceTypeAttribute)) != null)
            {
                xPaths.Add(path);
                AddEnumValuesOfFilteredProperty(path);
                return;
            }

            var pathWithoutExceptLast = _formatter.RemoveNumerationExceptLast(path, _excludeFromPath);
            if ((propertyToClusterFor + xPathDelimiter + listElemNoXPath).Equals(pathWithoutExceptLast) ||
                (propertyToClusterFor + xPathDelimiter + listElemPosXPath).Equals(pathWithoutExceptLast))
            {
                xPaths.Add(path);
                AddEnumValuesOfFilteredProperty(path);
            }
        }

        /// <summary>
        /// Paths that are not enum-typed have no entry in _enums and add nothing.
        /// </summary>
        private void AddEnumValuesOfFilteredProperty(string path)
        {
            // resource for containing enums should be added
            List<string> enumNames;
            if (_enums.TryGetValue(path, out enumNames))
            {
                _enumsFiltered.AddRange(enumNames);
            }
        }

        /// <summary>
        /// The count of '{' already in the path is the number of enclosing list levels, so each
        /// level takes the next index: /IntersectionVersion/SignalGroupList gets /No={0}, and a
        /// list nested below its element gets {1}.
        /// </summary>
        private static string CreateXPathWithPossibleNumbering(string xPath, PropertyInfo currentElem)
        {
            int numberOfDigits = xPath.Count(f => f.Equals('{'));
            var currentXPath = xPath;
            // Elements with a No property are addressed by that number, all others by their
            // position.
            if (currentElem.PropertyType.GetProperty(LIST_ELEM_IDENTIFIER) != null)
                currentXPath += "/" + LIST_ELEM_IDENTIFIER + "={" + numberOfDigits + "}";
            else
                currentXPath += "/" + "Pos" + "={" + numberOfDigits + "}";
            return currentXPath;
        }

        /// <summary>
        /// With CompareChildren the stripped path need only start with the cluster property, so
        /// descendants count; without it only an exact match counts. E.g. cluster
        /// /IntersectionVersion/SignalGroupList keeps
        /// /IntersectionVersion/SignalGroupList/ColorDefinition only when CompareChildren is set.
        /// </summary>
        private bool PropertyCanBeIgnored(ResultCluster cluster, string pathWithoutNumbers, string propertyToClusterFor)
        {
            // path startswith for child property (e.g. /IntersectionVersion/ + Allernten/TM should be ingored if cluster is set to /IntersectionVersion/AllernetenList without checking for children)
            return cluster.CompareChildren && !pathWithoutNumbers.StartsWith(propertyToClusterFor) ||
                !cluster.CompareChildren && !pathWithoutNumbers.Equals(propertyToClusterFor);
        }
    }
}
