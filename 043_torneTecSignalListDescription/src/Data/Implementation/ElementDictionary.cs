/*
 * Dictionary that builds its entries through a supplied creator, so a key can be referenced before
 * it is defined. GetElementReference adds a placeholder marked Missing; a later CreateElement on
 * that key marks the same object Existing instead of building a new one, and a second
 * CreateElement throws DuplicateNameException.
 */
using System.Collections.Generic;
using System.Data;
using System;
using System.IO;
namespace torneTec.SignalListDescription.Data.Implementation;

internal class ElementDictionary<Tk, Tv> : Dictionary<Tk, Tv>
    where Tv:IElement
{

    private readonly Func<Tk, ElementDictionary<Tk, Tv>, Tv> creator;

    public ElementDictionary(Func<Tk, ElementDictionary<Tk, Tv>, Tv> creator)
    {
        this.creator = creator;
    }

    internal Tv CreateElement(Tk key)
    {
        if (TryGetValue(key, out var item))
        {
            if (item.Exists == ElementState.Existing)
            {
                throw new DuplicateNameException();
            }

            item.Exists = ElementState.Existing;

            return item;
        }

        var result = creator(key, this);
        result.Exists = ElementState.Existing;
        this[key] = result;

        return result;
    }

    /// <summary>
    /// Unlike CreateElement, stores the given element as is and leaves its Exists state alone; any
    /// key already present throws.
    /// </summary>
    public void AddElement(Tk key, Tv element)
    {
        if (ContainsKey(key))
        {
            throw new InvalidDataException();
        }
        this[key] = element;
    }

    internal Tv GetElementReference(Tk key)
    {
        if (TryGetValue(key, out var element))
        {
            return element;
        }

        var result = creator(key, this);
        result.Exists = ElementState.Missing;
        this[key] = result;

        return result;
    }

    /// <summary>
    /// Moves the entry from oldId to newId and updates the caller's field through ref; returns true
    /// without change when the keys are equal, and false when newId is taken or oldId is absent.
    /// </summary>
    public bool TryChangeElementId(Tk newId, ref Tk oldId)
    {
        if (newId.Equals(oldId))
        {
            return true;
        }

        if (!ContainsKey(newId) && TryGetValue(oldId, out var v))
        {
            if (Remove(oldId))
            {
                this[newId] = v;
                oldId = newId;

                return true;
            }
        }

        return false;
    }
}
