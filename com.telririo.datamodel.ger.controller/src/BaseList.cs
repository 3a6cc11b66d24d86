namespace com.telririo.datamodel.ger.controller
{
  using System;
  using System.Collections;
  using System.Collections.Generic;

  /// <summary>
  /// List of model values that XmlSerializer reads and writes as repeated elements. The indexer is
  /// the first public property, because TranslationResourcesGenerator takes the element type from
  /// GetProperties()[0]. The instance limits are those of the schema; the list does not enforce them.
  /// </summary>
  [Serializable]
  public class BaseList<T> : IList<T>
  {
    private readonly List<T> _items = new List<T>();

    public T this[int index]
    {
      get { return _items[index]; }
      set { _items[index] = value; }
    }

    public int Count
    {
      get { return _items.Count; }
    }

    public bool IsReadOnly
    {
      get { return false; }
    }

    public BaseList()
    {
    }

    public BaseList(int maxInstances, long minInstances)
    {
    }

    public void Add(T item)
    {
      _items.Add(item);
    }

    public T Find(Predicate<T> match)
    {
      return _items.Find(match);
    }

    public void Clear()
    {
      _items.Clear();
    }

    public bool Contains(T item)
    {
      return _items.Contains(item);
    }

    public void CopyTo(T[] array, int arrayIndex)
    {
      _items.CopyTo(array, arrayIndex);
    }

    public bool Remove(T item)
    {
      return _items.Remove(item);
    }

    public int IndexOf(T item)
    {
      return _items.IndexOf(item);
    }

    public void Insert(int index, T item)
    {
      _items.Insert(index, item);
    }

    public void RemoveAt(int index)
    {
      _items.RemoveAt(index);
    }

    public IEnumerator<T> GetEnumerator()
    {
      return _items.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }
}
