/*
 * Exposes fifteen preset ResultCluster objects as static properties. Each one is built the first
 * time it is read and kept in its own private static field, so every later read returns the same
 * object. A getter sets the ClusterType, sometimes overrides CompareChildren or
 * FilterForSiMonRelevance, and fills PropertiesToClusterFor with full slash-separated paths under
 * /IntersectionVersion. Most getters also fill ExcludedProperties with shorter path fragments. The
 * cached objects and their lists are shared and can be changed, so anything a caller adds or
 * removes stays for every later reader.
 */
namespace SigMonPropertyComparer
{
    public class ResultClusterTypes
    {
        /// <summary>
        /// Backs SxBaseDataCluster, not a property named after model versions.
        /// </summary>
        private static ResultCluster _modelVersionCluster;
        private static ResultCluster _conflictMatrixCluster;
        private static ResultCluster _siMonGenDataCluster;
        private static ResultCluster _siMonGenDataItMatrixCluster;
        private static ResultCluster _signalGroupRestCluster;
        private static ResultCluster _signalGroupGeneralCluster;
        private static ResultCluster _signalGroupDetailCluster;
        private static ResultCluster _colorSequenceCluster;
        private static ResultCluster _secondaryLampMonitoringCluster;
        private static ResultCluster _primaryLampMonitoringCluster;
        private static ResultCluster _signalGroupAndHeadCountCluster;
        /// <summary>
        /// Backs the ExtendedMonitoring property. This field alone lacks the Cluster suffix.
        /// </summary>
        private static ResultCluster _extendedMonitoring;
        private static ResultCluster _dependencyCluster;
        private static ResultCluster _itMatrixCluster;
        private static ResultCluster _overlapCluster;

        /// <summary>
        /// Uses ClusterType.SxBase and switches the relevance filter off, where the ResultCluster
        /// default is on.
        /// </summary>
        public static ResultCluster SxBaseDataCluster
        {
            get
            {
                // Once created, the field is never set back to null here, so the setup below runs
                // at most once per field unless two reads race on an empty field.
                if(_modelVersionCluster == null)
                {
                    _modelVersionCluster = new ResultCluster(ClusterType.SxBase)
                                                                                {
                                                                                    FilterForSiMonRelevance = false
                                                                                };
                    // "/Value" is excluded only here, in ConflictMatrixCluster and in
                    // ExtendedMonitoring. "/ExternalId" is excluded in every cluster except
                    // ColorSequenceCluster and SiMonGenDataItMatrixCluster.
                    _modelVersionCluster.ExcludedProperties.Add("/Value");
                    _modelVersionCluster.PropertiesToClusterFor.Add("/IntersectionVersion/ModelVersion");
                    // SiMonGenDataCluster excludes the fragment "/SiMonGenData/ControllerType",
                    // while this cluster lists the matching full path.
                    _modelVersionCluster.PropertiesToClusterFor.Add("/IntersectionVersion/SiMonGenData/ControllerType");
                    _modelVersionCluster.ExcludedProperties.Add("/ExternalId");
                }
                return _modelVersionCluster;
            }
        }

        /// <summary>
        /// Clusters for the same "/IntersectionVersion/ItMatrixList" path as ItMatrixCluster, but
        /// with ClusterType.ConflictMatrix. It excludes "/Value" where ItMatrixCluster excludes
        /// "/Path". Both turn the relevance filter off.
        /// </summary>
        public static ResultCluster ConflictMatrixCluster
        {
            get
            {
                if(_conflictMatrixCluster == null)
                {
                    _conflictMatrixCluster = new ResultCluster(ClusterType.ConflictMatrix)
                                                                                            {
                                                                                                FilterForSiMonRelevance = false
                                                                                            };
                    _conflictMatrixCluster.ExcludedProperties.Add("/Value");
                    _conflictMatrixCluster.PropertiesToClusterFor.Add("/IntersectionVersion/ItMatrixList");
                    _conflictMatrixCluster.ExcludedProperties.Add("/ExternalId");
                }
                return _conflictMatrixCluster;
            }
        }

