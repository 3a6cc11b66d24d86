namespace com.telririo.datamodel.ger.controller
{
  using System;
  using System.Collections;
  using System.Text.RegularExpressions;
  using System.Xml.Serialization;

  /// <summary>
  /// Reference to a numbered object of the model. Path is assigned by SxModelXpath after reading,
  /// e.g. "/SignalGroupList[No=3]/Signalisation/MinGreenList[No=307]". The referenced object is only
  /// reached through Resolve(), never through a property, so reflection walks do not follow it.
  /// </summary>
  [Serializable]
  [XmlType(Namespace = "http://telririo.com/datamodel/ger/controller")]
  [XmlRoot(Namespace = "http://telririo.com/datamodel/ger/controller", IsNullable = true)]
  public class ObjectReference : ICloneable
  {
    private static readonly Regex PathSegment = new Regex(@"^(\w+)(?:\[No=(-?\d+)\])?$");

    private int _refNo;

    private string _path;

    public ObjectReference()
    {
    }

    public ObjectReference(string path, int refNo)
    {
      _path = path;
      _refNo = refNo;
    }

    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int RefNo
    {
      get { return _refNo; }
      set { _refNo = value; }
    }

    [XmlIgnore]
    public string Path
    {
      get { return _path; }
      set { _path = value; }
    }

    /// <summary>
    /// Follows Path from IntersectionVersion.Root. A segment "List[No=n]" selects the element n of
    /// the list; a path that ends in a list without a number selects the element RefNo. Gives null
    /// without a Root or a Path, or when an object on the path does not exist.
    /// </summary>
    public object Resolve()
    {
      object current = IntersectionVersion.Root;
      if (_path == null)
      {
        return null;
      }

      var segments = _path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
      for (int i = 0; i < segments.Length && current != null; i++)
      {
        var match = PathSegment.Match(segments[i]);
        var property = match.Success ? current.GetType().GetProperty(match.Groups[1].Value) : null;
        if (property == null)
        {
          return null;
        }

        current = property.GetValue(current, null);
        if (current is IEnumerable list && !(current is string))
        {
          bool last = i == segments.Length - 1;
          if (match.Groups[2].Success || last)
          {
            int no = match.Groups[2].Success ? int.Parse(match.Groups[2].Value) : _refNo;
            current = FindByNo(list, no);
          }
        }
      }
      return current;
    }

    private static object FindByNo(IEnumerable list, int no)
    {
      foreach (var item in list)
      {
        if (item is CoreObject coreObject && coreObject.No == no)
        {
          return item;
        }
      }
      return null;
    }

    public static void DeepCopy(ObjectReference source, ObjectReference target)
    {
      target.RefNo = source.RefNo;
      target.Path = source.Path;
    }

    public virtual object DeepCopy()
    {
      ObjectReference target = new ObjectReference();
      DeepCopy(this, target);
      return target;
    }
  }
}
