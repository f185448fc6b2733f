using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Exceptions;
using torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Messages;
using torneTec.Veos.Common.Libraries.VeosCore;

namespace torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser
{
   /// <summary>
   ///  simple lookup table (managed code)
   /// </summary>
   internal class LookupTable : Dictionary<string, ulong> // ---> we indeed have a downcast here!
   {
      #region Properties

      /// <summary>
      /// Gets or sets the name of the requested module
      /// </summary>
      protected string RequestedModuleName { get; private set; }

      /// <summary>
      /// Gets or sets the name of the source symbol table file.
      /// </summary>
      protected string FileName { get; private set; }

      #endregion

      #region Methods
      #region Public Methods

      /// <summary>
      /// Reads the symbols from an symbol table xml file and stores them to the lookup table.
      /// </summary>
      /// <param name="fileName">Name of the symbol table file.</param>
      /// <param name="requestedModuleName">Optional modulename</param>
      /// <exception cref="IOException">The file could not be read.</exception>
      /// <exception cref="XmlException">The file can't be interpreted as valid xml document.</exception>
      /// <exception cref="LookupTableCreationFailedException">The file content does not form a valid symbol table.</exception>
      public static LookupTable CreateFromFile(string fileName, string requestedModuleName = null)
      {
         // Fails before any XML work, so CreateLookupTable can report the missing path through its
         // FileNotFoundException branch instead of a generic failure.
         if (!File.Exists(fileName))
         {
            throw new FileNotFoundException("The requested file does not exist.", fileName);
         }

         // Both properties must be set before parsing: the module filter decides which
         // ModulenameObj nodes are read, and the file name is attached to every warning message.
         LookupTable lookupTable = new LookupTable { RequestedModuleName = requestedModuleName, FileName = fileName};

         lookupTable.ParseSymbolTableFile(fileName);

         return lookupTable;
      }

      #endregion Public Methods
      #region Constructors

      /// <summary>
      /// Initializes a new instance of the <see cref="LookupTable"/> class.
      /// </summary>
      private LookupTable()
      {
         // The instance is always new and empty at this point, so this call changes nothing; the
         // table only ever fills through ParseSymbolTableFile.
         this.Clear();
      }

      #endregion Constructors
      #region Implementation  ---------------------------------------------------

      /// <summary>
      /// Parses the symbol table file
      /// </summary>
      /// <exception cref="LookupTableCreationFailedException">The root element or the SymbolsObj element is missing.</exception>
      private void ParseSymbolTableFile(string fileName)
      {
         // Opened read-only with FileShare.Read so another reader of the same symbol table does
         // not block the load.
         FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
         XmlDocument xmlDocument = new XmlDocument();
         try
         {
            xmlDocument.Load(fileStream);
         }
         finally
         {
            // The stream is closed whether or not Load succeeds; an XmlException from Load still
            // propagates after this line.
            fileStream.Close();
         }

         if (!xmlDocument.HasChildNodes || xmlDocument.DocumentElement == null)
         {
            throw new LookupTableCreationFailedException("Expected root element 'ddObj' is missing.");
         }

         if (!string.Equals(xmlDocument.DocumentElement.LocalName, "ddObj", StringComparison.InvariantCulture))
         {
            throw new LookupTableCreationFailedException("Expected root element 'ddObj' is missing.");
         }

         // A ddObj root with no children at all is accepted and yields an empty table; only a root
         // that has children but no SymbolsObj is rejected.
         if (xmlDocument.DocumentElement.HasChildNodes)
         {
            bool symbolsObjFound = false;
            // Every SymbolsObj child is parsed, not just the first, so symbols from several
            // SymbolsObj nodes end up in the same table.
            foreach (XmlNode innerNode in xmlDocument.DocumentElement.ChildNodes)
            {
               if (innerNode != null && string.Equals(innerNode.LocalName, "SymbolsObj", StringComparison.InvariantCulture))
               {
                  ParseSymbolsObjectNode(innerNode);
                  symbolsObjFound = true;
               }
            }

            if (!symbolsObjFound)
            {
               throw new LookupTableCreationFailedException("Expected element 'SymbolsObj' node is missing.");
            }
         }
      }

      /// <summary>
      /// Parses the SymbolsObj node in the symbol table xml file
      /// </summary>
      /// <param name="symObjNode">SymbolsObj node of the symbol table file</param>
      /// <exception cref="LookupTableCreationFailedException">Name of an symbol could not be found or the requested module was not found.</exception>
      private void ParseSymbolsObjectNode(XmlNode symObjNode)
      {
         if (symObjNode != null && symObjNode.HasChildNodes)
         {
            bool moduleFound = false;
            // ReSharper disable once PossibleNullReferenceException
            foreach (XmlNode moduleObjNode in symObjNode.ChildNodes)
            {
               // ReSharper disable PossibleNullReferenceException
               if (string.Equals(moduleObjNode.LocalName, "ModulenameObj", StringComparison.InvariantCulture))
               {
                  // Without a module name (null, empty or whitespace) every ModulenameObj is read
                  // and their symbols merge into one table.
                  if (string.IsNullOrWhiteSpace(RequestedModuleName))
                  {
                     ParseModulenameObjectNode(moduleObjNode);
                  }
                  else
                  {
                     XmlAttribute moduleNameAttribute = moduleObjNode.Attributes.GetNamedItem("name") as XmlAttribute;
                     // The module name is matched ignoring case; with the break below only the
                     // first matching module is read.
                     if (moduleNameAttribute != null && string.Equals(moduleNameAttribute.Value, RequestedModuleName, StringComparison.InvariantCultureIgnoreCase))
                     {
                        ParseModulenameObjectNode(moduleObjNode);
                        moduleFound = true;
                        break;
                     }
                  }
               }
               // ReSharper restore PossibleNullReferenceException
            }

            // The check runs per SymbolsObj, so a requested module missing from any one SymbolsObj
            // fails the whole load even if another SymbolsObj holds it.
            if (!string.IsNullOrWhiteSpace(RequestedModuleName) && !moduleFound)
            {
               throw new LookupTableCreationFailedException(string.Format("The requested module '{0}' was not found.", RequestedModuleName));
            }
         }
      }

