/*
 * Base for elements kept in an ElementDictionary: each holds its key and the dictionary that owns
 * it, and setting Id asks that dictionary to move the entry, throwing InvalidDataException when
 * the move is refused.
 */
using System.IO;
using System.Diagnostics;

namespace torneTec.SignalListDescription.Data.Implementation;

[DebuggerDisplay("(E-{id}-{Exists})")]
internal abstract class Element<Tk, Tv> : IElement
    where Tk : class
    where Tv : IElement
{
    private readonly ElementDictionary<Tk, Tv> parentDict;
    private Tk id;

    protected Element(Tk key, ElementDictionary<Tk, Tv> parent)
    {
        id = key;
        parentDict = parent;
    }

    protected Tk Id
    {
        get
        {
            return id;
        }
        set
        {
            if (!parentDict.TryChangeElementId(value, ref id))
            {
                throw new InvalidDataException();
            }
        }
    }

    public ElementState Exists
    {
        get; set;
    }
}
