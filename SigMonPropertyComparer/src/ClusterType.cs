namespace SigMonPropertyComparer
{
    /// <summary>
    /// Every member after SxBase takes its number from its position, so inserting one shifts all
    /// later values wherever these numbers are stored.
    /// </summary>
    public enum ClusterType
    {
        // data of the MA02 xml in /staticxml/signalcontroller/included-part
        SxBase = 0,

        // Detailed Dependency changes (of the form "Contains", "Inhibits", "MindesGrZw")
        ConflictMatrix,

        // the data contained in the "simon" subtree of the staticxml
        // For PT1 the decision tables, for PRIO the decision tables and luminaires data
        SimonData,

        // the back-over data contained in <StageMod><SGRestContent> (deleted as of MS7)
        // signalgroup name is not included in this list
        SignalgroupLeftovers,

        // signalgroup differences not comming from the signalgroup itself (sg name changes)/(add/delete)(ex. not new sg state values in nested node)
        SignalGroupDetail,

        // the number of signalgroup heads has changed, this DIRECTLY influences back-over data
        SignalgroupAndHeadCount,

        // special sg element attributes, change this other data in the package
        ColorSequence,

        /// <summary>
        /// These members have no explicit values either, so moving them changes their numbers.
        /// </summary>
        PrimaryLampMonitoring,
        SecondaryLampMonitoring,

        // overlap, enhanced dependency and overlap, dependency configuration (multi lane detection)
        ExtendedMonitoring,

        // changes in the global dependency grid which are caused by global dependencies becomming active or inactive
        Dependency,
        ItMatrix,

        // The field OverlapTimeMilliseconds changed, affects the CICRO package but no other configuration files
        Overlap,

        // These elements influence the filename of the exported package and other xml files
        BasicInfo,

        // Filename of the exported package.
        Filename,

        // Labelname of a SG should be displayed in the general section
        SignalgroupGeneral
    }
}