        /// <summary> "GenDat" (Allgemeine Daten) </summary>
        public static ResultCluster SiMonGenDataCluster
        {
            get
            {
                // Keeps both ResultCluster defaults, so CompareChildren and
                // FilterForSiMonRelevance stay true. It groups SiMonGenData together with
                // PartialIntersectionList.
                if (_siMonGenDataCluster == null)
                {
                    _siMonGenDataCluster = new ResultCluster(ClusterType.SimonData);
                    _siMonGenDataCluster.PropertiesToClusterFor.Add("/IntersectionVersion/SiMonGenData");
                    _siMonGenDataCluster.PropertiesToClusterFor.Add("/IntersectionVersion/PartialIntersectionList");
                    _siMonGenDataCluster.ExcludedProperties.Add("/SiMonGenData/ControllerType");
                    _siMonGenDataCluster.ExcludedProperties.Add("/ExternalId");
                }
                return _siMonGenDataCluster;
            }
        }

        /// <summary>
        /// Has the same ClusterType.SimonData as SiMonGenDataCluster, so two presets can produce
        /// results of one type.
        /// </summary>
        public static ResultCluster SiMonGenDataItMatrixCluster
        {
            get
            {
                if (_siMonGenDataItMatrixCluster == null)
                {
                    // Sets CompareChildren to false and turns the relevance filter off. It lists
                    // SiMonGenData and the ItMatrixRef/RefNo path below it, and excludes nothing.
                    _siMonGenDataItMatrixCluster = new ResultCluster(ClusterType.SimonData)
                                                                                                {
                                                                                                    CompareChildren = false,
                                                                                                    FilterForSiMonRelevance = false
                                                                                                };
                    _siMonGenDataItMatrixCluster.PropertiesToClusterFor.Add("/IntersectionVersion/SiMonGenData");
                    _siMonGenDataItMatrixCluster.PropertiesToClusterFor.Add("/IntersectionVersion/SiMonGenData/ItMatrixRef/RefNo");
                }
                return _siMonGenDataItMatrixCluster;
            }
        }

