namespace com.telririo.datamodel.ger.controller
{
  using System;

  /// <summary>
  /// List of numbered model objects; it behaves as a BaseList.
  /// </summary>
  [Serializable]
  public class CoreObjectList<T> : BaseList<T> where T : CoreObject
  {
    public CoreObjectList()
    {
    }

    public CoreObjectList(int maxInstances, long minInstances)
      : base(maxInstances, minInstances)
    {
    }
  }
}
