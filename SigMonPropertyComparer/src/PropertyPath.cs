/*
 * Holds string constants for single property-name segments of the compared settings model and for
 * full property paths built from those segments. Each full path is a compile-time concatenation of
 * segment constants, so it is fixed when the code is compiled and has no logic of its own.
 * Changing one segment's text therefore changes every composed path that includes it. Most full
 * paths start with INTERSECTIONVERSION and then SIGNALGROUPLIST. The two additional colour list
 * paths start at SIGNALISATION instead.
 */
namespace SigMonPropertyComparer
{
    /// <summary>
    /// Property-name segments and the full paths built from them within the compared model. Each
    /// segment carries its own leading "/", so segments concatenate directly into a path. The full
    /// paths below start at INTERSECTIONVERSION.
    /// </summary>
    internal class PropertyPath
    {
        /// <summary>
        /// Top-level segments under the root of the compared data.
        /// </summary>
        internal const string EXTERNALID = "/ExternalId";
        /// <summary>
        /// First segment of every full path in this class except ADDITIONAL_GREEN_COLOR_LIST and
        /// ADDITIONAL_RED_COLOR_LIST. A change here moves all of the other composed paths at once.
        /// </summary>
        internal const string INTERSECTIONVERSION = "/IntersectionVersion";
        internal const string SIGNALPROGRAMLIST = "/SignalprogramList";
        internal const string ACTIVATIONROUTINELIST = "/ActivationRoutineList";
        /// <summary>
        /// Deactivation counterpart of ACTIVATIONROUTINELIST. The DEACTIVATION_ROUTINE paths
        /// further down swap in this segment and otherwise keep the activation paths' shape.
        /// </summary>
        internal const string DEACTIVATIONROUTINELIST = "/DeactivationRoutineList";
        internal const string STAGEPARAMETER = "/StageParameter";
        internal const string STAGELIST = "/StageList";
        internal const string PUBLICTRANSPORT = "/PublicTransport";
        internal const string PTDIRECTIONLIST = "/PtDirectionList";
        internal const string CHECKIN = "/CheckIn";
        internal const string CHECKOUT = "/CheckOut";
        internal const string EMERGENCYCHECKIN = "/EmergencyCheckIn";
        internal const string LAMPALARM = "/LampAlarm";
        /// <summary>
        /// The text after the slash equals the name that GetPropertyText in
        /// PropertyDifferenceLocalizer compares against, where it is always shown as the IT matrix
        /// selection text.
        /// </summary>
        internal const string SIMONGENDATA = "/SiMonGenData";
        internal const string ITMATRIXREF = "/ItMatrixRef";
        /// <summary>
        /// The text after the slash is the name that GetPropertyValueText in
        /// PropertyDifferenceLocalizer resolves into a "Nr n, Name: x" reference message.
        /// </summary>
        internal const string REFNO = "/RefNo";
        /// <summary>
        /// The segment text is "/ControllerType". The SIMON part appears only in the constant name,
        /// so the name cannot be used to guess the text.
        /// </summary>
        internal const string SIMONCONTROLLERTYPE = "/ControllerType";
        internal const string MODELVERSION = "/ModelVersion";

        /// <summary>
        /// Segments for partial intersections and geographic positions.
        /// </summary>
        internal const string PARTIALINTERSECTIONLIST = "/PartialIntersectionList";
        /// <summary>
        /// Segment for the deactivation data of a partial intersection. It sits next to
        /// PARTIALINTERSECTIONLIST and is not combined into any full path in this class.
        /// </summary>
        internal const string PARTINTDEACTIVATION = "/PartIntDeactivation";
        internal const string CENTERPOINT = "/CenterPoint";
        internal const string CONTROLLERGEOPOINT = "/ControllerGeoPoint";