        /// <summary>
        /// Uses ClusterType.SignalgroupLeftovers for three signal lists kept apart from
        /// SignalGroupList: PermissiveSignalgroup, PT4PointSignal and PTTramwaySignal. The
        /// relevance filter is off.
        /// </summary>
        public static ResultCluster SignalGroupRestCluster
        {
            get
            {
                if(_signalGroupRestCluster == null)
                {
                    _signalGroupRestCluster = new ResultCluster(ClusterType.SignalgroupLeftovers)
                                                                                                {
                                                                                                    FilterForSiMonRelevance = false
                                                                                                };
                    _signalGroupRestCluster.PropertiesToClusterFor.Add("/IntersectionVersion/PermissiveSignalgroup");
                    _signalGroupRestCluster.PropertiesToClusterFor.Add("/IntersectionVersion/PT4PointSignal");
                    _signalGroupRestCluster.PropertiesToClusterFor.Add("/IntersectionVersion/PTTramwaySignal");
                    // "/Path" is also excluded in the general, detail, dependency, IT matrix and
                    // overlap clusters.
                    _signalGroupRestCluster.ExcludedProperties.Add("/Path");
                    _signalGroupRestCluster.ExcludedProperties.Add("/ExternalId");
                }
                return _signalGroupRestCluster;
            }
        }
        /// <summary>
        /// Covers the whole SignalGroupList, with the relevance filter left at its default of true,
        /// and carves subtrees out through the exclusions below.
        /// </summary>
        public static ResultCluster SignalGroupGeneralCluster
        {
            get
            {
                if (_signalGroupGeneralCluster == null)
                {
                    _signalGroupGeneralCluster = new ResultCluster(ClusterType.SignalgroupGeneral);
                    _signalGroupGeneralCluster.PropertiesToClusterFor.Add("/IntersectionVersion/SignalGroupList");
                    _signalGroupGeneralCluster.ExcludedProperties.Add("/Path");
                    _signalGroupGeneralCluster.ExcludedProperties.Add("/ExternalId");
                    // These three SiMonRelevant*Ref fragments are also excluded in
                    // SignalGroupDetailCluster, which additionally excludes
                    // SiMonRelevantTransRdGnRef. That fourth fragment is not excluded here.
                    _signalGroupGeneralCluster.ExcludedProperties.Add("/SiMonRelevantMinGreenRef");
                    _signalGroupGeneralCluster.ExcludedProperties.Add("/SiMonRelevantMinRedRef");
                    _signalGroupGeneralCluster.ExcludedProperties.Add("/SiMonRelevantTransGnRdRef");
                    // The lamp-related fragments excluded from here are listed as full paths in
                    // other presets. LampMonitoring/Secondary and TotalCurrent appear in
                    // SecondaryLampMonitoringCluster, and LampFlags appears in ExtendedMonitoring.
                    _signalGroupGeneralCluster.ExcludedProperties.Add("/LampMonitoring/Secondary");
                    _signalGroupGeneralCluster.ExcludedProperties.Add("/LampFlags");
                    _signalGroupGeneralCluster.ExcludedProperties.Add("/ChannelAssignment"); // Used in signal group details
                    _signalGroupGeneralCluster.ExcludedProperties.Add("/TotalCurrent");
                    // Only the AdditionalcolorList entries under GreenState and RedState are
                    // excluded. Other content under Signalisation is not excluded by this cluster.
                    _signalGroupGeneralCluster.ExcludedProperties.Add("/Signalisation/GreenState/AdditionalcolorList");
                    _signalGroupGeneralCluster.ExcludedProperties.Add("/Signalisation/RedState/AdditionalcolorList");
                }
                return _signalGroupGeneralCluster;
            }
        }
        /// <summary>
        /// Uses ClusterType.SignalGroupDetail with the relevance filter off. Its paths come from
        /// SignalGroupList, SignalHeadList, PlusModuleList and the activation and deactivation
        /// routine lists.
        /// </summary>
        public static ResultCluster SignalGroupDetailCluster
        {
            get
            {
                if(_signalGroupDetailCluster == null)
                {
                    _signalGroupDetailCluster = new ResultCluster(ClusterType.SignalGroupDetail)
                                                                                                    {
                                                                                                        FilterForSiMonRelevance = false
                                                                                                    };
                    _signalGroupDetailCluster.PropertiesToClusterFor.Add("/IntersectionVersion/SignalGroupList/Name");
                    _signalGroupDetailCluster.PropertiesToClusterFor.Add("/IntersectionVersion/SignalGroupList/ShortName");
                    _signalGroupDetailCluster.PropertiesToClusterFor.Add("/IntersectionVersion/SignalGroupList/SignalHeadList/Name");
                    _signalGroupDetailCluster.PropertiesToClusterFor.Add("/IntersectionVersion/SignalGroupList/SignalHeadList/ShortName");
                    _signalGroupDetailCluster.PropertiesToClusterFor.Add("/IntersectionVersion/SignalGroupList/SgType");
                    _signalGroupDetailCluster.PropertiesToClusterFor.Add("/IntersectionVersion/SignalGroupList/SgDetailType");
                    _signalGroupDetailCluster.PropertiesToClusterFor.Add("/IntersectionVersion/SignalGroupList/Signalisation");
                    // The ChannelAssignment path is listed once for each of the three colors: Red,
                    // Green and Amber.
                    _signalGroupDetailCluster.PropertiesToClusterFor.Add("/IntersectionVersion/SignalGroupList/ColorDefinition/ColorRed/ChannelAssignment");
                    _signalGroupDetailCluster.PropertiesToClusterFor.Add("/IntersectionVersion/SignalGroupList/ColorDefinition/ColorGreen/ChannelAssignment");
                    _signalGroupDetailCluster.PropertiesToClusterFor.Add("/IntersectionVersion/SignalGroupList/ColorDefinition/ColorAmber/ChannelAssignment");
                    _signalGroupDetailCluster.PropertiesToClusterFor.Add("/IntersectionVersion/PlusModuleList/PlusModuleType");
                    // Each routine list contributes the same three timing properties,
                    // SiMonTime_100ms, ItTime_100ms and SpecialInterferenceTime_100ms, once for
                    // activation and once for deactivation.
                    _signalGroupDetailCluster.PropertiesToClusterFor.Add("/IntersectionVersion/ActivationRoutineList/SiMonTime_100ms");
                    _signalGroupDetailCluster.PropertiesToClusterFor.Add("/IntersectionVersion/ActivationRoutineList/ItTime_100ms");
                    _signalGroupDetailCluster.PropertiesToClusterFor.Add("/IntersectionVersion/ActivationRoutineList/SpecialInterferenceTime_100ms");
                    _signalGroupDetailCluster.PropertiesToClusterFor.Add("/IntersectionVersion/DeactivationRoutineList/SiMonTime_100ms");
                    _signalGroupDetailCluster.PropertiesToClusterFor.Add("/IntersectionVersion/DeactivationRoutineList/ItTime_100ms");
                    _signalGroupDetailCluster.PropertiesToClusterFor.Add("/IntersectionVersion/DeactivationRoutineList/SpecialInterferenceTime_100ms");
                    // These are fragments under the listed subtrees that this cluster leaves out,
                    // such as durations, minimum lists and transition lists.
                    _signalGroupDetailCluster.ExcludedProperties.Add("/Duration_100ms");
                    _signalGroupDetailCluster.ExcludedProperties.Add("/MaxDuration_100ms");
                    _signalGroupDetailCluster.ExcludedProperties.Add("SignalSequenceScalaList");
                    _signalGroupDetailCluster.ExcludedProperties.Add("/MinGreenList");
                    _signalGroupDetailCluster.ExcludedProperties.Add("/MinRedList");
                    _signalGroupDetailCluster.ExcludedProperties.Add("/Name");
                    _signalGroupDetailCluster.ExcludedProperties.Add("/ShortName");
                    _signalGroupDetailCluster.ExcludedProperties.Add("/StartSignalIndication");
                    _signalGroupDetailCluster.ExcludedProperties.Add("/EndSignalIndication");
                    _signalGroupDetailCluster.ExcludedProperties.Add("/StandardMinGreenRef");
                    _signalGroupDetailCluster.ExcludedProperties.Add("/StandardMinRedRef");
                    _signalGroupDetailCluster.ExcludedProperties.Add("/StandardTransGnRdRef");
                    _signalGroupDetailCluster.ExcludedProperties.Add("/StandardTransRdGnRef");
                    _signalGroupDetailCluster.ExcludedProperties.Add("/SiMonRelevantMinGreenRef");
                    _signalGroupDetailCluster.ExcludedProperties.Add("/SiMonRelevantMinRedRef");
                    _signalGroupDetailCluster.ExcludedProperties.Add("/SiMonRelevantTransGnRdRef");
                    _signalGroupDetailCluster.ExcludedProperties.Add("/SiMonRelevantTransRdGnRef");
                    _signalGroupDetailCluster.ExcludedProperties.Add("/TransGnRdList");
                    _signalGroupDetailCluster.ExcludedProperties.Add("/TransRdGnList");
                    // Signalisation is clustered above, but its ColorSequence fragment is excluded
                    // here. ColorSequenceCluster lists ".../Signalisation/ColorSequence" as its
                    // only path.
                    _signalGroupDetailCluster.ExcludedProperties.Add("/ColorSequence");
                    _signalGroupDetailCluster.ExcludedProperties.Add("/Path");
                    _signalGroupDetailCluster.ExcludedProperties.Add("/ExternalId");
                }
                return _signalGroupDetailCluster;
            }
        }

