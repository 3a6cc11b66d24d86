/*
 * Compares two IntersectionVersion objects and turns their differences into a
 * SigMonComparisonResult made of basic-info entries and an ordered list of report clusters.
 * Compare first runs the version updater on both objects and records the basic info. It then
 * gathers property differences by reflection, and compares the IT matrices and overlap lists on
 * their own. PrepareReport adjusts those differences with updaters and processors, adds custom
 * differences keyed by cluster type, and sorts everything into ReportResults. The comparison state
 * lives in instance fields that every helper reads, so each helper relies on Compare having set
 * them first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using com.telririo.datamodel.ger.controller;
using SigMonPropertyComparer.CustomDifferencesLoader;
using SigMonPropertyComparer.DifferenceUpdaters;
using SigMonPropertyComparer.DifferenceUpdaters.AdditionalColorLists;
using SigMonPropertyComparer.DifferenceUpdaters.AdditionalColorLists.Differences;
using SigMonPropertyComparer.DifferenceUpdaters.AdditionalColorLists.XPathGenerator;
using SigMonPropertyComparer.DifferenceUpdaters.BaseUpdaters;
using SigMonPropertyComparer.DifferenceUpdaters.PrimaryLampMonitoring;
using SigMonPropertyComparer.DifferenceUpdaters.SpecialMonitoredSignalIndication;
using SigMonPropertyComparer.Properties;
using SigMonPropertyComparer.SiMonSignalSequence;

namespace SigMonPropertyComparer
{
    /// <summary>
    /// Holds the state of one comparison at a time; each call to Compare resets the result and both
    /// versions before doing any work.
    /// </summary>
    public class IntersectionVersionComparer
    {
        /// <summary>
        /// Patterns for the numbered list segments of a difference path. ExcludeFromPath is built
        /// from them, and CreateReportResult deletes whatever it matches. That lets a path that
        /// points into a list element be checked against the number-free property paths that
        /// clusters declare.
        /// </summary>
        private static readonly List<string> IDENTIFIERS_REGEX = new List<string>
        {
            "/No=[0-9]+",
            "/Pos=[0-9]+"
        };

        /// <summary>
        /// Shared formatter, used both to build ExcludeFromPath and to reduce paths in
        /// AddDifferencesForSiMonRelevance.
        /// </summary>
        private static readonly XPathFormatter FORMATTER = new XPathFormatter();
        /// <summary>
        /// Static and built once from IDENTIFIERS_REGEX, so every instance strips the same
        /// segments.
        /// </summary>
        internal static Regex ExcludeFromPath { get; } = FORMATTER.ComposeRegexFromList(IDENTIFIERS_REGEX);

        private readonly PropertyComparer _propertyComparer = new PropertyComparer();

        private readonly IIntersectionVersionUpdater _intersectionVersionUpdater = new IntersectionVersionUpdater();

        /// <summary>
        /// Rebuilt by each Compare call; ComparePerCluster, CompareMatricesPerCluster and
        /// StoreBasicIntersectionInfo add their results to it.
        /// </summary>
        private SigMonComparisonResult _sigMonComparisonResult;

        /// <summary>
        /// First version, whose values are reported as the original side.
        /// </summary>
        private IntersectionVersion _intersectionVersion1;
        /// <summary>
        /// Second version, whose values are reported as the changed side.
        /// </summary>
        private IntersectionVersion _intersectionVersion2;

        /// <summary>
        /// Runs the whole pipeline and returns the result it built. Each step below reads the
        /// fields set here, so the assignments have to come first.
        /// </summary>
        public SigMonComparisonResult Compare(IntersectionVersion intersectionVersion1, IntersectionVersion intersectionVersion2)
        {
            _sigMonComparisonResult = new SigMonComparisonResult();
            _intersectionVersion1 = intersectionVersion1;
            _intersectionVersion2 = intersectionVersion2;

            // Both versions go through the updater before anything is compared or read. All later
            // differences and basic-info entries therefore see the updated objects.
            UpdateIntersectionVersion(_intersectionVersion1);
            UpdateIntersectionVersion(_intersectionVersion2);
            // Only records which properties to show, with both whole versions attached; it does
            // not check whether they differ.
            StoreBasicIntersectionInfo();
            // Reflects over the public properties of the first version's runtime type, starting
            // from the root path "/IntersectionVersion" that all cluster paths build on.
            var allDifferences = _propertyComparer.CompareSigMonProperties(_intersectionVersion1.GetType().GetProperties(), _intersectionVersion1, _intersectionVersion2, "/IntersectionVersion");
            // The IT matrices and overlap lists are compared with MatrixComparer on their own.
            // Their differences go only into the matrix clusters that CompareMatricesPerCluster
            // builds.
            var matrixDifferences = CompareItMatrices();
            var overlapDifferences = CompareOverlap();

            // Sorts the three difference lists into clusters and fills _sigMonComparisonResult,
            // which is then returned.
            PrepareReport(allDifferences, matrixDifferences, overlapDifferences);
            return _sigMonComparisonResult;
        }

        /// <summary>
        /// Keeps only matrices with NoBS equal to 1 on both sides, so matrices with any other NoBS
        /// never show up in the conflict or IT matrix clusters.
        /// </summary>
        private List<SigMonPropertyDifference> CompareItMatrices()
        {
            var comparer = new MatrixComparer();
            var itMatrices1 = _intersectionVersion1.ItMatrixList.Where(it => it.NoBS == 1).ToList();
            var itMatrices2 = _intersectionVersion2.ItMatrixList.Where(it => it.NoBS == 1).ToList();
            return comparer.Compare(itMatrices1, itMatrices2, "/IntersectionVersion/ItMatrixList");
        }

        /// <summary>
        /// Compares the whole overlap lists with no filtering, under their own root path.
        /// </summary>
        private List<SigMonPropertyDifference> CompareOverlap()
        {
            var comparer = new MatrixComparer();
            return comparer.Compare(_intersectionVersion1.Overlaplist, _intersectionVersion2.Overlaplist, "/IntersectionVersion/Overlaplist");
        }

        /// <summary>
        /// The steps here depend on their order. The general differences are adjusted first, and
        /// the reassigned list is what the ext-conflicts loader gets. Custom differences are
        /// grouped by ClusterType, so several loaders can add to the same cluster.
        /// ComparePerCluster must fill ReportResults before CompareMatricesPerCluster inserts into
        /// it at fixed positions.
        /// </summary>
        private void PrepareReport(List<SigMonPropertyDifference> allDifferences, List<SigMonPropertyDifference> matrixDifferences, List<SigMonPropertyDifference> overlapDifferences)
        {
            var differenceAdjuster = new ReportDataAdjuster(CreateUpdaters(), CreateProcessors());
            allDifferences = differenceAdjuster.AdjustDifferences(allDifferences);
            // The lookup is built once and shared by every CreateReportResult call. A cluster type
            // that no loader produced yields an empty sequence, not an error.
            var differencesWithClusterType =
                CreateCustomDifferencesWithClusterTypeLoaders(allDifferences)
                    .Select(item => item.Load())
                    .ToLookup(key => key.ClusterType);

            ComparePerCluster(allDifferences, differencesWithClusterType);

            CompareMatricesPerCluster(allDifferences, matrixDifferences, overlapDifferences, differencesWithClusterType);
        }

        /// <summary>
        /// Processors are handed to ReportDataAdjuster in this order. Only the signal-indication
        /// processor needs both versions.
        /// </summary>
        private IEnumerable<IDifferenceProcessor> CreateProcessors()
        {
            return new List<IDifferenceProcessor>
            {
                new PrimaryLampMonitoringProcessor(),
                new SpecialMonitoredSignalIndicationProcessor(_intersectionVersion1, _intersectionVersion2),
                new AdditionalColorListsRemover()
            };
        }

        /// <summary>
        /// Three sources of extra differences that do not come from the reflection pass. Only the
        /// ext-conflicts loader works from the already-adjusted general differences.
        /// </summary>
        private IEnumerable<IDifferencesWithClusterTypeLoader> CreateCustomDifferencesWithClusterTypeLoaders(List<SigMonPropertyDifference> allDifferences)
        {
            return new List<IDifferencesWithClusterTypeLoader>
            {
                CreateSiMonRelevantSequenceCustomDifferencesLoader(),
                CreateAdditionalColorListCustomDifferencesLoader(),
                CreateExtConflictsCustomDifferenceLoader(allDifferences)
            };
        }

        /// <summary>
        /// Builds the nine general clusters from the adjusted differences and hands them to
        /// OrderResults, which sets their position in ReportResults. A difference can match more
        /// than one cluster; only the signal group rest cluster is cleared of entries that other
        /// clusters already show.
        /// </summary>
        private void ComparePerCluster(List<SigMonPropertyDifference> allDifferences, ILookup<ClusterType, DifferencesWithClusterType> customDifferences)
        {
            var modelversionCluster = CreateReportResult(allDifferences, ResultClusterTypes.SxBaseDataCluster, customDifferences);
            modelversionCluster.Headline = Resources.Sx_BaseData_Headline;

            var signalGroupAndHeadCountResult = CreateReportResult(allDifferences, ResultClusterTypes.SignalGroupAndHeadCountCluster, customDifferences);
            // When ListChangesAreEqual is set, this cluster is reported with an empty list of
            // differences but still keeps its headline and its slot.
            if (signalGroupAndHeadCountResult.ListChangesAreEqual)
            {
                signalGroupAndHeadCountResult.Differences = new List<SigMonDifferenceBase>();
            }
            signalGroupAndHeadCountResult.Headline = Resources.SignalGroup_Head_Count_Headline;

            var signalGroupDetailResult = CreateReportResult(allDifferences, ResultClusterTypes.SignalGroupDetailCluster, customDifferences);
            signalGroupDetailResult.Headline = Resources.Signalgroup_Detail_Headline;

            var signalGroupGeneralResult = CreateReportResult(allDifferences, ResultClusterTypes.SignalGroupGeneralCluster, customDifferences);
            signalGroupGeneralResult.Headline = Resources.Signalgroup_General_Headline;

            var primaryRedLampMonitoringResult = CreateReportResult(allDifferences, ResultClusterTypes.PrimaryLampMonitoringCluster, customDifferences);
            primaryRedLampMonitoringResult.Headline = Resources.Primary_Lamp_Monitoring_Headline;

            var secondaryRedLampMonitoringResult = CreateReportResult(allDifferences, ResultClusterTypes.SecondaryLampMonitoringCluster, customDifferences);
            secondaryRedLampMonitoringResult.Headline = Resources.Secondary_Lamp_Monitoring_Headline;

            var siMonGenDataResult = CreateReportResult(allDifferences, ResultClusterTypes.SiMonGenDataCluster, customDifferences);
            // The IT-matrix part of the general controller data has no report slot of its own. Its
            // differences are added to the SiMonGenData cluster, which does not de-duplicate them.
            siMonGenDataResult.Differences.AddRange(CreateReportResult(allDifferences, ResultClusterTypes.SiMonGenDataItMatrixCluster, customDifferences).Differences);
            siMonGenDataResult.Headline = Resources.SiMonGenData_Headline;

            var colorSequenceResult = CreateReportResult(allDifferences, ResultClusterTypes.ColorSequenceCluster, customDifferences);
            var signalGroupRestResult = CreateReportResult(allDifferences, ResultClusterTypes.SignalGroupRestCluster, customDifferences);

            // Color sequence differences are folded into the rest cluster, skipping any it already
            // holds by equality.
            foreach (var diff in colorSequenceResult.Differences.Where(diff => !signalGroupRestResult.Differences.Contains(diff)))
            {
                signalGroupRestResult.Differences.Add(diff);
            }
            // The four Except calls remove everything already reported under detail, head count,
            // primary and secondary lamp monitoring. Except also returns distinct elements, so
            // duplicates within the rest list collapse as well.
            signalGroupRestResult.Differences = signalGroupRestResult.Differences.Except(signalGroupDetailResult.Differences).ToList();
            signalGroupRestResult.Differences = signalGroupRestResult.Differences.Except(signalGroupAndHeadCountResult.Differences).ToList();
            signalGroupRestResult.Differences = signalGroupRestResult.Differences.Except(primaryRedLampMonitoringResult.Differences).ToList();
            signalGroupRestResult.Differences = signalGroupRestResult.Differences.Except(secondaryRedLampMonitoringResult.Differences).ToList();
            signalGroupRestResult.Headline = Resources.Signalgroup_Rest_Headline;

            var extendedMonitoringResult = CreateReportResult(allDifferences, ResultClusterTypes.ExtendedMonitoring, customDifferences);
            extendedMonitoringResult.Headline = Resources.ExtendedMonitoring_Headline;
            // The order of the arguments is not the report order; OrderResults adds them in the
            // order of its own body.
            OrderResults(
                modelversionCluster,
                signalGroupAndHeadCountResult,
                signalGroupDetailResult,
                primaryRedLampMonitoringResult,
                siMonGenDataResult,
                signalGroupGeneralResult,
                signalGroupRestResult,
                secondaryRedLampMonitoringResult,
                extendedMonitoringResult);
        }

        /// <summary>
        /// Sets the first nine slots of ReportResults: base data 0, head count 1, detail 2, primary
        /// 3, secondary 4, SiMonGenData 5, general 6, rest 7, extended monitoring 8.
        /// CompareMatricesPerCluster inserts at positions 3 and 7 and counts on this layout.
        /// </summary>
        private void OrderResults(ReportResult modelVersionCluster,
            ReportResult signalGroupAndHeadCountResult,
            ReportResult signalGroupDetailResult,
            ReportResult primaryRedLampMonitoringResult,
            ReportResult siMonGenDataResult,
            ReportResult signalGroupGeneralResult,
            ReportResult signalGroupRestResult,
            ReportResult secondaryRedLampMonitoringResult,
            ReportResult extendedMonitoringResult)
        {
            _sigMonComparisonResult.ReportResults.Add(modelVersionCluster);
            _sigMonComparisonResult.ReportResults.Add(signalGroupAndHeadCountResult);
            _sigMonComparisonResult.ReportResults.Add(signalGroupDetailResult);
            _sigMonComparisonResult.ReportResults.Add(primaryRedLampMonitoringResult);
            _sigMonComparisonResult.ReportResults.Add(secondaryRedLampMonitoringResult);
            _sigMonComparisonResult.ReportResults.Add(siMonGenDataResult);
            _sigMonComparisonResult.ReportResults.Add(signalGroupGeneralResult);
            _sigMonComparisonResult.ReportResults.Add(signalGroupRestResult);
            _sigMonComparisonResult.ReportResults.Add(extendedMonitoringResult);
        }

        /// <summary>
        /// Adds the two matrix clusters in between the general ones. After Insert(3) the conflict
        /// matrix sits before primary lamp monitoring, and the list has 10 entries. Insert(7) then
        /// puts the IT/overlap cluster before the general signal group cluster, which moves
        /// general, rest and extended monitoring to 8, 9 and 10.
        /// </summary>
        private void CompareMatricesPerCluster(List<SigMonPropertyDifference> allDifferences, 
            List<SigMonPropertyDifference> matrixDifferences, 
            List<SigMonPropertyDifference> overlapDifferences, 
            ILookup<ClusterType, DifferencesWithClusterType> customDifferences)
        {
            // The conflict matrix cluster is built only from the NoBS 1 matrix differences, not
            // from the general ones.
            var conflictMatrixResult = CreateReportResult(matrixDifferences, ResultClusterTypes.ConflictMatrixCluster, customDifferences);
            conflictMatrixResult.Headline = Resources.ConflictMatrix_Headline;
            _sigMonComparisonResult.ReportResults.Insert(3, conflictMatrixResult);

            var overlapMatrixResult = CreateReportResult(overlapDifferences, ResultClusterTypes.OverlapCluster, customDifferences);
            // Dependency differences come from the general list. Later they are shown under the
            // IT/overlap headline, not as a cluster of their own.
            var dependencyResult = CreateReportResult(allDifferences, ResultClusterTypes.DependencyCluster, customDifferences);
            var itMatrixResult = CreateReportResult(matrixDifferences, ResultClusterTypes.ItMatrixCluster, customDifferences);

            AddChangedValues(itMatrixResult, overlapMatrixResult, dependencyResult);
            itMatrixResult.Headline = Resources.ItOverlapMatrix_Headline;
            _sigMonComparisonResult.ReportResults.Insert(7, itMatrixResult);
        }

        /// <summary>
        /// Merges three clusters into the IT matrix result. First it keeps only IT matrix
        /// differences where both Property1 and Property2 are set, meaning the entry exists in both
        /// versions. Then it appends all overlap and dependency differences without that filter.
        /// </summary>
        private void AddChangedValues(ReportResult itMatrixResult, ReportResult overlapMatrixResult, ReportResult dependencyResult)
        {
            var dependencyDifferencesWithChangedValue = itMatrixResult.Differences.Where(elem => elem.Property1 != null && elem.Property2 != null);
            itMatrixResult.Differences = dependencyDifferencesWithChangedValue.ToList();
            itMatrixResult.Differences.AddRange(overlapMatrixResult.Differences);
            itMatrixResult.Differences.AddRange(dependencyResult.Differences);
        }

        /// <summary>
        /// Picks the differences that belong to one cluster. Each difference path is stripped of
        /// its numbered segments and checked against every property path the cluster declares. It
        /// is then dropped if it matches an excluded property, and the cluster's custom differences
        /// are appended. A difference that matches several declared paths collapses to one entry at
        /// the Except step, because Except returns distinct elements.
        /// </summary>
        private ReportResult CreateReportResult(List<SigMonPropertyDifference> allDifferences, ResultCluster cluster, ILookup<ClusterType, DifferencesWithClusterType> customDifferencesLookup)
        {
            var excludedDifferences = new List<SigMonPropertyDifference>();
            var reportResult = new ReportResult(cluster.Type);
            foreach (var differenceWithPath in allDifferences)
            {
                // Matching is done on the number-free path, so the same property in every list
                // element hits the same declared cluster path.
                var xPathWithoutNumbers = ExcludeFromPath.Replace(differenceWithPath.XPath, "");
                foreach (var elem in cluster.PropertiesToClusterFor)
                {
                    if (PropertyCanBeIgnored(cluster, xPathWithoutNumbers, elem))
                    {
                        continue;
                    }

                    // In relevance mode a matching difference is not taken as is;
                    // AddDifferencesForSiMonRelevance decides whether it counts.
                    if (cluster.FilterForSiMonRelevance)
                    {
                        AddDifferencesForSiMonRelevance(differenceWithPath, reportResult, elem);
                    }
                    else
                    {
                        reportResult.Differences.Add(differenceWithPath);
                    }
                }

                // Exclusion is a substring check on the raw path, numbers included. A difference
                // escapes exclusion when its number-free path equals one of the cluster's declared
                // paths, ignoring case.
                foreach (var excludedProperty in cluster.ExcludedProperties)
                {
                    if (differenceWithPath.XPath.Contains(excludedProperty) && !cluster.PropertiesToClusterFor.Contains(xPathWithoutNumbers, System.StringComparer.OrdinalIgnoreCase))
                    {
                        excludedDifferences.Add(differenceWithPath);
                    }
                }
            }
            // Excluded entries are removed before the custom differences are added, so custom
            // differences are never filtered by the exclusion list.
            reportResult.Differences = reportResult.Differences.Except(excludedDifferences).ToList();
            // Every loader result for this cluster type is flattened in; a type that no loader
            // produced adds nothing.
            var customDifferences = customDifferencesLookup[cluster.Type].SelectMany(item => item.Differences);
            reportResult.Differences.AddRange(customDifferences);

            return reportResult;
        }

        /// <summary>
        /// Decides what relevance-filtered clusters keep. Any property marked with
        /// SiMonRelevanceTypeAttribute is always kept. Otherwise the difference is kept only when
        /// its path, as reduced by RemoveNumerationExceptLast, equals the cluster property followed
        /// by a bare "/No=" or "/Pos=" segment.
        /// </summary>
        private void AddDifferencesForSiMonRelevance(SigMonPropertyDifference sigMonPropertyDifference, ReportResult reportResult, string propertyToClusterFor)
        {
            if (Attribute.GetCustomAttribute(sigMonPropertyDifference.PropertyInfo, typeof(SiMonRelevanceTypeAttribute)) != null)
            {
                reportResult.Differences.Add(sigMonPropertyDifference);
                return;
            }
            // This uses the raw XPath, not the fully stripped one, so the last numbering stays
            // available to the two equality checks below.
            string pathWithoutOtherNumbers = FORMATTER.RemoveNumerationExceptLast(sigMonPropertyDifference.XPath, ExcludeFromPath);
            if ($"{propertyToClusterFor}/No=".Equals(pathWithoutOtherNumbers) || $"{propertyToClusterFor}/Pos=".Equals(pathWithoutOtherNumbers))
            {
                reportResult.Differences.Add(sigMonPropertyDifference);
            }
        }

        /// <summary>
        /// Adds seven basic-info entries in fixed order; the order of the Add calls is the order of
        /// BasicInfoResults. Six of them come from plain property names, and the controller type
        /// goes through its own mapping.
        /// </summary>
        private void StoreBasicIntersectionInfo()
        {
            var intersectionNameResult = CreateBasicInfoReportResult("Name");
            intersectionNameResult.Headline = Resources.IntersectionVersionComparer_StoreBasicIntersectionInfo_IntersectionName;
            _sigMonComparisonResult.BasicInfoResults.Add(intersectionNameResult);

            var guiNoResult = CreateBasicInfoReportResult("GuiNo");
            guiNoResult.Headline = Resources.IntersectionVersionComparer_StoreBasicIntersectionInfo_GuiNo;
            _sigMonComparisonResult.BasicInfoResults.Add(guiNoResult);

            var changeDateResult = CreateBasicInfoReportResult("EditingDateOfIntersection");
            changeDateResult.Headline = Resources.IntersectionVersionComparer_StoreBasicIntersectionInfo_ChangedDate;
            _sigMonComparisonResult.BasicInfoResults.Add(changeDateResult);

            var editorResult = CreateBasicInfoReportResult("EditorOfIntersection");
            editorResult.Headline = Resources.IntersectionVersionComparer_StoreBasicIntersectionInfo_Editor;
            _sigMonComparisonResult.BasicInfoResults.Add(editorResult);

            var controllerInfoReportResult = CreateControllerInfoReportResult();
            controllerInfoReportResult.Headline = Resources.IntersectionVersionComparer_StoreBasicIntersectionInfo_IntersectionControllerType;
            _sigMonComparisonResult.BasicInfoResults.Add(controllerInfoReportResult);

            var controllerNameResult = CreateBasicInfoReportResult("SiMonName");
            controllerNameResult.Headline = Resources.IntersectionVersionComparer_StoreBasicIntersectionInfo_SisiName;
            _sigMonComparisonResult.BasicInfoResults.Add(controllerNameResult);

            var sxDataModelVersionResult = CreateBasicInfoReportResult("ModelVersion");
            sxDataModelVersionResult.Headline = Resources.IntersectionVersionComparer_StoreBasicIntersectionInfo_sXDataModelVersion;
            _sigMonComparisonResult.BasicInfoResults.Add(sxDataModelVersionResult);
        }

        /// <summary>
        /// Property1 and Property2 hold the whole versions, not the property values; PropertyInfo
        /// says which value to read from them. If no public property has the given name,
        /// GetProperty returns null and the entry is still added.
        /// </summary>
        private ReportResult CreateBasicInfoReportResult(string propertyName)
        {
            var reportResult = new ReportResult(ClusterType.BasicInfo);
            var sigMonPropertyDifference = new SigMonPropertyDifference
            {
                PropertyInfo = _intersectionVersion1.GetType().GetProperty(propertyName),
                Property1 = _intersectionVersion1,
                Property2 = _intersectionVersion2,
                XPath = $"/IntersectionVersion/{propertyName}"
            };
            reportResult.Differences.Add(sigMonPropertyDifference);
            return reportResult;
        }

        /// <summary>
        /// Builds the controller-type entry from each side's SiMonGenData.ControllerType instead of
        /// reading a property. It fills the original or changed value only for a side that maps to
        /// a known controller description.
        /// </summary>
        private ReportResult CreateControllerInfoReportResult()
        {
            var reportResult = new ReportResult(ClusterType.BasicInfo);

            var controllerDescription1 = GetControllerDescription(_intersectionVersion1);
            var controllerDescription2 = GetControllerDescription(_intersectionVersion2);

            var controllerTypeDifference = new ControllerTypeDifference
            {
                PropertyInfo = _intersectionVersion1.GetType().GetProperty("IntersectionControllerType"),
                Property1 = _intersectionVersion1,
                Property2 = _intersectionVersion2,
                XPath = "/IntersectionVersion/IntersectionControllerType"
            };

            // An unknown or missing controller type leaves that side's values unset instead of
            // showing null or an empty string.
            if (!(controllerDescription1 is EmptyControllerDescription))
            {
                controllerTypeDifference.OriginalValue = controllerDescription1.Value;
                controllerTypeDifference.LocalizedOriginalValue = controllerDescription1.LocalizedValue;
            }

            if (!(controllerDescription2 is EmptyControllerDescription))
            {
                controllerTypeDifference.ChangedValue = controllerDescription2.Value;
                controllerTypeDifference.LocalizedChangedValue = controllerDescription2.LocalizedValue;
            }

            reportResult.Differences.Add(controllerTypeDifference);
            return reportResult;
        }

        /// <summary>
        /// A version without SiMonGenData has no controller type, so it maps to the empty
        /// description.
        /// </summary>
        private static IControllerDescription GetControllerDescription(IntersectionVersion intersectionVersion)
        {
            if (intersectionVersion.SiMonGenData == null)
            {
                return EmptyControllerDescription.Create();
            }
            return GetControllerDescription(intersectionVersion.SiMonGenData.ControllerType);
        }

        /// <summary>
        /// Maps four controller types to their enum value plus a localized text. Any other value
        /// falls to the default branch and is treated like missing data.
        /// </summary>
        private static IControllerDescription GetControllerDescription(IntersectionControllerTypeSiMon controllerTypeSiMon)
        {
            IControllerDescription controllerDescription;
            switch (controllerTypeSiMon)
            {
                case IntersectionControllerTypeSiMon.CT_Standard_Decentral_Plus_Led_16:
                    controllerDescription = new ControllerDescription(IntersectionControllerTypeSiMon.CT_Standard_Decentral_Plus_Led_16, Resources.CTStandardDecentralPlusLed);
                    break;
                case IntersectionControllerTypeSiMon.CT_Extended_Decentral_Plus_Led_144:
                    controllerDescription = new ControllerDescription(IntersectionControllerTypeSiMon.CT_Extended_Decentral_Plus_Led_144, Resources.CTExtendedDecentralPlusLed);
                    break;
                case IntersectionControllerTypeSiMon.CT_Standard_Decentral_Plus_10V_16400:
                    controllerDescription = new ControllerDescription(IntersectionControllerTypeSiMon.CT_Standard_Decentral_Plus_10V_16400, Resources.CTStandardDecentralPlus10V);
                    break;
                case IntersectionControllerTypeSiMon.CT_Extended_Decentral_Plus_10V_16528:
                    controllerDescription = new ControllerDescription(IntersectionControllerTypeSiMon.CT_Extended_Decentral_Plus_10V_16528, Resources.CTExtendedDecentralPlus10V);
                    break;
                default:
                    controllerDescription = EmptyControllerDescription.Create();
                    break;
            }

            return controllerDescription;
        }

        /// <summary>
        /// Lets the controller mapping return either a real description or an empty marker through
        /// one type.
        /// </summary>
        private interface IControllerDescription
        {
            object Value { get; }
            string LocalizedValue { get; }
        }

        /// <summary>
        /// Marker for no known controller type. CreateControllerInfoReportResult tests for this
        /// type, not for a null Value.
        /// </summary>
        private class EmptyControllerDescription : IControllerDescription
        {
            public object Value => null;

            public string LocalizedValue => string.Empty;

            /// <summary>
            /// The private constructor means instances come only from Create.
            /// </summary>
            private EmptyControllerDescription()
            {
            }

            public static EmptyControllerDescription Create()
            {
                return new EmptyControllerDescription();
            }
        }

        /// <summary>
        /// Pairs the raw enum value, stored as the report value, with its localized display text.
        /// </summary>
        private class ControllerDescription : IControllerDescription
        {
            public object Value { get; }
            public string LocalizedValue { get; }

            public ControllerDescription(object value, string localizedValue)
            {
                Value = value;
                LocalizedValue = localizedValue;
            }
        }

        /// <summary>
        /// A single difference factory is shared by the single-sequence comparer and the
        /// multi-sequence comparer, so both build differences the same way.
        /// </summary>
        private SiMonRelevantSequenceDifferencesWithClusterTypeLoader CreateSiMonRelevantSequenceCustomDifferencesLoader()
        {
            var factory = new SiMonRelevantSignalSequenceDifferenceFactory(new GuiPathBuilder(new XPathFormatter()));
            return new SiMonRelevantSequenceDifferencesWithClusterTypeLoader(
                _intersectionVersion1,
                _intersectionVersion2,
                new SiMonRelevantSequencesLoader(new SignalFolgeFactory(), new SignalFolgeElementFactory()),
                new SiMonRelevantSignalMultiSequencesComparer(
                    new SiMonRelevantSignalSequenceComparer(factory),
                    factory));
        }

        /// <summary>
        /// Builds the loader for additional color list differences; its comparer gets the color
        /// comparer and the XPath generators it works with.
        /// </summary>
        private AdditionalColorListsDifferencesWithClusterTypeLoader CreateAdditionalColorListCustomDifferencesLoader()
        {
            var differenceFactory = new AdditionalColorDifferenceFactory(new GuiPathBuilder(new XPathFormatter()));
            return new AdditionalColorListsDifferencesWithClusterTypeLoader(
                _intersectionVersion1,
                _intersectionVersion2,
                new AdditionalColorListsLoader(),
                new AdditionalColorListsComparer(
                    new AdditionalColorListColorComparer(differenceFactory),
                    new AdditionalColorListXPathGenerators()));
        }

        /// <summary>
        /// Gets the adjusted general differences from PrepareReport, so its output follows the
        /// updaters and processors.
        /// </summary>
        private static IDifferencesWithClusterTypeLoader CreateExtConflictsCustomDifferenceLoader(List<SigMonPropertyDifference> allDifferences)
        {
            return new ExtConflictsDifferenceWithClusterTypeLoader(allDifferences);
        }

        /// <summary>
        /// Builds a new list of updaters on each call and hands them to ReportDataAdjuster in this
        /// order.
        /// </summary>
        private static IEnumerable<DifferenceUpdater> CreateUpdaters()
        {
            var updaters = new List<DifferenceUpdater>
            {
                new ColorSequenceIndexingUpdater(),
                new DependenciesUpdater(),
                new TotalCurrentMonitoringUpdater(),
                new LampFlagsUpdater(),
                new DigitalAlarmInputsUpdater(),
                new AnalogAlarmInputsUpdater(),
                new ChannelPropUpdater(),
                new SignalSequenceTransitionUpdater()
            };
            return updaters;
        }

        /// <summary>
        /// Called once for each version before anything is compared.
        /// </summary>
        private void UpdateIntersectionVersion(IntersectionVersion intersectionVersion)
        {
            _intersectionVersionUpdater?.Update(intersectionVersion);
        }

        /// <summary>
        /// A declared cluster path is skipped for a difference when it fails that cluster's
        /// matching mode. For example, with CompareChildren false and declared path
        /// "/IntersectionVersion/SiMonGenData", the path
        /// "/IntersectionVersion/SiMonGenData/ControllerType" is skipped; with CompareChildren true
        /// it is kept.
        /// </summary>
        private bool PropertyCanBeIgnored(ResultCluster cluster, string pathWithoutNumbers, string propertyToClusterFor)
        {
            return IsNotDesiredRootProperty(cluster, pathWithoutNumbers, propertyToClusterFor) ||
                   IsNotDesiredChildPath(cluster, pathWithoutNumbers, propertyToClusterFor);
        }

        /// <summary>
        /// Child mode: the number-free path must start with the declared path, so whole subtrees
        /// match.
        /// </summary>
        private static bool IsNotDesiredChildPath(ResultCluster cluster, string pathWithoutNumbers, string propertyToClusterFor)
        {
            return cluster.CompareChildren && !pathWithoutNumbers.StartsWith(propertyToClusterFor);
        }

        /// <summary>
        /// Root mode: the number-free path must equal the declared path exactly, so only that one
        /// property matches.
        /// </summary>
        private static bool IsNotDesiredRootProperty(ResultCluster cluster, string pathWithoutNumbers, string propertyToClusterFor)
        {
            return !cluster.CompareChildren && !pathWithoutNumbers.Equals(propertyToClusterFor);
        }

        /// <summary>
        /// Feeds twelve cluster definitions to TranslationResourcesGenerator. The conflict matrix,
        /// IT matrix and SiMonGenData IT matrix clusters are not among them.
        /// </summary>
        private static void GenerateResourcesForModelPathsAndEnums()
        {
            var generator = new TranslationResourcesGenerator(new List<ResultCluster>
            {
                ResultClusterTypes.ColorSequenceCluster,
                ResultClusterTypes.PrimaryLampMonitoringCluster,
                ResultClusterTypes.SecondaryLampMonitoringCluster,
                ResultClusterTypes.SiMonGenDataCluster,
                ResultClusterTypes.SignalGroupAndHeadCountCluster,
                ResultClusterTypes.SignalGroupGeneralCluster,
                ResultClusterTypes.SignalGroupDetailCluster,
                ResultClusterTypes.SignalGroupRestCluster,
                ResultClusterTypes.DependencyCluster,
                ResultClusterTypes.OverlapCluster,
                ResultClusterTypes.SxBaseDataCluster,
                ResultClusterTypes.ExtendedMonitoring
            });
            generator.GenerateResources();
        }
    }
}
