using System;
using System.Collections;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions
{
    /// <summary>
    /// Maps each switch name to an ArrayList of its values. The Hashtable is case-sensitive, so
    /// "/Mode" and "/mode" are separate keys.
    /// </summary>
    public class CmdArgParser
    {
        // Variables
        private readonly Hashtable  parameters;

        // Constructor
        public CmdArgParser(IEnumerable<string> args)
        {
            // Keep Reference
            parameters = new Hashtable();

            // prepare
            Regex splitter = new Regex(@"^-|^/|=|:",
                RegexOptions.IgnoreCase | RegexOptions.Compiled);

            // Strips one optional leading and one optional trailing quote, e.g. "'c:\x'" becomes
            // c:\x.
            Regex remover  = new Regex(@"^['""]?(.*?)['""]?$",
                RegexOptions.IgnoreCase | RegexOptions.Compiled);

            string parameter       = null;
            ArrayList arglist       = new ArrayList();
            // Split the cmd-line-blank
            //  /INSTALL /MODE=unattended /VERBOSITY=verbose /IMPORT=c:\test\test.cnf
            // parse the args
            string[] parts;
            foreach (string arg in args)
            {
                // The count of 3 keeps later colons in the value, e.g. "/import:c:\t.cnf" gives
                // ["", "import", "c:\t.cnf"].
                parts = (arg.StartsWith("-") || arg.StartsWith("/"))
                    ? splitter.Split(arg, 3)
                    : new string[] { arg };
                switch (parts.Length)
                {
                    // Found a value (for the last parameter
                    // found (space separator))
                    // e.g. /file c:\newtest.txt -> c:\newtest.txt
                    case 1:
                        // A bare value with no pending switch is dropped.
                        if (parameter != null)
                        {
                            parts[0] = remover.Replace(parts[0], "$1");
                            arglist.Add(parts[0]);
                        }
                        break;
                    // Found a parameter (e.g. the first parameter)
                    // e.g /file -> file
                    case 2:
                        // The last parameter is still waiting.
                        if (parameter != null)
                            if (!(parameters.ContainsKey(parameter)))
                            {
                                // A switch already stored keeps its first value list.
                                parameters.Add(parameter, arglist);
                                arglist = new ArrayList();
                            }
                        parameter = parts[1];
                        break;
                    // Parameter with enclosed value
                    // e.g. /import:c:\test\test.cnf -> import = c:\test\test.cnf
                    case 3:
                        // The last parameter is still waiting.
                        if (parameter != null)
                            if (!(parameters.ContainsKey(parameter)))
                            {
                                parameters.Add(parameter, arglist);
                                arglist = new ArrayList();
                            }
                        parameter = parts[1];
                        parts[2] = remover.Replace(parts[2], "$1");
                        arglist.Add(parts[2]);
                        if (!(parameters.ContainsKey(parameter)))
                        {
                            parameters.Add(parameter, arglist);
                        }
                        // An inline-valued switch closes at once, so a following bare value is
                        // dropped, e.g. "/a=1 x" ignores x.
                        parameter = null;
                        arglist = new ArrayList();

                        break;
                }
            }
            // In case a parameter is still waiting
            if (parameter != null)
            {
                // A trailing switch with no values is stored with an empty list.
                if (!(parameters.ContainsKey(parameter)))
                {
                    parameters.Add(parameter, arglist);
                }
            }
        }

        // Properties

        /// <summary>
        /// Retrive the parameters from the cmd line.
        /// </summary>
        public Hashtable Parameters
        {
            get { return parameters; }
        }

        // Indexers
        public ArrayList this[string param]
        {
            get
            {
                // An unknown switch returns null.
                return (ArrayList)(parameters[param]);
            }
        }
    }
}