        /// <summary>
        /// Uses ClusterType.ColorSequence with one path and the relevance filter off. It has no
        /// exclusions at all, not even "/ExternalId".
        /// </summary>
        public static ResultCluster ColorSequenceCluster
        {
            get
            {
                if(_colorSequenceCluster == null)
                {
                    _colorSequenceCluster = new ResultCluster(ClusterType.ColorSequence)
                                                                                            {
                                                                                                FilterForSiMonRelevance = false
                                                                                            };
                    _colorSequenceCluster.PropertiesToClusterFor.Add("/IntersectionVersion/SignalGroupList/Signalisation/ColorSequence");
                }
                return _colorSequenceCluster;
            }
        }

        /// <summary>
        /// Lists LampMonitoring/Secondary and TotalCurrent under each of ColorRed, ColorAmber and
        /// ColorGreen, which gives six paths. The relevance filter is off.
        /// </summary>
        public static ResultCluster SecondaryLampMonitoringCluster
        {
            get
            {
                if (_secondaryLampMonitoringCluster == null)
                {
                    _secondaryLampMonitoringCluster = new ResultCluster(ClusterType.SecondaryLampMonitoring)
                                                                                                            {
                                                                                                                FilterForSiMonRelevance = false
                                                                                                            };
                    _secondaryLampMonitoringCluster.PropertiesToClusterFor.Add("/IntersectionVersion/SignalGroupList/ColorDefinition/ColorRed/LampMonitoring/Secondary");
                    _secondaryLampMonitoringCluster.PropertiesToClusterFor.Add("/IntersectionVersion/SignalGroupList/ColorDefinition/ColorRed/TotalCurrent");
                    _secondaryLampMonitoringCluster.PropertiesToClusterFor.Add("/IntersectionVersion/SignalGroupList/ColorDefinition/ColorAmber/LampMonitoring/Secondary");
                    _secondaryLampMonitoringCluster.PropertiesToClusterFor.Add("/IntersectionVersion/SignalGroupList/ColorDefinition/ColorAmber/TotalCurrent");
                    _secondaryLampMonitoringCluster.PropertiesToClusterFor.Add("/IntersectionVersion/SignalGroupList/ColorDefinition/ColorGreen/LampMonitoring/Secondary");
                    _secondaryLampMonitoringCluster.PropertiesToClusterFor.Add("/IntersectionVersion/SignalGroupList/ColorDefinition/ColorGreen/TotalCurrent");

                    _secondaryLampMonitoringCluster.ExcludedProperties.Add("/ExternalId");
                }
                return _secondaryLampMonitoringCluster;
            }
        }

