/*
 * Keeps a set of unique items that remembers the order they were first added. A HashSet answers
 * membership and a LinkedList keeps the order. Add and Remove change the list only when the hash
 * set actually changed, so each item appears in the list exactly once.
 */
using System.Collections.Generic;

public class LinkedHashSet<T>
{
    private HashSet<T> _hashSet;
    private LinkedList<T> _list;

    public LinkedHashSet()
    {
        _hashSet = new HashSet<T>();
        _list = new LinkedList<T>();
    }

    public LinkedHashSet(List<T> values)
    {
        _hashSet = new HashSet<T>();
        _list = new LinkedList<T>();
        foreach (var value in values)
        {
            Add(value);
        }
    }

    public int Count
    {
        get { return _hashSet.Count; }
    }

    public void Add(T item)
    {
        if (_hashSet.Add(item))
        {
            _list.AddLast(item);
        }
    }

    public void Remove(T item)
    {
        if (_hashSet.Remove(item))
        {
            _list.Remove(item);
        }
    }

    public bool Contains(T item)
    {
        return _hashSet.Contains(item);
    }

    /// <summary>
    /// Returns the internal list itself, so callers see any later changes.
    /// </summary>
    public IEnumerable<T> Items()
    {
        return _list;
    }
}
