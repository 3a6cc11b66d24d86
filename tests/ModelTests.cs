/*
 * Checks that the serializer writes and reads a model back intact, stamps the model version and
 * renumbers references while writing, and validates XML against its schema, and that DeepCopy
 * shares no objects with its source. WithLamps adds lamp data to signal group 1 of the baseline
 * model so those nested lists also pass through writing, reading and copying. The deep-copy test
 * uses two reflection helpers in order. Fill first grows a model so that every object property and
 * list down to a fixed depth holds something. AssertNothingShared then walks the original and the
 * copy side by side and fails on the first instance they share.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using com.telririo.datamodel.ger.controller;
using Telririo.Serializer.Sx;
using Xunit;

namespace sXSigMonCompare.Tests;

public class ModelTests
{
    /// <summary>
    /// Adds one primary lamp-monitoring entry and one lamp flag to the red colour of signal group
    /// 1, on top of the baseline model.
    /// </summary>
    private static IntersectionVersion WithLamps()
    {
        var iv = TestModels.Baseline();
        var red = iv.FindSgByNr(1).ColorDefinition.ColorRed;
        red.LampMonitoring.Primary.Add(new LampenUeberwachungPrimaer { No = 1, Value = LampmonitoringPrimary.FAILURE_CHANNEL_1_1, LampAlarm = LampmonitoringRedLampDeactivation.AFTER_CONFLICT_1 });
        red.LampFlags.Flags.Add(new LampFlagsElement { No = 1, FlagNumber = 5, Logic = LampmonitoringPrimary.FAILURE_CHANNEL_2_2 });
        return iv;
    }

    [Fact]
    public void WriteThenReadGivesTheModelBackWithResolvableReferences()
    {
        var path = Path.GetTempFileName();
        var serializer = new SxSerializer();
        serializer.Write(WithLamps(), path);

        // Each read makes its model the Root that references resolve against.
        foreach (var read in new System.Func<IntersectionVersion>[] { () => serializer.Read(path), () => serializer.Read(new MemoryStream(File.ReadAllBytes(path))) })
        {
            // Each pass reads the same bytes, once from the path and once from a memory stream, so
            // both read overloads must give equal results.
            var iv = read();
            var sg = iv.FindSgByNr(1);
            Assert.Equal(new[] { 1, 2 }, iv.SignalGroupList.Select(s => s.No));
            // 50 is the duration the baseline gives every min-green element, so this shows nested
            // lists survive the round trip.
            Assert.Equal(50, sg.Signalisation.MinGreenList[0].ElementList[0].Duration_100ms);
            Assert.Equal("D1", iv.FindDetByNr(1).Name);
            Assert.IsType<SGSwitchingTimes>(iv.SignalprogramList[0].SwitchingTimeList[0]);
            // The entries keep the order in which the baseline added them: first 1 to 2 with 30,
            // then 2 to 1 with 40.
            Assert.Equal(new[] { 30, 40 }, iv.ItMatrixList[0].Entries.Select(e => e.Value.Value));
            Assert.Equal(LampmonitoringRedLampDeactivation.AFTER_CONFLICT_1, sg.ColorDefinition.ColorRed.LampMonitoring.Primary[0].LampAlarm);
            Assert.Equal(5, sg.ColorDefinition.ColorRed.LampFlags.Flags[0].FlagNumber);

            var minGreenRef = sg.Signalisation.SiMonRelevantMinGreenRef;
            // The baseline built this reference from the bare min-green path and number 101, yet
            // after reading, Path names both the owning signal group and the target number.
            Assert.Equal("/SignalGroupList[No=1]/Signalisation/MinGreenList[No=101]", minGreenRef.Path);
            Assert.Same(sg.Signalisation.MinGreenList[0], minGreenRef.Resolve());
            Assert.Equal("/ItMatrixList[No=1]", iv.SiMonGenData.ItMatrixRef.Path);
            Assert.Same(iv.ItMatrixList[0], iv.SiMonGenData.ItMatrixRef.Resolve());
            Assert.Same(iv.FindSgByNr(2), iv.ItMatrixList[0].Entries[0].DependentSignalGroup.Resolve());
            // Signal group 9 does not exist, so resolving a reference to it gives null instead of
            // an object.
            Assert.Null(new ObjectReference("/SignalGroupList", 9).Resolve());
        }
    }

    [Fact]
    public void ObjectToByteArrayStampsTheVersionAndRenumbersReferences()
    {
        var iv = TestModels.Baseline();
        // Set to 9 here and expected as 15 afterwards, which shows that ObjectToByteArray changes
        // the model it is given, not only its output.
        iv.ModelVersion = 9;
        var sg = iv.FindSgByNr(2);
        // The same number is put on the min-green entry and on its reference, so the test can
        // check that both are renumbered in step.
        sg.Signalisation.MinGreenList[0].No = 1207;
        sg.Signalisation.SiMonRelevantMinGreenRef.RefNo = 1207;

        var xml = Encoding.UTF8.GetString(new SxSerializer().ObjectToByteArray(iv));

        Assert.Equal(15, iv.ModelVersion);
        Assert.Contains("ModelVersion=\"15\"", xml);
        // 1207 comes back as 207 on both the entry and its reference.
        Assert.Equal(207, sg.Signalisation.MinGreenList[0].No);
        Assert.Equal(207, sg.Signalisation.SiMonRelevantMinGreenRef.RefNo);
    }

    [Fact]
    public void SchemaAcceptsAWrittenModelAndRefusesOthers()
    {
        var serializer = new SxSerializer();
        var written = serializer.ObjectToByteArray(TestModels.Baseline());

        Assert.True(serializer.XmlIsSchemaConform(written).IsValid);
        const string ns = "xmlns=\"http://telririo.com/datamodel/ger/controller\"";
        // A root element with another name fails the schema, even in the right namespace.
        Assert.False(serializer.XmlIsSchemaConform(Encoding.UTF8.GetBytes($"<Intersection {ns} />")).IsValid);
        // A non-numeric ModelVersion must fail, and at least one message must name the attribute.
        var badVersion = serializer.XmlIsSchemaConform(Encoding.UTF8.GetBytes($"<IntersectionVersion ModelVersion=\"x\" {ns} />"));
        Assert.False(badVersion.IsValid);
        Assert.Contains(badVersion.Messages, m => m.Contains("ModelVersion"));
    }

    [Fact]
    public void DeepCopyCopiesListsAndNestedObjects()
    {
        var iv = WithLamps();
        // DeepCopy returns object, so the cast is needed to reach the model's lookup methods.
        var copy = (IntersectionVersion)iv.DeepCopy();

        var sg = copy.FindSgByNr(1);
        Assert.NotSame(iv.SignalGroupList, copy.SignalGroupList);
        Assert.NotSame(iv.SiMonGenData, copy.SiMonGenData);
        Assert.Equal(1, copy.SiMonGenData.ItMatrixRef.RefNo);
        Assert.Equal("K1", sg.Name);
        Assert.Equal(101, sg.Signalisation.SiMonRelevantMinGreenRef.RefNo);
        Assert.Equal(5, sg.ColorDefinition.ColorRed.LampFlags.Flags[0].FlagNumber);
        Assert.Equal(LampmonitoringPrimary.FAILURE_CHANNEL_1_1, sg.ColorDefinition.ColorRed.LampMonitoring.Primary[0].Value);
        Assert.Equal(2, copy.ItMatrixList[0].Entries.Count);
        Assert.Equal("D1", copy.FindDetByNr(1).Name);
        // Lookups for numbers the baseline never added still give null on the copy.
        Assert.Null(copy.FindSgByNr(3));
        Assert.Null(copy.FindDetByNr(2));

        // Every list holds an entry, and no object of the copy is one of the original.
        var full = TestModels.Baseline();
        // Depth 8 reaches the lamp and colour objects deep inside each signal group.
        Fill(full, 8);
        AssertNothingShared(full, full.DeepCopy(), 8);
        // A signal group whose partial intersection reference is null counts as a reserve group,
        // and the copy must keep that null.
        var reserve = new SignalGroup { PartialIntersectionRef = null };
        Assert.True(((SignalGroup)reserve.DeepCopy()).IsReserveSg());
    }

    /// <summary>
    /// Picks the public, non-indexed instance properties whose type is a class other than string,
    /// which are the only ones that can hold a shared object.
    /// </summary>
    private static IEnumerable<PropertyInfo> ObjectProperties(object obj) =>
        obj.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0 && !p.GetGetMethod().IsStatic && p.PropertyType.IsClass && p.PropertyType != typeof(string));

    /// <summary>
    /// Gives every reachable object property and list a value, one level at a time, until depth
    /// reaches 0.
    /// </summary>
    private static void Fill(object obj, int depth)
    {
        foreach (var property in depth == 0 ? Enumerable.Empty<PropertyInfo>() : ObjectProperties(obj))
        {
            var value = property.GetValue(obj);
            // Only missing values are created, and only for writable properties whose type has a
            // parameterless constructor and lives in the model's namespace.
            if (value == null && property.CanWrite && property.PropertyType.GetConstructor(Type.EmptyTypes) != null && property.PropertyType.Namespace == typeof(IntersectionVersion).Namespace)
            {
                property.SetValue(obj, value = Activator.CreateInstance(property.PropertyType));
            }
            // Add is looked up only on empty enumerables, so lists that already hold entries are
            // not grown.
            var add = value is IEnumerable list && !list.Cast<object>().Any() ? value.GetType().GetMethod("Add") : null;
            var elementType = add?.GetParameters().Single().ParameterType;
            // Element types that are abstract or have no parameterless constructor leave the list
            // empty.
            if (elementType != null && elementType.GetConstructor(Type.EmptyTypes) != null && !elementType.IsAbstract)
            {
                add.Invoke(value, new[] { Activator.CreateInstance(elementType) });
            }
            // A list is walked element by element, and a single object as a one-item sequence. For
            // example, depth 8 on the model becomes 7 on each signal group.
            foreach (var child in value as IEnumerable ?? new[] { value })
            {
                if (child != null && child.GetType().IsClass) Fill(child, depth - 1);
            }
        }
    }

    /// <summary>
    /// Compares original and copy property by property down to depth levels, failing with a message
    /// such as "SignalGroup.ColorDefinition" wherever both point at one instance.
    /// </summary>
    private static void AssertNothingShared(object original, object copy, int depth)
    {
        // Stops at depth 0 or where the copy holds null, because there is nothing further to
        // compare.
        foreach (var property in depth == 0 || copy == null ? Enumerable.Empty<PropertyInfo>() : ObjectProperties(original))
        {
            var originalValue = property.GetValue(original);
            var copyValue = property.GetValue(copy);
            Assert.False(originalValue != null && ReferenceEquals(originalValue, copyValue), original.GetType().Name + "." + property.Name);
            // A value that is not a list is wrapped in a one-item list, so the same loop handles
            // lists and single objects.
            var originals = (originalValue as IEnumerable)?.Cast<object>().ToList() ?? new List<object> { originalValue };
            var copies = (copyValue as IEnumerable)?.Cast<object>().ToList() ?? new List<object> { copyValue };
            // Elements are paired by index up to the shorter count, so unequal lengths are not
            // checked here.
            for (int i = 0; i < Math.Min(originals.Count, copies.Count); i++)
            {
                // Only class instances are checked, because boxed value types could never be the
                // same instance anyway.
                Assert.False(originals[i] != null && originals[i].GetType().IsClass && ReferenceEquals(originals[i], copies[i]), original.GetType().Name + "." + property.Name + "[" + i + "]");
                if (originals[i] != null && originals[i].GetType().IsClass) AssertNothingShared(originals[i], copies[i], depth - 1);
            }
        }
    }
}