        //SignalGroup
        internal const string SIGNALGROUPLIST = "/SignalGroupList";
        /// <summary>
        /// Segments from here to MAXDURATION_100MS are plain building blocks. Only some of them
        /// appear in the composed paths further down.
        /// </summary>
        internal const string SYMBOL = "/Symbol";
        internal const string SIGNALISATION = "/Signalisation";
        internal const string SIGNALHEADLIST = "/SignalHeadList";
        internal const string CHAMBERLIST = "/ChamberList";
        internal const string COLORDEFINITION = "/ColorDefinition";
        /// <summary>
        /// One of three colour segments, alongside COLORAMBER and COLORGREEN. Each per-colour path
        /// below is written three times, once with each of these segments.
        /// </summary>
        internal const string COLORRED = "/ColorRed";
        internal const string COLORAMBER = "/ColorAmber";
        internal const string COLORGREEN = "/ColorGreen";
        /// <summary>
        /// Appended directly after a colour segment in REDCHANNELASSIGNMENTPATH,
        /// AMBERCHANNELASSIGNMENTPATH and GREENCHANNELASSIGNMENTPATH, with no LampMonitoring
        /// segment in between.
        /// </summary>
        internal const string CHANNELASSIGNMENT = "/ChannelAssignment";
        /// <summary>
        /// Parent segment for Primary, MissingLamp and Secondary in the per-colour lamp monitoring
        /// paths. TotalCurrent is not placed under it.
        /// </summary>
        internal const string LAMPMONITORING = "/LampMonitoring";
        internal const string LAMPFLAGS = "/LampFlags";
        /// <summary>
        /// Appended straight after the colour segment, so a total current path is one segment
        /// shorter than a lamp monitoring path.
        /// </summary>
        internal const string TOTALCURRENT = "/TotalCurrent";
        internal const string CHANNELDESCRIPTION = "/ChannelDescription";
        internal const string PRIMARY = "/Primary";
        internal const string FLAGS = "/Flags";
        internal const string TOTALCHANNEL = "/TotalChannel";
        internal const string FAILUREONELAMP = "/FailureOneLamp";
        internal const string FAILURELASTLAMP = "/FailureLastLamp";
        internal const string DETECTORLIST = "/DetectorList";
        internal const string DETECTORSIMONLIST = "/DetectorSiMonList";
        internal const string DETPLAUSIRANGEMETADATALIST = "/DetPlausiRangeMetaDataList";
        internal const string DETPLAUSILIST = "/DetPlausiList";
        internal const string PLAUSIRANGE = "/PlausiRange";
        internal const string OUTPUTLIST = "/OutputList";
        internal const string ITMATRIXLIST = "/ItMatrixList";
        internal const string ENTRIES = "/Entries";
        internal const string OTMATRIXLIST = "/OtMatrixList";
        internal const string SWITCHINGTIMELIST = "/SwitchingTimeList";
        internal const string SWITCHINGPOINTLIST = "/SwitchingPointList";
        internal const string STAGESEQUENCEPLAN = "/StageSequencePlan";
        internal const string GSY = "/Gsy";
        internal const string ZSY = "/Zsy";
        internal const string MANUALHOLDPOINTLIST = "/ManualHoldPointList";
        internal const string STRETCHPERIOD = "/StretchPeriod";
        internal const string SIGNALISATIONLIST = "/SignalisationList";
        internal const string TRANSGNRDLIST = "/TransGnRdList";
        internal const string TRANSRDGNLIST = "/TransRdGnList";
        internal const string MINREDLIST = "/MinRedList";
        internal const string MINGREENLIST = "/MinGreenList";
        internal const string SIGNALSEQUENCESCALALIST = "/SignalSequenceScalaList";
        internal const string ACTDEACTELEMENTLIST = "/ActDeactElementList";
        internal const string STAGEELEMENTLIST = "/StageElementList";
        /// <summary>
        /// The text is "/Overlaplist" with a lowercase "l", unlike the other list segments. It is
        /// the text, not the constant name, that goes into a path.
        /// </summary>
        internal const string OVERLAPLIST = "/Overlaplist";
        internal const string PLUSMODULELIST = "/PlusModuleList";
        internal const string PLUSMODULETYPE = "/PlusModuleType";
        internal const string OVERLAP = "/Overlap";
        internal const string PERMISSIVESIGNALGROUP = "/PermissiveSignalgroup";
        /// <summary>
        /// The text uses the digit, "/PT4PointSignal", while the constant name spells the number
        /// out.
        /// </summary>
        internal const string PTFOURPOINTSIGNAL = "/PT4PointSignal";
        internal const string PTTRAMWAYSIGNAL = "/PTTramwaySignal";
        internal const string EXTCONFLICT = "/ExtConflict";
        internal const string DEPENDENCY = "/Dependency";
        /// <summary>
        /// The text is written "/Alarminputs", with a lowercase "i".
        /// </summary>
        internal const string ALARMINPUTS = "/Alarminputs";
        internal const string SPECIALPARAMETER = "/SpecialParameter";
        internal const string STAGETRANSITIONLIST = "/StageTransitionList";
        internal const string SEQUENCEELEMENTLIST = "/SequenceElementList";
        internal const string STRETCHTIMELIST = "/StretchTimeList";
        internal const string GREENSTATE = "/GreenState";
        internal const string REDSTATE = "/RedState";
        internal const string PHYSINPUT = "/PhysInput";
        internal const string OPERATOR = "/Operator";
        internal const string DEPSGELEMENT = "/DepSgElement";
        internal const string DEPSGCOLORSIGNAL = "/DepSgColorSignal";
        internal const string DIGITALINPUT = "/DigitalInput";
        internal const string ANALOGINPUT = "/AnalogInput";
        internal const string COLORSEQUENCE = "/ColorSequence";
        /// <summary>
        /// After the slash, this text and the one on the next line equal the ColorSequence property
        /// names Alternatively and Standard. PropertyDifferenceLocalizer lists both names in
        /// COLOR_PROPERTIES.
        /// </summary>
        internal const string ALTERNATIVELY = "/Alternatively";
        internal const string STANDARD = "/Standard";
        internal const string ELEMENTLIST = "/ElementList";
        internal const string CALENDAR = "/Calendar";
        internal const string HOLIDAYFIXEDLIST = "/HolidayFixedList";
        internal const string HOLIDAYSFLOATING = "/HolidaysFloating";
        /// <summary>
        /// The underscore appears only in the constant name. The segment text is
        /// "/HolidayFloatingOffsetRel2RefdayList".
        /// </summary>
        internal const string HOLIDAYFLOATINGOFFSETREL2_REFDAYLIST = "/HolidayFloatingOffsetRel2RefdayList";
        internal const string HOLIDAYFLOATINGWEEKDAYREL2_DATE = "/HolidayFloatingWeekdayRel2Date";
        internal const string SPECIALDAYLIST = "/SpecialDayList";
        internal const string TIMEPERIODLIST = "/TimePeriodList";
        internal const string CALENDARDATEWITHOUTYEAR = "/CalendarDateWithoutYear";
        internal const string TIMER = "/Timer";
        internal const string DAILYSCHEDULELIST = "/DailyScheduleList";
        internal const string COMMANDS = "/Commands";
        internal const string SWITCHINGCOMMAND = "/SwitchingCommand";
        internal const string SPECIFICCOMMAND = "/SpecificCommand";
        internal const string OUTPUTCOMMAND = "/OutputCommand";
        internal const string PARTINTSTATELIST = "/PartIntStateList";
        internal const string MODIFICATIONLIST = "/ModificationList";
        internal const string WEEKLYSCHEDULELIST = "/WeeklyScheduleList";
        internal const string DURATION_100MS = "/Duration_100ms";
        /// <summary>
        /// Together with IT_TIME_100_MS and SPECIAL_INTERFERENCE_TIME_100_MS, appended to both
        /// routine list segments to form the six routine time paths below.
        /// </summary>
        internal const string SIMON_TIME_100_MS = "/SiMonTime_100ms";
        internal const string IT_TIME_100_MS = "/ItTime_100ms";
        internal const string SPECIAL_INTERFERENCE_TIME_100_MS = "/SpecialInterferenceTime_100ms";
        internal const string MAXDURATION_100MS = "/MaxDuration_100ms";

