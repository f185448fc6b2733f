/*
 * Wraps either a Unit or a UnitValue entity behind one abstract editable surface: seven integer
 * exponent properties, plus gradient, offset and display name. CreateWrapper picks the concrete
 * wrapper from the entity's runtime type. Each concrete wrapper reads through a cast of
 * EditableEntity and writes through the entity's own TrySet or CheckSet methods. Integer and
 * display-name writes hand the TrySet result to HandleErrorProvider. Gradient and offset are
 * exchanged as text and parsed to double, and ErrorList stores the check message or an empty
 * string under the property's name.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Gradient and Offset are exposed as strings although the entities hold them as doubles, so
    /// the setters below must parse them.
    /// </summary>
    public abstract class UnitWrapperBase : NamedEntityWrapper<NamedEntity>
    {
        public abstract int Ampere
        {
            get;
            set;
        }

        public abstract int Candela
        {
            get;
            set;
        }

        public abstract int Kelvin
        {
            get;
            set;
        }

        public abstract int Kilogram
        {
            get;
            set;
        }

        public abstract int Meter
        {
            get;
            set;
        }

        public abstract int Mole
        {
            get;
            set;
        }

        public abstract int Second
        {
            get;
            set;
        }

        public abstract string Gradient
        {
            get;
            set;
        }

        public abstract string Offset
        {
            get;
            set;
        }

        public abstract string DisplayName
        {
            get;
            set;
        }

        /// <summary>
        /// Only this class and subclasses can call this; the entity is handed to NamedEntityWrapper
        /// unchanged.
        /// </summary>
        protected UnitWrapperBase(NamedEntity entity)
            : base(entity)
        {
        }

        /// <summary>
        /// A Unit gets a UnitWrapper and anything else is cast to UnitValue, so an entity that is
        /// neither throws InvalidCastException. A null entity fails the as-test, passes the cast as
        /// null, and reaches UnitValueWrapper's constructor.
        /// </summary>
        internal static UnitWrapperBase CreateWrapper(NamedEntity entity)
        {
            Unit unit = entity as Unit;
            if(unit != null)
            {
                return new UnitWrapper(unit);
            }
            return new UnitValueWrapper((UnitValue)entity);
        }
    }

    /// <summary>
    /// Wraps a UnitValue; its members match UnitWrapper's one for one and differ only in the cast
    /// type.
    /// </summary>
    internal class UnitValueWrapper : UnitWrapperBase
    {
        internal UnitValueWrapper(UnitValue entity) : base(entity)
        {
        }

        /// <summary>
        /// Recasts EditableEntity on each access instead of holding a typed field.
        /// </summary>
        private UnitValue CastedEntity
        {
            get
            {
                return (UnitValue) EditableEntity;
            }
        }

        public override int Ampere
        {
            get
            {
                return CastedEntity.Ampere;
            }
            set
            {
                // The wrapper does not assign the value itself: TrySetAmpere decides whether it is
                // accepted, and its result goes to HandleErrorProvider with the property name. The
                // other integer setters follow the same pattern.
                HandleErrorProvider(CastedEntity.TrySetAmpere(value), "Ampere");
            }
        }

        public override int Candela
        {
            get
            {
                return CastedEntity.Candela;
            }
            set
            {
                HandleErrorProvider(CastedEntity.TrySetCandela(value), "Candela");
            }
        }

        public override int Kelvin
        {
            get
            {
                return CastedEntity.Kelvin;
            }
            set
            {
                HandleErrorProvider(CastedEntity.TrySetKelvin(value), "Kelvin");
            }
        }

        public override int Kilogram
        {
            get
            {
                return CastedEntity.Kilogram;
            }
            set
            {
                HandleErrorProvider(CastedEntity.TrySetKilogram(value), "Kilogram");
            }
        }

        public override int Meter
        {
            get
            {
                return CastedEntity.Meter;
            }
            set
            {
                HandleErrorProvider(CastedEntity.TrySetMeter(value), "Meter");
            }
        }

        public override int Mole
        {
            get
            {
                return CastedEntity.Mole;
            }
            set
            {
                HandleErrorProvider(CastedEntity.TrySetMole(value), "Mole");
            }
        }

        public override int Second
        {
            get
            {
                return CastedEntity.Second;
            }
            set
            {
                HandleErrorProvider(CastedEntity.TrySetSecond(value), "Second");
            }
        }

        public override string Gradient
        {
            get
            {
                // Formats with the current culture, which is the same culture double.TryParse uses
                // in the setter.
                return CastedEntity.Gradient.ToString();
            }
            set
            {
                double Gradient;
                // Text that does not parse, such as "" or "abc", ends the setter with neither the
                // entity nor ErrorList changed, so any earlier Gradient message stays.
                if (double.TryParse(value, out Gradient))
                {
                    // CheckSetGradient only validates; the value is assigned only when the result
                    // converts to true.
                    ElementCheckResult checkResult = CastedEntity.CheckSetGradient(Gradient);
                    if (checkResult)
                    {
                        CastedEntity.Gradient = Gradient;
                        // An empty string marks Gradient as valid and replaces a message left by
                        // an earlier rejection; for example, "2.5" passing the check stores 2.5
                        // and clears the entry.
                        ErrorList["Gradient"] = string.Empty;
                    }
                    else
                    {
                        // On rejection the entity keeps its previous gradient and only the message
                        // is recorded.
                        ErrorList["Gradient"] = checkResult.MessageText;
                    }
                }
            }
        }

        public override string Offset
        {
            get
            {
                return CastedEntity.Offset.ToString();
            }
            set
            {
                double Offset;
                // Same parse, check, then assign sequence as Gradient, recorded under the "Offset"
                // key; unparsable text again changes nothing.
                if (double.TryParse(value, out Offset))
                {
                    ElementCheckResult checkResult = CastedEntity.CheckSetOffset(Offset);
                    if (checkResult)
                    {
                        CastedEntity.Offset = Offset;
                        ErrorList["Offset"] = string.Empty;
                    }
                    else
                    {
                        ErrorList["Offset"] = checkResult.MessageText;
                    }
                }
            }
        }

        public override string DisplayName
        {
            get
            {
                return CastedEntity.DisplayName;
            }
            set
            {
                // The display name is passed through as given, with no parsing step.
                HandleErrorProvider(CastedEntity.TrySetDisplayName(value), "DisplayName");
            }
        }
    }

    /// <summary>
    /// Wraps a Unit and is created by CreateWrapper when the entity is a Unit; its bodies mirror
    /// UnitValueWrapper's but call the same-named members on Unit.
    /// </summary>
    internal class UnitWrapper : UnitWrapperBase
    {
        internal UnitWrapper(Unit entity)
            : base(entity)
        {
        }

        private Unit CastedEntity
        {
            get
            {
                // This cast holds because the constructor only accepts a Unit.
                return (Unit) EditableEntity;
            }
        }

        public override int Ampere
        {
            get
            {
                return CastedEntity.Ampere;
            }
            set
            {
                // Acceptance is left to TrySetAmpere, and its result is reported through
                // HandleErrorProvider under "Ampere"; Candela through Second work the same way.
                HandleErrorProvider(CastedEntity.TrySetAmpere(value), "Ampere");
            }
        }

        public override int Candela
        {
            get
            {
                return CastedEntity.Candela;
            }
            set
            {
                HandleErrorProvider(CastedEntity.TrySetCandela(value), "Candela");
            }
        }

        public override int Kelvin
        {
            get
            {
                return CastedEntity.Kelvin;
            }
            set
            {
                HandleErrorProvider(CastedEntity.TrySetKelvin(value), "Kelvin");
            }
        }

        public override int Kilogram
        {
            get
            {
                return CastedEntity.Kilogram;
            }
            set
            {
                HandleErrorProvider(CastedEntity.TrySetKilogram(value), "Kilogram");

            }
        }

        public override int Meter
        {
            get
            {
                return CastedEntity.Meter;
            }
            set
            {
                HandleErrorProvider(CastedEntity.TrySetMeter(value), "Meter");
            }
        }

        public override int Mole
        {
            get
            {
                return CastedEntity.Mole;
            }
            set
            {
                HandleErrorProvider(CastedEntity.TrySetMole(value), "Mole");
            }
        }

        public override int Second
        {
            get
            {
                return CastedEntity.Second;
            }
            set
            {
                HandleErrorProvider(CastedEntity.TrySetSecond(value), "Second");
            }
        }

        public override string Gradient
        {
            get
            {
                return CastedEntity.Gradient.ToString();
            }
            set
            {
                double Gradient;
                // A failed parse leaves the gradient and its ErrorList entry as they were.
                if (double.TryParse(value, out Gradient))
                {
                    ElementCheckResult checkResult = CastedEntity.CheckSetGradient(Gradient);
                    if (checkResult)
                    {
                        // Assigned only after CheckSetGradient has passed, so a rejected value
                        // never reaches the Unit.
                        CastedEntity.Gradient = Gradient;
                        ErrorList["Gradient"] = string.Empty;
                    }
                    else
                    {
                        // The rejection message replaces whatever was stored before under
                        // "Gradient".
                        ErrorList["Gradient"] = checkResult.MessageText;
                    }
                }
            }
        }

        public override string Offset
        {
            get
            {
                return CastedEntity.Offset.ToString();
            }
            set
            {
                double Offset;
                // Offset follows the Gradient flow: parse with the current culture, check, then
                // assign or record the message.
                if (double.TryParse(value, out Offset))
                {
                    ElementCheckResult checkResult = CastedEntity.CheckSetOffset(Offset);
                    if (checkResult)
                    {
                        CastedEntity.Offset = Offset;
                        // Clearing the entry after a successful set removes an error left by an
                        // earlier rejected offset.
                        ErrorList["Offset"] = string.Empty;
                    }
                    else
                    {
                        ErrorList["Offset"] = checkResult.MessageText;
                    }
                }
            }
        }

        public override string DisplayName
        {
            get
            {
                return CastedEntity.DisplayName;
            }
            set
            {
                // As in UnitValueWrapper, the name is not trimmed or parsed before
                // TrySetDisplayName sees it.
                HandleErrorProvider(CastedEntity.TrySetDisplayName(value), "DisplayName");
            }
        }
    }
}