      /// <summary>
      /// Parses a modulename object node.
      /// </summary>
      /// <exception cref="LookupTableCreationFailedException">Name of an symbol not found!</exception>
      private void ParseModulenameObjectNode(XmlNode moduleObjNode)
      {
         if (moduleObjNode != null && moduleObjNode.HasChildNodes)
         {
            // ReSharper disable once PossibleNullReferenceException
            foreach (XmlNode symbolNameObjNode in moduleObjNode.ChildNodes)
            {
               // ReSharper disable once PossibleNullReferenceException
               if (string.Equals(symbolNameObjNode.LocalName, "SymbolnameObj", StringComparison.InvariantCulture))
               {
                  ParseSymbolnameObjectNode(symbolNameObjNode);
               }
            }
         }
      }

      /// <summary>
      /// Parses the symbolname object node.
      /// </summary>
      /// <exception cref="LookupTableCreationFailedException">Symbol name not found or address is invalid.</exception>
      private void ParseSymbolnameObjectNode(XmlNode symbolNameObjNode)
      {
         if (symbolNameObjNode != null)
         {
            string name = string.Empty;
            // ReSharper disable PossibleNullReferenceException
            XmlAttribute symbolAttribute = symbolNameObjNode.Attributes.GetNamedItem("name") as XmlAttribute;
            if (symbolAttribute != null)
            {
               name = symbolAttribute.Value;
            }
            // ReSharper restore PossibleNullReferenceException
            if (string.IsNullOrWhiteSpace(name))
            {
               throw new LookupTableCreationFailedException("Name not found for SymbolnameObj node.");
            }

            // An invalid identifier is reported and skipped rather than thrown, so one bad name
            // does not discard the rest of the table.
            if (!CheckIdentifier(name))
            {
               OffSimMessageForwarder.Submit(new LookupTableSymbolTableInvalidIdentifierMessage(name, FileName));
               return;
            }

            // A symbol without an AddressProperty, or with a blank one, is still added, with
            // address 0.
            ulong address = 0x0;
            string addressStr = GetAddressValue(symbolNameObjNode);
            if (!string.IsNullOrWhiteSpace(addressStr))
            {
               // The prefix is stripped because NumberStyles.HexNumber does not accept "0x"; e.g.
               // "0x1F00" parses as 7936. Values wider than 64 bits fail TryParse and throw.
               if (addressStr.StartsWith("0x", StringComparison.InvariantCultureIgnoreCase))
               {
                  addressStr = addressStr.Substring("0x".Length);
               }

               if (!ulong.TryParse(addressStr, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out address))
               {
                  throw new LookupTableCreationFailedException(string.Format("Value {0} is not a valid hexadecimal number.", addressStr));
               }
            }

            // The first occurrence of a name wins; later duplicates, including ones from other
            // modules when all modules are read, are reported and dropped.
            if (ContainsKey(name))
            {
               OffSimMessageForwarder.Submit(new LookupTableDuplicateSymbolFoundMessage(name, FileName));
               return;
            }

            Add(name, address);
         }
      }

      /// <summary>
      /// Checks for valid identifier name
      /// </summary>
      /// <param name="identifier">The identifier string to check.</param>
      /// <returns></returns>
      private bool CheckIdentifier(string identifier)
      {
         // Accepts names that start with a letter or underscore and contain only letters, digits
         // and underscores, e.g. "_x1" passes, "1x" and "a-b" fail. char.IsLetterOrDigit also
         // admits non-ASCII letters.
         if (string.IsNullOrWhiteSpace(identifier))
         {
            return false;
         }
         if (Char.IsDigit(identifier, 0))
         {
            return false;
         }
         
         return identifier.Where((c => !char.IsLetterOrDigit(c))).All(c => '_' == c);
      }

      /// <summary>
      /// Gets Address information for the symbol
      /// </summary>
      private string GetAddressValue(XmlNode symbolNameObjNode)
      {
         if (symbolNameObjNode != null && symbolNameObjNode.HasChildNodes)
         {
            // ReSharper disable once PossibleNullReferenceException
            foreach (XmlNode innerNode in symbolNameObjNode.ChildNodes)
            {
               // ReSharper disable once PossibleNullReferenceException
               if (string.Equals(innerNode.LocalName, "AddressProperty", StringComparison.InvariantCulture))
               {
                  // Only the first AddressProperty child counts; its InnerText includes any nested
                  // text, and surrounding whitespace makes the hex parse fail.
                  return innerNode.InnerText;
               }
            }
         }

         // Null here is treated by the caller the same as a blank address, yielding address 0.
         return null;
      }
      #endregion Implementation    ----------------------------------------------

      #endregion Methods
   }
}
