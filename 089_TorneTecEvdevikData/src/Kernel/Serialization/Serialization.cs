/*
 * Writes relation content and stored values to XML and reads them back. Serializer numbers each
 * entity the first time it meets it. For each relation it writes the top nodes and every
 * parent-child link reachable from them, visited breadth-first. For every data accessor that
 * implements IStoredValues, it then writes the values held for the numbered entities as invariant
 * strings. Deserializer loads the tree and creates one new entity per id on first use. It then
 * clears and refills each named relation, recreates each value store by its type and sets the
 * converted values. Ids are shared across relations, so an entity found in several relations comes
 * back as one object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace TorneTec.Evdevik.Data.Kernel.Serialization
{
    /// <summary>
    /// Writes the content of relations of an access - their entities, links and the values the
    /// data accessors hold for these entities - as XML into a stream.
    /// </summary>
    public sealed class Serializer : IDisposable
    {
        private readonly Access access;
        private readonly Stream stream;

        private Serializer(Access access, Stream stream)
        {
            this.access = access;
            this.stream = stream;
        }

        public static Serializer Create(Access access, Stream stream)
        {
            return new Serializer(access, stream);
        }

        public void Serialize(params IRelationAccessor[] relations)
        {
            var ids = new Dictionary<IObjectBase, int>();
            // Ids start at 1, follow the order of first encounter and stay the same across all
            // relations. Example: top nodes A and B, then child C of A, give A=1, B=2, C=3.
            Func<IObjectBase, int> idOf = entity =>
            {
                int id;
                if (!ids.TryGetValue(entity, out id))
                {
                    id = ids.Count + 1;
                    ids.Add(entity, id);
                }

                return id;
            };

            var root = new XElement("Data");
            foreach (var relation in relations)
            {
                // A relation that the access cannot name stops the whole call before anything is
                // written to the stream.
                string name = access.DataAspect.GetRelationName(relation);
                if (name == null)
                {
                    throw new AccessException("The relation " + relation + " does not belong to the access.");
                }

                var relationElement = new XElement("Relation", new XAttribute("Name", name));
                // The visited set keeps cycles and shared children from being expanded twice. A
                // node reached from two parents still gets two links, but its own children are
                // written once.
                var visited = new HashSet<IObjectBase>();
                var pending = new Queue<IObjectBase>();
                foreach (var top in relation.TopNodes)
                {
                    relationElement.Add(new XElement("Top", new XAttribute("Id", idOf(top))));
                    pending.Enqueue(top);
                }

                while (pending.Count > 0)
                {
                    var parent = pending.Dequeue();
                    // The check happens when a node is dequeued, not when it is enqueued, so a
                    // node may wait in the queue several times.
                    if (!visited.Add(parent))
                    {
                        continue;
                    }

                    foreach (var child in relation.Children(parent))
                    {
                        // A link is written when its parent is expanded, so the links appear in
                        // breadth-first order from the top nodes.
                        relationElement.Add(new XElement("Link", new XAttribute("Parent", idOf(parent)), new XAttribute("Child", idOf(child))));
                        pending.Enqueue(child);
                    }
                }

                root.Add(relationElement);
            }

            // Accessors that do not implement IStoredValues are skipped without notice.
            foreach (var entry in access.DataAspect.DataAccessors)
            {
                var stored = entry.Value as IStoredValues;
                if (stored == null)
                {
                    continue;
                }

                var converter = TypeDescriptor.GetConverter(stored.ValueType);
                var accessorElement = new XElement("Values", new XAttribute("Name", entry.Key), new XAttribute("Type", stored.ValueType.AssemblyQualifiedName));
                // Only entities reached through the serialized relations are written. Values held
                // for other entities are left out.
                foreach (var entity in ids.Keys)
                {
                    object value;
                    if (stored.TryGetValue(entity, out value))
                    {
                        var valueElement = new XElement("Value", new XAttribute("Id", ids[entity]));
                        // A null value becomes a Value element without Text, and Deserializer
                        // reads that back as null.
                        if (value != null)
                        {
                            // The invariant culture keeps the text the same whatever culture the
                            // process runs in.
                            valueElement.Add(new XAttribute("Text", converter.ConvertToInvariantString(value)));
                        }

                        accessorElement.Add(valueElement);
                    }
                }

                root.Add(accessorElement);
            }

            // CloseOutput is false, so the stream stays open for the caller or for Dispose.
            using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { CloseOutput = false }))
            {
                root.WriteTo(writer);
            }
        }

        /// <summary>Disposes the stream written to.</summary>
        public void Dispose()
        {
            stream.Dispose();
        }
    }

    /// <summary>
    /// Reads what <see cref="Serializer"/> wrote into an access: each named relation is replaced
    /// by the read content on new entities, and the read values are set on these entities.
    /// </summary>
    public sealed class Deserializer : IDisposable
    {
        private readonly Access access;
        private readonly Stream stream;

        private Deserializer(Access access, Stream stream)
        {
            this.access = access;
            this.stream = stream;
        }

        public static Deserializer Create(Access access, Stream stream)
        {
            return new Deserializer(access, stream);
        }

        public void Deserialize()
        {
            XElement root;
            // CloseInput is false, so the stream stays open for the caller or for Dispose.
            using (var reader = XmlReader.Create(stream, new XmlReaderSettings { CloseInput = false }))
            {
                root = XElement.Load(reader);
            }

            var entities = new Dictionary<string, IObjectBase>();
            // Ids are used only as string keys, so the same id in any relation or value list maps
            // to the same new object.
            Func<string, IObjectBase> entityOf = id =>
            {
                IObjectBase entity;
                if (!entities.TryGetValue(id, out entity))
                {
                    entity = access.DataAspect.CreateObject();
                    entities.Add(id, entity);
                }

                return entity;
            };

            foreach (var relationElement in root.Elements("Relation"))
            {
                var relation = access.DataAspect.AddRelationAccessor((string)relationElement.Attribute("Name"));
                // Only the top nodes already held are removed. Child lists under them are not
                // touched here. ToList copies the nodes first so that removing does not disturb
                // the enumeration.
                foreach (var top in relation.TopNodes.ToList())
                {
                    relation.Remove(top, null);
                }

                foreach (var top in relationElement.Elements("Top"))
                {
                    // Add results are not checked, so a refused Add leaves no trace.
                    relation.Add(entityOf((string)top.Attribute("Id")), null);
                }

                foreach (var link in relationElement.Elements("Link"))
                {
                    relation.Add(entityOf((string)link.Attribute("Child")), entityOf((string)link.Attribute("Parent")));
                }
            }

            foreach (var accessorElement in root.Elements("Values"))
            {
                // Passing true makes an unknown type name throw instead of returning null.
                var type = Type.GetType((string)accessorElement.Attribute("Type"), true);
                var stored = GetOrAddStore((string)accessorElement.Attribute("Name"), type);
                var converter = TypeDescriptor.GetConverter(type);
                foreach (var valueElement in accessorElement.Elements("Value"))
                {
                    var text = valueElement.Attribute("Text");
                    // A missing Text attribute means a null value, matching the serializer.
                    object value = text == null ? null : converter.ConvertFromInvariantString(text.Value);
                    stored.SetValue(entityOf((string)valueElement.Attribute("Id")), value);
                }
            }
        }

        /// <summary>Disposes the stream read from.</summary>
        public void Dispose()
        {
            stream.Dispose();
        }

        private IStoredValues GetOrAddStore(string name, Type type)
        {
            // Calls DataAspect.AddDataAccessor<type>(name) through reflection, because the value
            // type is known only at run time. The returned object must implement IStoredValues, or
            // the cast throws.
            var add = typeof(DataAspect).GetMethod("AddDataAccessor").MakeGenericMethod(type);
            return (IStoredValues)add.Invoke(access.DataAspect, new object[] { name });
        }
    }
}
