using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;

namespace torneTec.Common.Foundation.BasicDataStructures.SimpleInterpreter
{
    /// <summary>
    /// Interprets XML nodes: each node goes to the functor registered under its name; nodes
    /// without a functor (e.g. whitespace) give null. A steerer, when set, is asked before each
    /// node and can stop the interpretation.
    /// </summary>
    public class SimpleInterpreter
    {
        private readonly Dictionary<string, Functor<SimpleInterpreter, XmlNode, object>> functors =
            new Dictionary<string, Functor<SimpleInterpreter, XmlNode, object>>();

        public ISteerer Steerer { get; set; }

        /// <summary>Registers (or replaces) the functor for nodes named <paramref name="name"/>.</summary>
        public void AddFullInterpreterFunctor(string name, Functor<SimpleInterpreter, XmlNode, object> functor)
        {
            functors[name] = functor;
        }

        /// <exception cref="OperationCanceledException">The steerer asked to stop.</exception>
        public object Interpret(XmlNode node)
        {
            if (Steerer != null && !Steerer.Continue())
            {
                throw new OperationCanceledException("The interpretation was cancelled at node " + node.Name + ".");
            }

            Functor<SimpleInterpreter, XmlNode, object> functor;
            return functors.TryGetValue(node.Name, out functor) ? functor(this, node) : null;
        }
    }
}