        /// <summary>
        /// Used only by SGTYPEPATH in this class, giving
        /// "/IntersectionVersion/SignalGroupList/SgType".
        /// </summary>
        internal const string SGTYPE = "/SgType";
        internal const string SGDETAILTYPE = "/SgDetailType";

        /// <summary>
        /// Last segment of the three MISSINGLAMP paths, placed after LampMonitoring.
        /// </summary>
        internal const string MISSINGLAMP = "/MissingLamp";
        /// <summary>
        /// Used both in the full per-colour SECONDARYPATH constants and in the relative
        /// SECONDARY_LAMPMONITORING path.
        /// </summary>
        internal const string SECONDARY = "/Secondary";
        /// <summary>
        /// Appended both to the signal group list and to its signal head list, so SGNAMEPATH and
        /// SGHEADNAMEPATH end with the same segment.
        /// </summary>
        internal const string NAME = "/Name";
        internal const string SHORTNAME = "/ShortName";
        internal const string STARTSIGNALINDICATION = "/StartSignalIndication";
        internal const string ENDSIGNALINDICATION = "/EndSignalIndication";

        internal const string VALUE = "/Value";
        internal const string PATH = "/Path";
        /// <summary>
        /// The segment text is "/SgRef", which is shorter than the constant name.
        /// </summary>
        internal const string SIGNALGROUPREF = "/SgRef";
        internal const string GREEN = "/Green";
        internal const string DEPENDENCYNOSIGNAL = "/DepNoSignal";
        internal const string DEPENDENCYTYPESIGNAL = "/DepTypeSignal";
        internal const string SIGNALMONITORING = "/SignalMonitoring";
        /// <summary>
        /// The eight reference segments from here on come in two sets of four, Standard and
        /// SiMonRelevant. Each set covers MinGreen, MinRed, TransGnRd and TransRdGn.
        /// </summary>
        internal const string STANDARDMINGREENREF = "/StandardMinGreenRef";
        internal const string STANDARDMINREDREF = "/StandardMinRedRef";
        internal const string STANDARDTRANSGNRDREF = "/StandardTransGnRdRef";
        internal const string STANDARDTRANSRDGNREF = "/StandardTransRdGnRef";
        internal const string SIMONRELEVANTMINGREENREF = "/SiMonRelevantMinGreenRef";
        internal const string SIMONRELEVANTMINREDREF = "/SiMonRelevantMinRedRef";
        internal const string SIMONRELEVANTTRANSGNRDREF = "/SiMonRelevantTransGnRdRef";
        internal const string SIMONRELEVANTTRANSRDGNREF = "/SiMonRelevantTransRdGnRef";
        internal const string DEFAULT_SEQUENCE = "/DefaultSequence";
        /// <summary>
        /// Segment form of the property name that PropertyDifferenceLocalizer lists without the
        /// slash. The spelling, including the lowercase "color", must match in both places for the
        /// colour list to be recognised by name.
        /// </summary>
        internal const string ADDITIONAL_COLOR_LIST = "/AdditionalcolorList";
        /// <summary>
        /// The segment text ends in "Ref", which the constant name leaves out.
        /// </summary>
        internal const string SPECIALMONITOREDSIGNALINDICATION = "/SpecialMonitoredSignalIndicationRef";

