/*
 * Records generated methods by name, parameters and body, and keeps them in a read-only list whose
 * AddNew gives each new method a name not yet used in that list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.ScriptGeneration
{
    internal class Method
    {
        public string Name { get; set; }
        public string[] Parameters { get; set; }
        public string Body { get; set; }
    }

    internal class MethodList : IReadOnlyList<Method>
    {
        List<Method> list;

        public MethodList()
        {
            list = new List<Method>();
        }

        public Method AddNew(string proposedName)
        {
            string name;
            if (IsNameAvailable(proposedName))
            {
                name = proposedName;
            }
            else
            {
                // On a clash, suffixes count up from 2: if "Foo" and "Foo2" exist, the new method
                // becomes "Foo3".
                int i = 2;
                while (!IsNameAvailable(proposedName + i))
                    i++;

                name = proposedName + i;
            }

            var method = new Method() { Name = name };

            list.Add(method);

            return method;
        }

        public bool IsNameAvailable(string name)
        {
            // Scans every stored name, so adding n methods costs quadratic time; the string
            // comparison is ordinal and case-sensitive.
            return !list.Select(m => m.Name).Contains(name);
        }

        public IEnumerator<Method> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => ((IEnumerable)list).GetEnumerator();

        public int Count => list.Count;

        public Method this[int index] => list[index];
    }
}