        /// <summary>
        /// Keeps the relevance filter at its default of true. It lists LampMonitoring/Primary and
        /// LampMonitoring/MissingLamp for each of the three colors, plus
        /// SignalGroupList/SignalMonitoring, which gives seven paths.
        /// </summary>
        public static ResultCluster PrimaryLampMonitoringCluster
        {
            get
            {
                if (_primaryLampMonitoringCluster == null)
                {
                    _primaryLampMonitoringCluster = new ResultCluster(ClusterType.PrimaryLampMonitoring);
                    _primaryLampMonitoringCluster.PropertiesToClusterFor.Add("/IntersectionVersion/SignalGroupList/ColorDefinition/ColorRed/LampMonitoring/Primary");
                    _primaryLampMonitoringCluster.PropertiesToClusterFor.Add("/IntersectionVersion/SignalGroupList/ColorDefinition/ColorRed/LampMonitoring/MissingLamp");
                    _primaryLampMonitoringCluster.PropertiesToClusterFor.Add("/IntersectionVersion/SignalGroupList/ColorDefinition/ColorAmber/LampMonitoring/Primary");
                    _primaryLampMonitoringCluster.PropertiesToClusterFor.Add("/IntersectionVersion/SignalGroupList/ColorDefinition/ColorAmber/LampMonitoring/MissingLamp");
                    _primaryLampMonitoringCluster.PropertiesToClusterFor.Add("/IntersectionVersion/SignalGroupList/ColorDefinition/ColorGreen/LampMonitoring/Primary");
                    _primaryLampMonitoringCluster.PropertiesToClusterFor.Add("/IntersectionVersion/SignalGroupList/ColorDefinition/ColorGreen/LampMonitoring/MissingLamp");
                    _primaryLampMonitoringCluster.PropertiesToClusterFor.Add("/IntersectionVersion/SignalGroupList/SignalMonitoring");

                    _primaryLampMonitoringCluster.ExcludedProperties.Add("/ExternalId");
                }
                return _primaryLampMonitoringCluster;
            }
        }