        //path
        internal const string SECONDARY_LAMPMONITORING = "/LampMonitoring/Secondary";
        /// <summary>
        /// Const concatenation gives
        /// "/IntersectionVersion/SignalGroupList/ColorDefinition/ColorRed/LampMonitoring/Primary".
        /// The amber and green groups below differ only in the colour segment.
        /// </summary>
        internal const string REDLAMPMONITORINGPRIMARY = INTERSECTIONVERSION + SIGNALGROUPLIST + COLORDEFINITION + COLORRED + LAMPMONITORING + PRIMARY;
        /// <summary>
        /// Gives
        /// "/IntersectionVersion/SignalGroupList/ColorDefinition/ColorRed/LampMonitoring/MissingLamp".
        /// </summary>
        internal const string REDLAMPMONITORINGMISSINGLAMP = INTERSECTIONVERSION + SIGNALGROUPLIST + COLORDEFINITION + COLORRED + LAMPMONITORING + MISSINGLAMP;
        /// <summary>
        /// The full form of the secondary lamp monitoring path for red. SECONDARY_LAMPMONITORING
        /// holds only the relative tail "/LampMonitoring/Secondary".
        /// </summary>
        internal const string REDLAMPMONITORINGSECONDARYPATH = INTERSECTIONVERSION + SIGNALGROUPLIST + COLORDEFINITION + COLORRED + LAMPMONITORING + SECONDARY;
        /// <summary>
        /// TotalCurrent sits directly under the colour, not under LampMonitoring, giving
        /// "/IntersectionVersion/SignalGroupList/ColorDefinition/ColorRed/TotalCurrent".
        /// </summary>
        internal const string REDLAMPMONITORINGTOTALCURRENTPATH = INTERSECTIONVERSION + SIGNALGROUPLIST + COLORDEFINITION + COLORRED + TOTALCURRENT;

