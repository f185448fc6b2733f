/*
 * Gives model objects a fixed Id set at construction and an editable Name that starts empty;
 * ToString prints the name followed by the Id in parentheses.
 */
using System;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Internal
{
    internal abstract class VeosObject : IVeosObject
    {
        protected VeosObject(Guid id)
        {
            Id = id;
        }

        public Guid Id { get; }

        public string Name { get; set; } = string.Empty;

        public override string ToString() => $"{Name} ({Id})";
    }
}
