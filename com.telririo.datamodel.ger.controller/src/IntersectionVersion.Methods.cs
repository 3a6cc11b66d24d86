/*
 * Makes deep copies of an intersection's controller data. The static DeepCopy(source, target)
 * writes each serialized member of source into a target that already exists. The instance DeepCopy
 * creates a new object and passes it to the static method, so the copy starts from constructor
 * defaults with empty lists. Each nested object and list element in the copy is whatever that
 * element's own DeepCopy returns. Plain values are assigned directly.
 */
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger.controller
{
  public partial class IntersectionVersion
  {
    #region void DeepCopy(IntersectionVersion source, IntersectionVersion target)
    /// <summary>
    /// Copies every serialized property of source onto target, one by one. Scalars and strings are
    /// assigned directly, single nested objects are replaced by their own DeepCopy, and list
    /// properties are filled by adding a DeepCopy of each source element to the target's list. A new serialized
    /// property needs a line here, or copies will lack it. Sig and the static Root are never
    /// touched.
    /// </summary>
    public static void DeepCopy (IntersectionVersion source, IntersectionVersion target)
    {
      // Ints, bools, enums, DateTime and strings are assigned directly. Sharing a string instance
      // with the source has no visible effect, because strings cannot be modified.
      target.ModelVersion = source.ModelVersion;
      target.PlanningNumber = source.PlanningNumber;
      target.ConfigurationNumber = source.ConfigurationNumber;
      target.BuildNumber = source.BuildNumber;
      target.Reason = source.Reason;
      target.EditorOfIntersection = source.EditorOfIntersection;
      target.EditingDateOfIntersection = source.EditingDateOfIntersection;
      target.ConfigurationMode = source.ConfigurationMode;
      target.IsAdvanced = source.IsAdvanced;
      target.Name = source.Name;
      target.ShortName = source.ShortName;
      target.Description = source.Description;
      target.GuiNo = source.GuiNo;
      target.City = source.City;
      target.Borough = source.Borough;
      target.NumberSwPartialIntersection = source.NumberSwPartialIntersection;
      target.CustomerName = source.CustomerName;
      target.RelIntersectionNumber = source.RelIntersectionNumber;
      target.IntersectionControllerFamily = source.IntersectionControllerFamily;
      target.IntersectionControllerType = source.IntersectionControllerType;
      target.System_pulse_ms = source.System_pulse_ms;
      target.TccNo = source.TccNo;
      target.SiMonName = source.SiMonName;
      // If the source's nested object is null, the target's value is left as it was, not cleared.
      // Through the instance DeepCopy that value is already null. A caller who passes a populated
      // target keeps that target's old object.
      if (source.SiMonGenData != null)
      {
          // The cast assumes BasicData.DeepCopy returns a BasicData; any other runtime type throws
          // InvalidCastException. The same holds for every cast below.
          target.SiMonGenData = (BasicData)source.SiMonGenData.DeepCopy();
      }
      
      target.ActivationDelay_100ms = source.ActivationDelay_100ms;
      target.VisualisationOfTimeValues = source.VisualisationOfTimeValues;
      // Reading a list property goes through its getter, which creates an empty list when the
      // field is null. This read can therefore leave an empty list on the source as a side effect,
      // and the target-side Add always has a list to add to.
      if (source.TrafficActuationControlDeployment != null)
      {
        foreach(TrafficActuationControlDeploymentType o in source.TrafficActuationControlDeployment)
        {
          // Elements are appended, not merged, so items already in the target list stay. For
          // example, copying a source with 2 deployments onto a target that already holds 1 leaves
          // 3.
          target.TrafficActuationControlDeployment.Add((TrafficActuationControlDeploymentType)o.DeepCopy());
        }
      }
      
      target.TemplateName = source.TemplateName;
      target.ReCalculationMethod = source.ReCalculationMethod;
      target.SpSwitchMethod = source.SpSwitchMethod;
      target.SpSwitchOffMethod = source.SpSwitchOffMethod;
      target.SyncroMethod = source.SyncroMethod;
      target.SyncCycleAllowed = source.SyncCycleAllowed;
      target.GlobalRefTimeShift_100ms = source.GlobalRefTimeShift_100ms;
      target.ItViolation = source.ItViolation;
      target.MinTimeViolation = source.MinTimeViolation;
      target.ManualHardwareDefinition = source.ManualHardwareDefinition;
      target.AcknowledgeMode = source.AcknowledgeMode;
      target.ButtonMode = source.ButtonMode;
      if (source.DefaultSpRefForManualHoldPoints != null)
      {
          target.DefaultSpRefForManualHoldPoints = (ObjectReference)source.DefaultSpRefForManualHoldPoints.DeepCopy();
      }
      
      target.LeftHandDriving = source.LeftHandDriving;
      target.BackupFunction = source.BackupFunction;
      if (source.SignalProgramRef != null)
      {
          target.SignalProgramRef = (ObjectReference)source.SignalProgramRef.DeepCopy();
      }
      
      if (source.ControllerGeoPoint != null)
      {
          target.ControllerGeoPoint = (PointDouble)source.ControllerGeoPoint.DeepCopy();
      }
      
      // Every list below follows the same append pattern. Each target list is created lazily by
      // its getter, with its own instance-limit constant passed to the constructor, such as 4 here
      // for partial intersections.
      if (source.PartialIntersectionList != null)
      {
        foreach(PartialIntersection o in source.PartialIntersectionList)
        {
          target.PartialIntersectionList.Add((PartialIntersection)o.DeepCopy());
        }
      }
      
      if (source.SignalGroupList != null)
      {
        foreach(SignalGroup o in source.SignalGroupList)
        {
          target.SignalGroupList.Add((SignalGroup)o.DeepCopy());
        }
      }
      
      if (source.DetectorList != null)
      {
        foreach(Detector o in source.DetectorList)
        {
          target.DetectorList.Add((Detector)o.DeepCopy());
        }
      }
      
      if (source.DetectorSiMonList != null)
      {
        foreach(DetectorSiMon o in source.DetectorSiMonList)
        {
          target.DetectorSiMonList.Add((DetectorSiMon)o.DeepCopy());
        }
      }
      
      if (source.DetPlausiRangeMetaDataList != null)
      {
        foreach(DetPlausiRangeMetaData o in source.DetPlausiRangeMetaDataList)
        {
          target.DetPlausiRangeMetaDataList.Add((DetPlausiRangeMetaData)o.DeepCopy());
        }
      }
      
      if (source.DetPlausiList != null)
      {
        foreach(DetPlausiType o in source.DetPlausiList)
        {
          target.DetPlausiList.Add((DetPlausiType)o.DeepCopy());
        }
      }
      
      if (source.OutputList != null)
      {
        foreach(Output o in source.OutputList)
        {
          target.OutputList.Add((Output)o.DeepCopy());
        }
      }
      
      if (source.ItMatrixList != null)
      {
        foreach(ItMatrix o in source.ItMatrixList)
        {
          target.ItMatrixList.Add((ItMatrix)o.DeepCopy());
        }
      }
      
      if (source.OtMatrixList != null)
      {
        foreach(OtMatrix o in source.OtMatrixList)
        {
          target.OtMatrixList.Add((OtMatrix)o.DeepCopy());
        }
      }
      
      if (source.SignalprogramList != null)
      {
        foreach(SignalProgram o in source.SignalprogramList)
        {
          target.SignalprogramList.Add((SignalProgram)o.DeepCopy());
        }
      }
      
      if (source.ActivationRoutineList != null)
      {
        foreach(ActivationRoutine o in source.ActivationRoutineList)
        {
          target.ActivationRoutineList.Add((ActivationRoutine)o.DeepCopy());
        }
      }
      
      if (source.DeactivationRoutineList != null)
      {
        foreach(DeactivationRoutine o in source.DeactivationRoutineList)
        {
          target.DeactivationRoutineList.Add((DeactivationRoutine)o.DeepCopy());
        }
      }
      
      // Each property is copied on its own, and no step here reads a value written by an earlier
      // step, so the order of the blocks does not affect the result.
      if (source.StageParameter != null)
      {
          target.StageParameter = (StageParameter)source.StageParameter.DeepCopy();
      }
      
      if (source.StageList != null)
      {
        foreach(Stage o in source.StageList)
        {
          target.StageList.Add((Stage)o.DeepCopy());
        }
      }
      
      if (source.SpecialIntervention != null)
      {
          target.SpecialIntervention = (SpecialIntervention)source.SpecialIntervention.DeepCopy();
      }
      
      if (source.PublicTransport != null)
      {
          target.PublicTransport = (PublicTransport)source.PublicTransport.DeepCopy();
      }
      
      if (source.Calendar != null)
      {
          target.Calendar = (Calendar)source.Calendar.DeepCopy();
      }
      
      if (source.Timer != null)
      {
          target.Timer = (Timer)source.Timer.DeepCopy();
      }
      
      if (source.Overlaplist != null)
      {
          target.Overlaplist = (Overlaplist)source.Overlaplist.DeepCopy();
      }
      
      if (source.PermissiveSignalgroup != null)
      {
        foreach(PermissiveSignalgroup o in source.PermissiveSignalgroup)
        {
          target.PermissiveSignalgroup.Add((PermissiveSignalgroup)o.DeepCopy());
        }
      }
      
      if (source.PT4PointSignal != null)
      {
        foreach(PT4PointSignal o in source.PT4PointSignal)
        {
          target.PT4PointSignal.Add((PT4PointSignal)o.DeepCopy());
        }
      }
      
      if (source.PTTramwaySignal != null)
      {
        foreach(PTTramwaySignal o in source.PTTramwaySignal)
        {
          target.PTTramwaySignal.Add((PTTramwaySignal)o.DeepCopy());
        }
      }
      
      if (source.PlusModuleList != null)
      {
        foreach(PlusModule o in source.PlusModuleList)
        {
          target.PlusModuleList.Add((PlusModule)o.DeepCopy());
        }
      }
      
      if (source.ExtConflict != null)
      {
        foreach(ExtendedConflict o in source.ExtConflict)
        {
          target.ExtConflict.Add((ExtendedConflict)o.DeepCopy());
        }
      }
      
      if (source.Dependency != null)
      {
        foreach(Dependency o in source.Dependency)
        {
          target.Dependency.Add((Dependency)o.DeepCopy());
        }
      }
      
      if (source.Alarminputs != null)
      {
          target.Alarminputs = (LsLsInputs)source.Alarminputs.DeepCopy();
      }
      
      if (source.SpecialParameter != null)
      {
          target.SpecialParameter = (SpecialParameter)source.SpecialParameter.DeepCopy();
      }
      
    }
    /// <summary>
    /// All own properties are copied. 
    /// </summary>
    public virtual object DeepCopy ()
    {
      // The new instance starts from its field initialisers (ModelVersion 15, GuiNo 1,
      // BackupFunction true, nested objects and lists null). The copy step then overwrites every
      // scalar. For example, a source with ModelVersion 14 yields a copy with 14, while nested
      // objects stay null wherever the source's are null.
      IntersectionVersion copy = new IntersectionVersion();
      
      // Because the copy is new, its lists are empty before they are filled. Each list in the copy
      // therefore ends with exactly as many elements as the source's list.
      DeepCopy(this,copy);
      // The return type is object, so callers must cast to IntersectionVersion. The copy's Sig
      // stays at its default null.
      return copy;
    }
    #endregion
  }
}