        /// <summary>
        /// Gives
        /// "/IntersectionVersion/SignalGroupList/ColorDefinition/ColorAmber/LampMonitoring/Primary".
        /// It produces the same string as COLOR_AMBER_PRIMARY_PATH.
        /// </summary>
        internal const string AMBERLAMPMONITORINGPRIMARY = INTERSECTIONVERSION + SIGNALGROUPLIST + COLORDEFINITION + COLORAMBER + LAMPMONITORING + PRIMARY;
        internal const string AMBERLAMPMONITORINGMISSINGLAMP = INTERSECTIONVERSION + SIGNALGROUPLIST + COLORDEFINITION + COLORAMBER + LAMPMONITORING + MISSINGLAMP;
        internal const string AMBERLAMPMONITORINGSECONDARYPATH = INTERSECTIONVERSION + SIGNALGROUPLIST + COLORDEFINITION + COLORAMBER + LAMPMONITORING + SECONDARY;
        /// <summary>
        /// Gives "/IntersectionVersion/SignalGroupList/ColorDefinition/ColorAmber/TotalCurrent",
        /// with no LampMonitoring segment.
        /// </summary>
        internal const string AMBERLAMPMONITORINGTOTALCURRENTPATH = INTERSECTIONVERSION + SIGNALGROUPLIST + COLORDEFINITION + COLORAMBER + TOTALCURRENT;

