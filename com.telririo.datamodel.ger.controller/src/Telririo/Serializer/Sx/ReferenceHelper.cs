/*
 * Rewrites reference and entry numbers in a model so that each one encodes its signal group, as
 * group number times 100 plus the last two digits of the old number. SxSerializerBase calls this
 * before every write, and the changes are made in the model in place. It covers the minimum-time
 * and transition lists and the standard and SiMon-relevant references of every signal group, plus
 * the signalisation entries of every signal program and of the stage parameter.
 * SxModelXpath.AssignPathToReference decodes the group number again by dividing by 100.
 */
using System.Collections.Generic;
using System.Linq;
using com.telririo.datamodel.ger.controller;

namespace Telririo.Serializer.Sx
{
    public static class ReferenceHelper
    {

        #region XML-Serialization
        /// <summary>
        /// Takes object and does nothing unless the argument is an IntersectionVersion.
        /// </summary>
        public static void FixReferencesNumbers(object intersection)
        {
            var intersectionVersion = intersection as IntersectionVersion;
            if (intersectionVersion != null)
            {
                FixSignalGroup(intersectionVersion.SignalGroupList.ToList());
                FixSignalProgram(intersectionVersion.SignalprogramList.ToList());
                FixStageParameter(intersectionVersion.StageParameter);
            }
        }

        private static void FixSignalProgram(List<SignalProgram> lstSignalPrograms)
        {
            foreach (var item in lstSignalPrograms)
            {
                FixSignalisationList(item.SignalisationList.ToList());
            }
        }

        private static void FixStageParameter(StageParameter stageParameter)
        {
            if (stageParameter != null)
            {
                // A missing stage parameter is skipped, while its signalisation list is walked
                // directly.
                FixSignalisationList(stageParameter.SignalisationList);
            }
        }

        private static void FixSignalisationList(IList<Signalisation> signalisationList)
        {
            foreach (var item in signalisationList)
            {
                FixSignalProgramReference(item.SgRef, item.MinGreenRef);
                FixSignalProgramReference(item.SgRef, item.MinRedRef);
                FixSignalProgramReference(item.SgRef, item.TransGnRdRef);
                FixSignalProgramReference(item.SgRef, item.TransRdGnRef);
            }
        }

        /// <summary>
        /// Here the group number comes from the signalisation's own SgRef.RefNo, not from a
        /// SignalGroup object. If either reference is null, the number stays unchanged.
        /// </summary>
        private static void FixSignalProgramReference(ObjectReference sgRef, ObjectReference targetRef)
        {
            if (targetRef == null
                || sgRef == null)
            {
                return;
            }

            // Take last two digits of target reference!
            // Take signal group number *100 and add last two digits of target reference!
            targetRef.RefNo = RegenerateNumber(sgRef.RefNo, targetRef.RefNo);
        }

        private static void FixSignalGroup(List<SignalGroup> lstSignalGroups)
        {
            // Each entry in the group's four signalisation lists, and each of its eight standard
            // and SiMon-relevant references, is renumbered from the group's own No.
            foreach (var item in lstSignalGroups)
            {
                FixSignalGroupList(item, item.Signalisation.MinGreenList);
                FixSignalGroupList(item, item.Signalisation.MinRedList);
                FixSignalGroupList(item, item.Signalisation.TransGnRdList);
                FixSignalGroupList(item, item.Signalisation.TransRdGnList);
                FixSignalGroupReference(item, item.Signalisation.StandardMinGreenRef);
                FixSignalGroupReference(item, item.Signalisation.StandardMinRedRef);
                FixSignalGroupReference(item, item.Signalisation.StandardTransGnRdRef);
                FixSignalGroupReference(item, item.Signalisation.StandardTransRdGnRef);
                FixSignalGroupReference(item, item.Signalisation.SiMonRelevantMinGreenRef);
                FixSignalGroupReference(item, item.Signalisation.SiMonRelevantMinRedRef);
                FixSignalGroupReference(item, item.Signalisation.SiMonRelevantTransGnRdRef);
                FixSignalGroupReference(item, item.Signalisation.SiMonRelevantTransRdGnRef);
            }
        }

        private static void FixSignalGroupReference(SignalGroup sg, ObjectReference obj)
        {
            if (obj != null)
            {
                obj.RefNo = RegenerateNumber(sg.No, obj.RefNo);
            }
        }

        /// <summary>
        /// Null list entries are skipped. The overload below applies the same rule to transition
        /// entries.
        /// </summary>
        private static void FixSignalGroupList(SignalGroup sg, IList<SignalSequenceMinTime> list)
        {
            foreach (var item in list)
            {
                if (item != null)
                {
                    item.No = RegenerateNumber(sg.No, item.No);
                }
            }
        }

        private static void FixSignalGroupList(SignalGroup sg, IList<SignalSequenceTransition> list)
        {
            foreach (var item in list)
            {
                if (item != null)
                {
                    item.No = RegenerateNumber(sg.No, item.No);
                }
            }
        }

        /// <summary>
        /// For example, sgNumber 3 and actualNumber 1207 give 1207 % 100 = 7, so the result is 307.
        /// Any old prefix is dropped, so an entry under group 12 becomes 1207 whatever it was
        /// before.
        /// </summary>
        private static int RegenerateNumber(int sgNumber, int actualNumber)
        {
            var lastTwoDigits = actualNumber % 100;
            return sgNumber * 100 + lastTwoDigits;
        }
        #endregion


    }
}