        /// <summary>
        /// Sets CompareChildren to false and turns the relevance filter off. It lists
        /// SignalGroupList and its SignalHeadList as its two paths.
        /// </summary>
        public static ResultCluster SignalGroupAndHeadCountCluster
        {
            get
            {
                if(_signalGroupAndHeadCountCluster == null)
                {
                    _signalGroupAndHeadCountCluster = new ResultCluster(ClusterType.SignalgroupAndHeadCount)
                                                                                                            {
                                                                                                                CompareChildren = false,
                                                                                                                FilterForSiMonRelevance = false
                                                                                                            };
                    _signalGroupAndHeadCountCluster.PropertiesToClusterFor.Add("/IntersectionVersion/SignalGroupList");
                    _signalGroupAndHeadCountCluster.PropertiesToClusterFor.Add("/IntersectionVersion/SignalGroupList/SignalHeadList");
                    _signalGroupAndHeadCountCluster.ExcludedProperties.Add("/ExternalId");
                }
                return _signalGroupAndHeadCountCluster;
            }
        }
        /// <summary>
        /// Follows the same pattern as ItMatrixCluster and OverlapCluster: one path, the relevance
        /// filter off, and "/Path" and "/ExternalId" excluded.
        /// </summary>
        public static ResultCluster DependencyCluster
        {
            get
            {
                if (_dependencyCluster == null)
                {
                    _dependencyCluster = new ResultCluster(ClusterType.Dependency)
                    {
                        FilterForSiMonRelevance = false
                    };
                    _dependencyCluster.PropertiesToClusterFor.Add("/IntersectionVersion/Dependency");
                    _dependencyCluster.ExcludedProperties.Add("/Path");
                    _dependencyCluster.ExcludedProperties.Add("/ExternalId");
                }
                return _dependencyCluster;
            }
        }

        public static ResultCluster ItMatrixCluster
        {
            get
            {
                if (_itMatrixCluster == null)
                {
                    _itMatrixCluster = new ResultCluster(ClusterType.ItMatrix)
                    {
                        FilterForSiMonRelevance = false
                    };
                    _itMatrixCluster.PropertiesToClusterFor.Add("/IntersectionVersion/ItMatrixList");
                    _itMatrixCluster.ExcludedProperties.Add("/Path");
                    _itMatrixCluster.ExcludedProperties.Add("/ExternalId");
                }
                return _itMatrixCluster;
            }
        }

        /// <summary>
        /// The single path runs through Overlaplist down to its Overlap entries.
        /// </summary>
        public static ResultCluster OverlapCluster
        {
            get
            {
                if (_overlapCluster == null)
                {
                    _overlapCluster = new ResultCluster(ClusterType.Overlap)
                    {
                        FilterForSiMonRelevance = false
                    };
                    _overlapCluster.PropertiesToClusterFor.Add("/IntersectionVersion/Overlaplist/Overlap");
                    _overlapCluster.ExcludedProperties.Add("/Path");
                    _overlapCluster.ExcludedProperties.Add("/ExternalId");
                }
                return _overlapCluster;
            }
        }

        /// <summary>
        /// Sets FilterForSiMonRelevance to true explicitly, which matches the ResultCluster
        /// default. It lists detector and alarm inputs, ExtConflict with its PhysInput, and
        /// LampFlags under each of the three colors.
        /// </summary>
        public static ResultCluster ExtendedMonitoring
        {
            get
            {
                if (_extendedMonitoring == null)
                {
                    _extendedMonitoring = new ResultCluster(ClusterType.ExtendedMonitoring)
                    {
                        FilterForSiMonRelevance = true
                    };
                    _extendedMonitoring.ExcludedProperties.Add("/Value");
                    _extendedMonitoring.PropertiesToClusterFor.Add("/IntersectionVersion/DetectorSiMonList");
                    // ExtConflict and its child PhysInput are listed as separate paths.
                    _extendedMonitoring.PropertiesToClusterFor.Add("/IntersectionVersion/ExtConflict");
                    _extendedMonitoring.PropertiesToClusterFor.Add("/IntersectionVersion/ExtConflict/PhysInput");
                    _extendedMonitoring.PropertiesToClusterFor.Add("/IntersectionVersion/Alarminputs");
                    _extendedMonitoring.PropertiesToClusterFor.Add("/IntersectionVersion/SignalGroupList/ColorDefinition/ColorRed/LampFlags");
                    _extendedMonitoring.PropertiesToClusterFor.Add("/IntersectionVersion/SignalGroupList/ColorDefinition/ColorAmber/LampFlags");
                    _extendedMonitoring.PropertiesToClusterFor.Add("/IntersectionVersion/SignalGroupList/ColorDefinition/ColorGreen/LampFlags");
                    _extendedMonitoring.ExcludedProperties.Add("/ExternalId");
                }
                return _extendedMonitoring;
            }
        }
    }
}