        /// <summary>
        /// Gives
        /// "/IntersectionVersion/SignalGroupList/ColorDefinition/ColorGreen/LampMonitoring/Primary".
        /// It produces the same string as COLOR_GREEN_PRIMARY_PATH.
        /// </summary>
        internal const string GREENLAMPMONITORINGPRIMARY = INTERSECTIONVERSION + SIGNALGROUPLIST + COLORDEFINITION + COLORGREEN + LAMPMONITORING + PRIMARY;
        internal const string GREENLAMPMONITORINGMISSINGLAMP = INTERSECTIONVERSION + SIGNALGROUPLIST + COLORDEFINITION + COLORGREEN + LAMPMONITORING + MISSINGLAMP;
        internal const string GREENLAMPMONITORINGSECONDARYPATH = INTERSECTIONVERSION + SIGNALGROUPLIST + COLORDEFINITION + COLORGREEN + LAMPMONITORING + SECONDARY;
        /// <summary>
        /// Gives "/IntersectionVersion/SignalGroupList/ColorDefinition/ColorGreen/TotalCurrent".
        /// </summary>
        internal const string GREENLAMPMONITORINGTOTALCURRENTPATH = INTERSECTIONVERSION + SIGNALGROUPLIST + COLORDEFINITION + COLORGREEN + TOTALCURRENT;
        /// <summary>
        /// Paths to properties directly on a signal group or on its signal heads, for example
        /// "/IntersectionVersion/SignalGroupList/SignalHeadList/Name".
        /// </summary>
        internal const string SGTYPEPATH = INTERSECTIONVERSION + SIGNALGROUPLIST + SGTYPE;
        /// <summary>
        /// Gives "/IntersectionVersion/SignalGroupList/SignalMonitoring".
        /// </summary>
        internal const string SIGNALMONITORINGPATH = INTERSECTIONVERSION + SIGNALGROUPLIST + SIGNALMONITORING;
        internal const string SGHEADNAMEPATH = INTERSECTIONVERSION + SIGNALGROUPLIST + SIGNALHEADLIST + NAME;
        internal const string SGHEADSHORTNAMEPATH = INTERSECTIONVERSION + SIGNALGROUPLIST + SIGNALHEADLIST + SHORTNAME;
        /// <summary>
        /// Differs from SGHEADNAMEPATH only by the missing SignalHeadList segment, giving
        /// "/IntersectionVersion/SignalGroupList/Name".
        /// </summary>
        internal const string SGNAMEPATH = INTERSECTIONVERSION + SIGNALGROUPLIST + NAME;
        internal const string SGSHORTNAMEPATH = INTERSECTIONVERSION + SIGNALGROUPLIST + SHORTNAME;
        internal const string SGDETAILTYPEPATH = INTERSECTIONVERSION + SIGNALGROUPLIST + SGDETAILTYPE;
        /// <summary>
        /// Gives "/IntersectionVersion/SignalGroupList/Signalisation". The additional colour list
        /// paths start at the SIGNALISATION segment alone, not at this full path.
        /// </summary>
        internal const string SIGNALISATIONPATH = INTERSECTIONVERSION + SIGNALGROUPLIST + SIGNALISATION;

        /// <summary>
        /// Channel assignment is also a direct child of each colour, for example
        /// "/IntersectionVersion/SignalGroupList/ColorDefinition/ColorGreen/ChannelAssignment".
        /// </summary>
        internal const string REDCHANNELASSIGNMENTPATH = INTERSECTIONVERSION + SIGNALGROUPLIST + COLORDEFINITION + COLORRED + CHANNELASSIGNMENT;
        /// <summary>
        /// Gives
        /// "/IntersectionVersion/SignalGroupList/ColorDefinition/ColorGreen/ChannelAssignment". The
        /// amber line below differs only in the colour segment.
        /// </summary>
        internal const string GREENCHANNELASSIGNMENTPATH = INTERSECTIONVERSION + SIGNALGROUPLIST + COLORDEFINITION + COLORGREEN + CHANNELASSIGNMENT;
        internal const string AMBERCHANNELASSIGNMENTPATH = INTERSECTIONVERSION + SIGNALGROUPLIST + COLORDEFINITION + COLORAMBER + CHANNELASSIGNMENT;

        /// <summary>
        /// Time values of the routine lists. For example, ACTIVATION_ROUTINE_IT_TIME_PATH is
        /// "/IntersectionVersion/ActivationRoutineList/ItTime_100ms". The deactivation paths differ
        /// only in the list segment.
        /// </summary>
        internal const string ACTIVATION_ROUTINE_SIMON_TIME_PATH = INTERSECTIONVERSION + ACTIVATIONROUTINELIST + SIMON_TIME_100_MS;
        /// <summary>
        /// Gives "/IntersectionVersion/ActivationRoutineList/ItTime_100ms".
        /// </summary>
        internal const string ACTIVATION_ROUTINE_IT_TIME_PATH = INTERSECTIONVERSION + ACTIVATIONROUTINELIST + IT_TIME_100_MS;
        internal const string ACTIVATION_ROUTINE_SPECIAL_INTERFERENCE_TIME_PATH = INTERSECTIONVERSION + ACTIVATIONROUTINELIST + SPECIAL_INTERFERENCE_TIME_100_MS;

