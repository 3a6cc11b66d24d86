/*
 * Compares two sets of matrices and two overlap lists and returns a flat list of differences, each
 * tagged with a path string and a reflected property. Matrices are paired by No, and their entries
 * by the pair of basic and dependent signal group RefNo; overlaps are paired by entering and
 * clearing signal group RefNo. A paired item is checked on one value only: Value for entries,
 * Duration for overlaps. An unpaired item from the first input is reported with only Property1
 * set, and a leftover from the second input with only Property2 set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.telririo.datamodel.ger.controller;

namespace SigMonPropertyComparer
{
    public class MatrixComparer
    {
        /// <summary>
        /// Looks up each matrix of the first list by No in the second. A No found on only one side
        /// gives one difference for the whole matrix rather than one per entry. Neither list is
        /// checked for null.
        /// </summary>
        public List<SigMonPropertyDifference> Compare(List<ItMatrix> itMatrixList1, List<ItMatrix> itMatrixList2, string xPath)
        {
            var matrixDifferences = new List<SigMonPropertyDifference>();
            var matrixesInBoth = new List<ItMatrix>();

            foreach (var matrix1 in itMatrixList1)
            {
                var matrixXPath = xPath + "/No=" + matrix1.No;
                // Find returns the first match, so when the second list holds two matrices with
                // the same No, only the first of them is ever paired.
                var matrix2 = itMatrixList2.Find(itm => itm.No.Equals(matrix1.No));
                if (matrix2 != null)
                {
                    matrixesInBoth.Add(matrix2);
                    matrixDifferences.AddRange(CompareMatrixEntries(matrix1, matrix2, matrixXPath));
                }
                else
                {
                    var matrixDifference = new SigMonPropertyDifference();
                    matrixDifference.Property1 = matrix1;
                    matrixDifference.XPath = matrixXPath;
                    // A missing matrix points at the ItMatrixList property of IntersectionVersion,
                    // because the difference concerns the list rather than a field of the matrix.
                    matrixDifference.PropertyInfo = typeof (IntersectionVersion).GetProperty("ItMatrixList");
                    matrixDifferences.Add(matrixDifference);
                }
            }
            // Except removes the matrices already paired and leaves those found only in the second
            // list. It uses the default equality comparer and also drops repeats among the
            // leftovers.
            foreach (var matrix2 in itMatrixList2.Except(matrixesInBoth))
            {
                var matrixXPath = xPath + "/No=" + matrix2.No;
                var matrixDifference = new SigMonPropertyDifference();
                matrixDifference.Property2 = matrix2;
                matrixDifference.XPath = matrixXPath;
                matrixDifference.PropertyInfo = typeof(IntersectionVersion).GetProperty("ItMatrixList");
                matrixDifferences.Add(matrixDifference);
            }

            return matrixDifferences;
        }

        /// <summary>
        /// Entries are keyed by basic and dependent signal group RefNo. The entriesInBoth check
        /// inside the predicate stops one second-matrix entry from being paired twice, so duplicate
        /// keys pair one to one in order.
        /// </summary>
        private List<SigMonPropertyDifference> CompareMatrixEntries(ItMatrix matrix1, ItMatrix matrix2, string xPath)
        {
            const string propertyName = "Value";
            var matrixEntryDifferences = new List<SigMonPropertyDifference>();
            var entriesInBoth = new List<MatrixEntry>();

            foreach (var entry1 in matrix1.Entries)
            {
                var entry2 = matrix2.Entries.Find(me =>
                {
                    if (me.BasicSignalGroup.RefNo.Equals(entry1.BasicSignalGroup.RefNo))
                    {
                        return me.DependentSignalGroup.RefNo.Equals(entry1.DependentSignalGroup.RefNo) && !entriesInBoth.Contains(me);
                    }
                    return false;
                });

                if (entry2 != null)
                {
                    entriesInBoth.Add(entry2);
                    // Static Equals treats two null Values as equal and compares boxed values by
                    // content.
                    if (!Equals(entry1.Value, entry2.Value))
                    {
                        var entryDifference = new SigMonPropertyDifference();
                        // For xPath ".../No=3", basic RefNo 1 and dependent RefNo 2, this gives
                        // ".../No=3/Entries/BasicSignalGroup.RefNo=1,DependentSignalGroup.RefNo=2/Value".
                        entryDifference.XPath = xPath + "/Entries/BasicSignalGroup.RefNo=" + entry1.BasicSignalGroup.RefNo + ",DependentSignalGroup.RefNo=" + entry1.DependentSignalGroup.RefNo + "/" + propertyName;
                        entryDifference.Property1 = entry1;
                        entryDifference.Property2 = entry2;
                        entryDifference.PropertyInfo = entry1.GetType().GetProperty(propertyName);
                        matrixEntryDifferences.Add(entryDifference);
                    }
                }
                else
                {
                    var entryDifference = new SigMonPropertyDifference();
                    // The path of an unpaired entry stops at the entry key, without the "/Value"
                    // suffix used for value changes.
                    entryDifference.XPath = xPath + "/Entries/BasicSignalGroup.RefNo=" + entry1.BasicSignalGroup.RefNo + ",DependentSignalGroup.RefNo=" + entry1.DependentSignalGroup.RefNo;
                    entryDifference.Property1 = entry1;
                    entryDifference.PropertyInfo = entry1.GetType().GetProperty(propertyName);
                    matrixEntryDifferences.Add(entryDifference);
                }
            }

            foreach (var entry2 in matrix2.Entries.Except(entriesInBoth))
            {
                var entryDifference = new SigMonPropertyDifference();
                entryDifference.XPath = xPath + "/Entries/BasicSignalGroup.RefNo=" + entry2.BasicSignalGroup.RefNo + ",DependentSignalGroup.RefNo=" + entry2.DependentSignalGroup.RefNo;
                entryDifference.Property2 = entry2;
                entryDifference.PropertyInfo = entry2.GetType().GetProperty(propertyName);
                matrixEntryDifferences.Add(entryDifference);
            }
            return matrixEntryDifferences;
        }

        /// <summary>
        /// Overlaps are keyed by entering and clearing RefNo. If either list is null the result is
        /// empty, so a whole list present on only one side yields no difference here.
        /// </summary>
        public List<SigMonPropertyDifference> Compare(Overlaplist overlaplist1, Overlaplist overlaplist2, string xPath)
        {
            const string propertyName = "Duration";
            const string xPathListElementPart = "/Overlap";
            const string xPathNoIdentifierEntering = "/EnteringSg.RefNo=";
            const string xPathNoIdentifierClearing = ",ClearingSg.RefNo=";
            var overlapDifferences = new List<SigMonPropertyDifference>();

            var overlapsInBoth = new List<OverlapElement>();

            if (overlaplist1 == null || overlaplist2 == null) return overlapDifferences;

            foreach (var overlapElement in overlaplist1.Overlap)
            {
                // Unlike matrix entries, this lookup does not skip elements already paired, so two
                // first-list overlaps with the same key both pair with the same second-list
                // element.
                var overlap2 = overlaplist2.Overlap.Find(oe => oe.ClearingSg.RefNo.Equals(overlapElement.ClearingSg.RefNo) && oe.EnteringSg.RefNo.Equals(overlapElement.EnteringSg.RefNo));

                if (overlap2 != null)
                {
                    overlapsInBoth.Add(overlap2);
                    if (!overlapElement.Duration.Equals(overlap2.Duration))
                    {
                        var overlapDifference = new SigMonPropertyDifference();
                        overlapDifference.XPath = xPath + xPathListElementPart + xPathNoIdentifierEntering + overlapElement.EnteringSg.RefNo + xPathNoIdentifierClearing + overlapElement.ClearingSg.RefNo + "/" + propertyName;
                        overlapDifference.Property1 = overlapElement;
                        overlapDifference.Property2 = overlap2;
                        overlapDifference.PropertyInfo = overlapElement.GetType().GetProperty(propertyName);
                        overlapDifferences.Add(overlapDifference);
                    }
                }
                else
                {
                    var overlapDifference = new SigMonPropertyDifference();
                    overlapDifference.XPath = xPath + xPathListElementPart + xPathNoIdentifierEntering + overlapElement.EnteringSg.RefNo + xPathNoIdentifierClearing + overlapElement.ClearingSg.RefNo;
                    overlapDifference.Property1 = overlapElement;
                    overlapDifference.PropertyInfo = overlapElement.GetType().GetProperty(propertyName);
                    overlapDifferences.Add(overlapDifference);
                }
            }
            // Except leaves the second-list overlaps that nothing paired with, using default
            // equality and dropping repeats.
            foreach (var overlapElement in overlaplist2.Overlap.Except(overlapsInBoth))
            {
                // For xPath "X", entering RefNo 4 and clearing RefNo 7, this gives
                // "X/Overlap/EnteringSg.RefNo=4,ClearingSg.RefNo=7".
                var xPathNoIdentifier = xPath + xPathListElementPart + xPathNoIdentifierEntering + overlapElement.EnteringSg.RefNo + xPathNoIdentifierClearing + overlapElement.ClearingSg.RefNo;
                var overlapDifference = new SigMonPropertyDifference();
                overlapDifference.Property2 = overlapElement;
                overlapDifference.XPath = xPathNoIdentifier;
                overlapDifference.PropertyInfo = overlapElement.GetType().GetProperty(propertyName);
                overlapDifferences.Add(overlapDifference);

            }
            return overlapDifferences;
        }
    }
}
