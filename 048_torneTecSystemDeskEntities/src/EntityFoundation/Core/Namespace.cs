/*
 * Forms the abstract base for named entities that own other named entities, and supplies static
 * helpers that build unique names and names that fit the C identifier rules. Constructed objects
 * create their owned-members list in Initialize, and InitializeSubsettedRolls registers that list
 * into OwnedEntities. Reading OwnedMembers or OwnedMembersGui first runs CheckGetOwnedMembers,
 * whose checks as shown return true, and then returns the same list; the two getters differ only
 * in how errors are handled. The name helpers share cIdentifierMaximumLength and ShortenString:
 * each candidate is tested against the owner's members or the owner's identifier check, then cut
 * down or renumbered until it is accepted.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using EntityFoundationProperties = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;

using ORMapping = torneTec.SystemDesk.Entities.EntityFoundation;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary />
    [Serializable()]
    public abstract partial class Namespace
       :
          NamedEntity,
          INamespace,
          IContainsManagementInformation
    {
        /// <summary />
        public const int cIdentifierMaximumLength = 128;

        /// <summary>
        /// Key under which errors for the GUI view of the owned members are stored in
        /// PropertyErrorMessages. It matches the name of the OwnedMembersGui property.
        /// </summary>
        private const string OwnedMembersPropertyName  = "OwnedMembersGui";
        private const string QualifiedNamePropertyName = "QualifiedNameGui";

        //________________________________________________________________
        // Declaration Section

        /// <summary />
        private torneTec.SystemDesk.Entities.EntityFoundation.Collections.UnionNamedEntityList<NamedEntity> ownedMembers;

        /// <summary />
        public static string CreateNewDefaultName(string namePrefix, string proposalName, params System.Collections.IEnumerable[] lists)
        {
            // Returns the proposal if no entity in any of the lists has that name. Otherwise it
            // returns namePrefix followed by one more than the highest numeric suffix already used
            // after the prefix. Example with prefix Port and existing names Port, Port3 and
            // Portal: the proposal defaults to Port, which is taken; Port alone lifts the counter
            // to 1, Port3 lifts it to 4, and Portal has no number, so the result is Port4.
            bool proposalNameIsInUse    = false;
            int  defaultNameLastCounter = 0;

            // A null or empty proposal falls back to the bare prefix, which then becomes the name
            // tested for use.
            if (string.IsNullOrEmpty(proposalName))
            {
                proposalName = namePrefix;
            }

            for (int listID = 0; listID < lists.Length; ++listID)
            {
                foreach (object listEntry in lists[listID])
                {
                    // Entries that are not INamedEntity are skipped, so the lists may hold objects
                    // of any kind.
                    INamedEntity namedEntity = listEntry as INamedEntity;

                    // name could be unchecked so far, so we have to ensure that it is checked
                    if ((namedEntity != null) && namedEntity.CheckGetName())
                    {
                        proposalNameIsInUse |= namedEntity.Name.Equals(proposalName);

                        if (namedEntity.Name.StartsWith(namePrefix) == true)
                        {
                            // short circuit if we have found the default
                            if (namedEntity.Name.Length == namePrefix.Length)
                            {
                                // An entity named exactly like the prefix counts as number 0, so
                                // the next free number is at least 1.
                                if (defaultNameLastCounter < 1)
                                {
                                    defaultNameLastCounter = 1;
                                }
                                continue;  // with next name
                            }

                            // extract default name counter
                            string shortenedName = namedEntity.Name.Substring(namePrefix.Length);

                            // Only a suffix that parses as an integer counts. A negative suffix
                            // never raises the counter, because it stays below the starting value
                            // 0.
                            if (Int32.TryParse(shortenedName, out var defaultNameCounter) == true)
                            {
                                // found a possibly new maximum
                                if (defaultNameCounter >= defaultNameLastCounter)
                                {
                                    defaultNameLastCounter = defaultNameCounter + 1;
                                }
                            }
                        }
                    }
                }
            }

            if (proposalNameIsInUse == false)
            {
                return proposalName;
            }

            // If the proposal is taken but no name carries the prefix, the counter is still 0, so
            // the result is the prefix followed by 0.
            return namePrefix + defaultNameLastCounter.ToString();
        }

        /// <summary />
        public static string CreateNewDefaultName(Namespace owner, string namePrefix, string proposalName)
        {
            // The proposal is returned unchanged when it is non-empty and not yet a key among the
            // owner's members. Otherwise the owner's list generates a name from the prefix, and a
            // null prefix is treated as empty.
            DoAssert.IfArgumentNull(owner, "owner");
            if ((String.IsNullOrEmpty(proposalName) == true) ||
                (owner.OwnedMembers.ContainsKey(proposalName)))
            {
                if (namePrefix == null)
                {
                    namePrefix = string.Empty;
                }
                return owner.OwnedMembers.GenerateValidNameWithPrefix(namePrefix);
            }
            else
            {
                return proposalName;
            }
        }

        /// <summary />
        public static string CreateNewDefaultNameCIdentifier(Namespace owner, string namePrefix, string proposalName)
        {
            // First tries the ordinary unique name and keeps it if the owner's C identifier check
            // accepts it.
            string defaultName = Namespace.CreateNewDefaultName(owner, namePrefix, proposalName);

            if (owner.InternalCheckSetNameCIdentifier(defaultName, ErrorHandlingEnum.Ignore))
            {
                return defaultName;
            }

            // The text to be shortened may be at most 128 minus 6, that is 122 characters, which
            // keeps 6 characters of the limit free beyond it.
            Int32 offsetForIndex = 6;

            // name or prefix is a plain identifier -> shorten it
            if (!string.IsNullOrEmpty(proposalName) && ShortenNameToCIdentifier(ref proposalName, owner, offsetForIndex))
            {
                // The proposal is tried first and the prefix second; each is used only when it is
                // non-empty and can be shortened into an identifier the owner accepts.
                return owner.OwnedMembers.GenerateValidNameWithPrefix(proposalName);
            }
            else if (!string.IsNullOrEmpty(namePrefix) && ShortenNameToCIdentifier(ref namePrefix, owner, offsetForIndex))
            {
                return owner.OwnedMembers.GenerateValidNameWithPrefix(namePrefix);
            }
            else
            {
                // Fallback when neither the proposal nor the prefix could be shortened into an
                // accepted identifier.
                return owner.OwnedMembers.GenerateValidNameWithPrefix("_");
            }
        }

        /// <summary>
        /// Builds the readable copy prefix from the two resource parts. Counter 1 gives part1, a
        /// space, part2 and a space. Counter 3 gives part1, " (3) ", part2 and a trailing space.
        /// The original name follows after the last space.
        /// </summary>
        private static string CreateNewDefaultNameCopyGetPrefix(int counter)
        {
            string defaultNamePrefix = EntityFoundationProperties.EntityFoundationResources.CopyOfElementNamePrefixPart1;

            if (counter == 1)
            {
                defaultNamePrefix += " ";
            }
            else
            {
                defaultNamePrefix += " (" + counter.ToString() + ") ";
            }
            defaultNamePrefix += EntityFoundationProperties.EntityFoundationResources.CopyOfElementNamePrefixPart2;
            defaultNamePrefix += " ";

            return defaultNamePrefix;
        }

        /// <summary />
        public static string CreateNewDefaultNameCopy(Namespace owner, string originalName)
        {
            #region Check Arguments

            DoAssert.IfArgumentNull(owner, "owner");
            DoAssert.IfArgumentNull(originalName, "originalName");

            #endregion

            // Long names are cut to 116 characters: ShortenString keeps the first 57 and the last
            // 57 characters with two underscores between them.
            int cNameLength = 116; // cIdentifierMaximumLength - Lenght(CreateNewDefaultNamePrefix(1))) 

            originalName = ShortenString(originalName, cNameLength, '_', 2);

            // create new name -> find a not used name
            int nameOffset = 1;
            string proposalName = "";
            if (!string.IsNullOrEmpty(originalName))
            {
                // Counters start at 1 and rise until the prefixed name is not a key among the
                // owner's members. An empty original name skips the search and yields an empty
                // string.
                do
                {
                    proposalName = CreateNewDefaultNameCopyGetPrefix(nameOffset) + originalName;
                    nameOffset++;
                }
                while (owner.OwnedMembers.ContainsKey(proposalName) == true);
            }
            return proposalName;
        }

        /// <summary>
        /// C identifier form of the copy prefix, with no spaces. Counter 1 gives part1 followed by
        /// an underscore; counter 2 gives part1, "2" and an underscore.
        /// </summary>
        private static string CreateNewDefaultNameCopyGetPrefixCIdentifier(int counter)
        {
            string defaultNamePrefix = EntityFoundationProperties.EntityFoundationResources.CopyOfElementNamePrefixPart1;

            if (counter == 1)
            {
                defaultNamePrefix += "_";
            }
            else
            {
                defaultNamePrefix += counter.ToString() + "_";
            }
            return defaultNamePrefix;
        }

        /// <summary />
        public static string CreateNewDefaultNameCopyCIdentifier(Namespace owner, string originalName)
        {
            #region Check Arguments

            DoAssert.IfArgumentNull(owner, "owner");
            DoAssert.IfArgumentNull(originalName, "originalName");

            #endregion

            // With a limit of 119, ShortenString keeps 58 characters at each end around two
            // underscores, so a shortened name is 118 characters long.
            int cNameLength = 119; // cIdentifierMaximumLength - Lenght(CreateNewDefaultNamePrefixCIdentifier(1) 

            originalName = ShortenString(originalName, cNameLength, '_', 2);

            // create new name -> find a not used name
            int    nameOffset   = 1;
            string proposalName = "";
            if (!string.IsNullOrEmpty(originalName))
            {
                do
                {
                    proposalName = CreateNewDefaultNameCopyGetPrefixCIdentifier(nameOffset) + originalName;
                    nameOffset++;
                }
                while (owner.OwnedMembers.ContainsKey(proposalName) == true);
            }
            return proposalName;
        }

        /// <summary />
        public static string CreateNewAutosarPortName(Namespace owner, string portName, string interfaceName)
        {
            // Port names are built as two-part C identifiers from the port name and the interface
            // name.
            return CreateTwoPartCIdentifier(owner, portName, interfaceName);
        }

        /// <summary />
        public static string CreateTwoPartCIdentifier(Namespace owner, string firstPart, string secondPart)
        {
            // plain concatenation of both parts
            string proposalName = firstPart + "_" + secondPart;
            // Example: the parts Port and IF give Port_IF. That name is returned as it is when
            // CheckSetCIdentifierString accepts it, with the owner passed as error object and no
            // property name.
            if (CheckSetCIdentifierString(owner, null, proposalName, ErrorHandlingEnum.Ignore))
            {
                return proposalName;
            }

            // or shorten part if necessary
            ShortenNameToCIdentifier(ref proposalName, owner, null);
            // The shortening gets the full 128-character limit. Its boolean result is not checked,
            // so the caller receives whatever text is left.
            return proposalName;
        }

        /// <summary />
        public static bool ShortenNameToCIdentifier(ref string proposalName, Namespace owner, Int32? offsetForIndex)
        {
            // A missing or negative offset reserves nothing, so the limit is the full 128
            // characters.
            if ((offsetForIndex == null) || (offsetForIndex < 0))
            {
                offsetForIndex = 0;
            }

            Int32 cFirstIdentifierMaximumLength = cIdentifierMaximumLength - (Int32)offsetForIndex;

            // remove invalid first character (e.g. digit) on the fly
            if ((proposalName.Length <= cFirstIdentifierMaximumLength) && owner.InternalCheckSetNameCIdentifier(proposalName, ErrorHandlingEnum.Ignore))
            {
                return true;
            }
            // Leading characters are dropped one at a time while the first character on its own
            // fails the owner's check. Afterwards the name either starts with an accepted
            // character or is empty.
            while (   (string.IsNullOrEmpty(proposalName) == false)
                   && (owner.InternalCheckSetNameCIdentifier(proposalName.Substring(0,1), ErrorHandlingEnum.Ignore) == false) 
                  )
            {
                proposalName = proposalName.Substring(1);
            }

            // shorten remaining name
            proposalName = ShortenString(proposalName, cFirstIdentifierMaximumLength, '_', 2);

            // drop last character on the fly
            while (!string.IsNullOrEmpty(proposalName) && !owner.InternalCheckSetNameCIdentifier(proposalName, ErrorHandlingEnum.Ignore))
            {
                // Characters are then removed from the end, one at a time, until the owner accepts
                // the whole string or nothing is left.
                proposalName = proposalName.Substring(0, proposalName.Length - 1);
            }

            // The return value tells the caller whether proposalName, which is changed in place
            // through ref, ended as an accepted identifier.
            return owner.InternalCheckSetNameCIdentifier(proposalName, ErrorHandlingEnum.Ignore);
        }

        /// <summary>
        /// Cuts a string longer than limit: it keeps num characters from each end and puts
        /// sep_count separators between them. num is half the limit rounded down, minus half the
        /// separator count rounded up. Example with limit 10 and 2 separators: num is 4, so the
        /// 12-character abcdefghijkl becomes abcd__ijkl. With two separators and an odd limit, the
        /// result is one character shorter than the limit. With limit 3 and 2 separators, num is 0
        /// and only the separators remain. Strings no longer than the limit, and limits of 2 or
        /// less, are returned unchanged.
        /// </summary>
        static private string ShortenString(string sequence, int limit, char seperator, int sep_count)
        {
            // we have at most 2 characters and 2 separators
            // -> result of sub algorithm is that the second is removed and
            //    the separator is not in between the characters
            if ((limit > 2) && (sep_count >= 0) && (sequence.Length > limit))
            {
                // -> SPLIT
                int num = (int)(Math.Floor((double)limit / 2) - Math.Ceiling((double)sep_count / 2));
                string analysedName = sequence.Substring(0, num);
                for (int i = 0; i < sep_count; i++)
                {
                    analysedName = analysedName + seperator;
                }
                analysedName = analysedName + sequence.Substring(sequence.Length - num);
                return analysedName;
            }
            else
            {
                return sequence;
            }
        }

        /// <summary />
        public static bool CheckSetCIdentifierString(EntityBase      errorObject, 
                                                     string          propertyName, 
                                                     string          value,
                                                     ErrorHandlingEnum errorHandling,
                                                     params EntityMessageContainer[] messages)
        {
            // Only the first failing rule is reported, in this order: empty; longer than 128;
            // first character not an ASCII letter or underscore; any character other than ASCII
            // letters, digits and underscore. Example: 1abc fails the first-character rule and a-b
            // fails the allowed-characters rule. The result is true unless the error-handling call
            // for the failing rule returns false.
            bool result = true;

            if (string.IsNullOrEmpty(value) == true)
            {
                result &= DoErrorHandlingSetter(errorObject, propertyName, EntityFoundationProperties.EntityFoundationResources.StringEmptyErrorProviderString, null, errorHandling, messages);
            }
            else if (value.Length > cIdentifierMaximumLength)
            {
                result &= DoErrorHandlingSetter(errorObject, propertyName, EntityFoundationProperties.EntityFoundationResources.NameCIdentifierMaximumLenghtErrorProviderString, null, errorHandling, messages);
            }
            else if (Regex.IsMatch(value.Substring(0, 1), "[_a-zA-Z]") != true)
            {
                result &= DoErrorHandlingSetter(errorObject, propertyName, EntityFoundationProperties.EntityFoundationResources.NameCIdentifierFirstCharacterErrorProviderString, null, errorHandling, messages);
            }
            else if (Regex.IsMatch(value, "[^_a-zA-Z0-9]") == true)
            {
                result &= DoErrorHandlingSetter(errorObject, propertyName, EntityFoundationProperties.EntityFoundationResources.NameCIdentifierAllowedCharactersErrorProviderString, null, errorHandling, messages);
            }

            return result;
        }

        /// <summary />
        public static bool CheckSetString(EntityBase errorObject, string propertyName, string value,
                                          ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // General names follow the same pattern, checked in this order: empty; longer than
            // 128; whitespace only; leading or trailing whitespace; any character from
            // NamedEntity.charactersNotAllowedInName. Only the first failing rule is reported, so
            // " a " is flagged for its surrounding whitespace.
            bool result = true;

            if (string.IsNullOrEmpty(value) == true)
            {
                result &= DoErrorHandlingSetter(errorObject, propertyName, EntityFoundationProperties.EntityFoundationResources.StringEmptyErrorProviderString, null, errorHandling, messages);
            }
            else if (value.Length > cIdentifierMaximumLength)
            {
                result &= DoErrorHandlingSetter(errorObject, propertyName, EntityFoundationProperties.EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
            }
            else if (value.Trim().Length == 0)
            {
                result &= DoErrorHandlingSetter(errorObject, propertyName, EntityFoundationProperties.EntityFoundationResources.StringContainsSpacesOnlyErrorProviderString, null, errorHandling, messages);
            }
            else if (value != value.Trim())
            {
                result &= DoErrorHandlingSetter(errorObject, propertyName, EntityFoundationProperties.EntityFoundationResources.StringStartsOrEndsWithWhiteSpace, null, errorHandling, messages);
            }
            else if (value.IndexOfAny(NamedEntity.charactersNotAllowedInName) != -1)
            {
                result &= DoErrorHandlingSetter(errorObject, propertyName, EntityFoundationProperties.EntityFoundationResources.StringContainsSpecialCharactersErrorProviderString, null, errorHandling, messages);
            }

            return result;
        }
        #region constructor/destructor

        /// <summary />
        public Namespace()
          : this(string.Empty, null)
        {
        }

        /// <summary />
        public Namespace(string name)
          : this(name, null)
        {
        }

        /// <summary />
        public Namespace(string name, Namespace owner)
          : base(name, owner)
        {
            // Creates the owned-members list, then runs InternalInitialize.
            InitializeByConstructor();
        }

        /// <summary>
        /// Whether the name is unique among the owned members for the given item (the item itself
        /// does not count).
        /// </summary>
        public bool CheckUniqueName(INamedEntity item, string name)
        {
            // Relies on the owned-members list being an OwnedMembersList, as created in
            // Initialize. A list of another type makes the cast throw InvalidCastException.
            return ((OwnedMembersList)OwnedMembers).CheckUniqueName(item, name);
        }

        /// <summary>
        /// Whether new elements are named by GUIDs instead of readable generated names (set for
        /// imports); fixed resource names are then given where readable names are wanted.
        /// </summary>
        public static bool GenerateGuidNames { get; set; }

        /// <summary />
        public Namespace(string name, BaseElement owner)
          : base(name, owner)
        {
            InitializeByConstructor();
        }

        /// <summary />
        public Namespace(BaseElement owner)
          : this(string.Empty, owner)
        {
        }

        /// <summary />
        protected Namespace(Namespace source, ICopyProtocol copyProtocol)
          : this(source, CopyKind.DeepCopy, copyProtocol)
        {
        }

        #endregion

        #region IUpdatable Members

        /// <summary />
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            base.ShallowEntityUpdate(sourceEntity);
        }
        #endregion

        /// <summary>
        /// Gives a newly constructed object a fresh owned-members list. Copies get their list from
        /// the source instead.
        /// </summary>
        private void Initialize()
        {
            ownedMembers      = new OwnedMembersList();
        }

        /// <summary />
        internal override void InternalGetElementByAUTOSARPath(Pathname autosarPath, int pathPosition, List<INamedEntity> resultElements)
        {
            // The base search runs first. Only when it found nothing, and this element's name
            // equals the path segment at pathPosition, does the search move one segment on and
            // look into each owned NamedEntity.
            base.InternalGetElementByAUTOSARPath(autosarPath, pathPosition, resultElements);

            // Continue search in OwnedMembers
            if (resultElements.Count < 1)
            {
                if (Name.Equals(autosarPath.NameList[pathPosition]))
                {
                    ++pathPosition;
                    foreach (object entity in OwnedMembers)
                    {
                        if (entity is NamedEntity)
                        {
                            ((NamedEntity)entity).InternalGetElementByAUTOSARPath(autosarPath, pathPosition, resultElements);
                        }
                        // The loop stops only once more than one match exists, so after a first
                        // hit it keeps searching to reveal a second, ambiguous match.
                        if (resultElements.Count > 1)
                            break;
                    }
                }
            }
        }

        /// <summary />
        public bool HasOwnedMembers
        {
            get
            {
                // Reads the list through OwnedMembers, which runs the owned-members check in Throw
                // mode.
                return OwnedMembers.Count > 0;
            }
        }

        /// <summary />
        public Namespace(ORMapping.ORInitialize init)
           : base(init)
        {
            // This constructor path only creates the list; InternalInitialize runs later, in
            // InitializeByORMapper.
            Initialize();
        }

        /// <summary />
        protected Namespace(Namespace source,
                            CopyKind  copyKind,
                            ICopyProtocol copyProtocol)
           : base(source, copyKind, copyProtocol)
        {
            // A deep copy duplicates the member list through the copy protocol; a shallow copy
            // takes ShallowCopy of the source list. Both results are cast with as, so a result of
            // another type leaves ownedMembers null. Any other CopyKind throws ArgumentException.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    ownedMembers = source.ownedMembers.DeepCopy(copyProtocol) as UnionNamedEntityList<NamedEntity>;
                    InitializeForDeepCopy(source, copyProtocol);
                    break;

                case CopyKind.ShallowCopy:
                    ownedMembers = source.ownedMembers.ShallowCopy() as UnionNamedEntityList<NamedEntity>;
                    InitializeForShallowCopy(source);
                    break;

                default:                    
                    string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
        }

        #region "Check and Set helper functions for class properties"

        /// <summary />
        public bool CheckGetOwnedMembers(params EntityMessageContainer[] messages)
        {
            // The public check never records errors, because it uses Ignore mode.
            return CheckGetOwnedMembers(ErrorHandlingEnum.Ignore, messages);
        }

        /// <summary />
        internal bool CheckGetOwnedMembers(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.AddError)
            {
                // In AddError mode the error stored earlier under OwnedMembersGui is removed
                // first, so the property then shows only what this check finds.
                PropertyErrorMessages.Remove(OwnedMembersPropertyName);
            }

            // Both checks run, and result is true only when both are true; as shown, each of them
            // returns true.
            bool result = this.CheckOwnedMembers(errorHandling, messages);

            result &= this.InternalCheckGetOwnedMembers(errorHandling, messages);

            return result;
        }

        private bool CheckOwnedMembers(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;

            result &= this.InternalCheckOwnedMembers(errorHandling, messages);

            return result;
        }

        private INamedUnionEntityList<NamedEntity> GetOwnedMembers()
        {
            return this.ownedMembers;
        }

        #endregion
        /// <summary>
        /// Constructor path: creates the list, then runs InternalInitialize, the same step that
        /// InitializeByORMapper runs after the OR-mapper constructor.
        /// </summary>
        private void InitializeByConstructor()
        {
            Initialize();
            InternalInitialize();
        }

        /// <summary />
        public override void InitializeByORMapper()
        {
            // Base initialization runs before this class's own step.
            base.InitializeByORMapper();

            InternalInitialize();
        }

        private void InitializeForDeepCopy(Namespace source, ICopyProtocol copyProtocol)
        {
        }

        private void InitializeForShallowCopy(Namespace source)
        {
        }

        /// <summary />
        protected override void InitializeSubsettedRolls()
        {
            ((IReadOnlyUnionEntityList<HierarchicallyEntity>)OwnedEntities).RegisterEntityList(ownedMembers);
            // ownedMembers is added to the union list OwnedEntities before the base registers its
            // own lists, so it must already be set at this point.
            base.InitializeSubsettedRolls();
        }

        #region "Internal Check and Set functions (used during Update or Deserialization)"

        /// <summary />
        internal bool InternalCheckGetOwnedMembers(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckOwnedMembers(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #endregion

        #region InternalInitialize...
        private void InternalInitialize()
        {
        }
        #endregion

        #region "Public Properties"

        /// <summary />
        [Category("Debug")]
        public virtual INamedUnionEntityList<NamedEntity> OwnedMembers
        {
            get
            {
                // Throw mode is passed to the check. If the check fails without raising, value is
                // null.
                TryGetOwnedMembers(out INamedUnionEntityList<NamedEntity> value, ErrorHandlingEnum.Throw);
                return value;
            }
        }

        /// <summary />
        [Category("Content")]
        public virtual INamedUnionEntityList<NamedEntity> OwnedMembersGui
        {
            get
            {
                // AddError mode: failures are stored as property errors under OwnedMembersGui
                // rather than raised.
                TryGetOwnedMembers(out INamedUnionEntityList<NamedEntity> value, ErrorHandlingEnum.AddError);
                return value;
            }
        }

        private bool TryGetOwnedMembers(out INamedUnionEntityList<NamedEntity> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;

            if (this.CheckGetOwnedMembers(errorHandling, messages))
            {
                value = this.GetOwnedMembers();
            }
            else
            {
                result = false;
                // On a failed check value is set to null and false is returned, so callers must
                // test the result before using value.
                value  = null;
            }
            return result;
        }

        /// <summary />
        public bool TryGetOwnedMembers(out INamedUnionEntityList<NamedEntity> value, params EntityMessageContainer[] messages)
        {
            // Public form using Ignore mode, for callers that want only the boolean result and the
            // list.
            return this.TryGetOwnedMembers(out value, ErrorHandlingEnum.Ignore, messages);
        }
        #endregion
    }
}