        /// <summary>
        /// Gives "/IntersectionVersion/DeactivationRoutineList/SiMonTime_100ms".
        /// </summary>
        internal const string DEACTIVATION_ROUTINE_SIMON_TIME_PATH = INTERSECTIONVERSION + DEACTIVATIONROUTINELIST + SIMON_TIME_100_MS;
        internal const string DEACTIVATION_ROUTINE_IT_TIME_PATH = INTERSECTIONVERSION + DEACTIVATIONROUTINELIST + IT_TIME_100_MS;
        /// <summary>
        /// Gives "/IntersectionVersion/DeactivationRoutineList/SpecialInterferenceTime_100ms".
        /// </summary>
        internal const string DEACTIVATION_ROUTINE_SPECIAL_INTERFERENCE_TIME_PATH = INTERSECTIONVERSION + DEACTIVATIONROUTINELIST + SPECIAL_INTERFERENCE_TIME_100_MS;

        /// <summary>
        /// Common prefix of every per-colour path in this class.
        /// </summary>
        internal const string COLOR_DEFINITION_PATH = INTERSECTIONVERSION + SIGNALGROUPLIST + COLORDEFINITION;

        /// <summary>
        /// These produce the same strings as REDLAMPMONITORINGPRIMARY and its amber and green
        /// counterparts, so both names match the same path.
        /// </summary>
        internal const string COLOR_RED_PRIMARY_PATH = INTERSECTIONVERSION + SIGNALGROUPLIST + COLORDEFINITION + COLORRED + LAMPMONITORING + PRIMARY;
        /// <summary>
        /// Equal to AMBERLAMPMONITORINGPRIMARY. If a segment changes in one of the two expressions
        /// but not the other, the two names stop matching the same path.
        /// </summary>
        internal const string COLOR_AMBER_PRIMARY_PATH = INTERSECTIONVERSION + SIGNALGROUPLIST + COLORDEFINITION + COLORAMBER + LAMPMONITORING + PRIMARY;
        /// <summary>
        /// Equal to GREENLAMPMONITORINGPRIMARY, built from the same six segments in the same order.
        /// </summary>
        internal const string COLOR_GREEN_PRIMARY_PATH = INTERSECTIONVERSION + SIGNALGROUPLIST + COLORDEFINITION + COLORGREEN + LAMPMONITORING + PRIMARY;

        /// <summary>
        /// Relative paths starting at "/Signalisation", for example
        /// "/Signalisation/GreenState/AdditionalcolorList". They are not rooted at
        /// INTERSECTIONVERSION.
        /// </summary>
        internal const string ADDITIONAL_GREEN_COLOR_LIST = SIGNALISATION + GREENSTATE + ADDITIONAL_COLOR_LIST;
        /// <summary>
        /// Gives "/Signalisation/RedState/AdditionalcolorList". The lowercase "color" must stay as
        /// it is to match the AdditionalcolorList name in PropertyDifferenceLocalizer.
        /// </summary>
        internal const string ADDITIONAL_RED_COLOR_LIST = SIGNALISATION + REDSTATE + ADDITIONAL_COLOR_LIST;

        /// <summary>
        /// Gives "/IntersectionVersion/PlusModuleList/PlusModuleType".
        /// </summary>
        internal const string PLUSMODULE_PLUSMODULETYPE = INTERSECTIONVERSION + PLUSMODULELIST + PLUSMODULETYPE;
    }
}
