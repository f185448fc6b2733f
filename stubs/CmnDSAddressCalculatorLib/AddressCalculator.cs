// Stand-in for the COM address calculator library (CmnDSAddressCalculatorLib): works out a variable's
// start address and its byte offset from the address information of the variable and of the structs,
// arrays and blocks holding it.
using System.Runtime.InteropServices;
using torneTec.Common.BasicVarDesc;

namespace torneTec.CmnDSAddressCalculatorLib
{
    /// <summary>The address a variable starts at.</summary>
    public interface IAddressBase
    {
        long StartAddress { get; }
    }

    public interface IAddressCalculator
    {
        /// <summary>The start address: the address of the outermost holder plus the byte offsets down to the variable.</summary>
        IAddressBase Calculate(object variable);

        /// <summary>The byte offset of the variable (from its holder, or from a pointer's target); 0 when none is given.</summary>
        long CalculateByteOffset(object variable);
    }

    [CoClass(typeof(AddressCalculatorClass))]
    public interface AddressCalculator : IAddressCalculator
    {
    }

    public class AddressCalculatorClass : AddressCalculator
    {
        public IAddressBase Calculate(object variable)
        {
            var current = (IVDVariable)variable;
            long address = 0;
            while (current.Parent is IVDVariable parent)
            {
                address += CalculateByteOffset(current);
                current = parent;
            }
            IVDAddressInfo info = current.AddressInfo;
            address += info.Symbol != null ? info.Symbol.Address : info.AddressSafe ?? 0;
            return new AddressBase(address);
        }

        public long CalculateByteOffset(object variable)
        {
            return ((IVDVariable)variable).AddressInfo?.AddressOffsetSafe ?? 0;
        }

        private sealed class AddressBase : IAddressBase
        {
            public AddressBase(long startAddress)
            {
                StartAddress = startAddress;
            }

            public long StartAddress { get; }
        }
    }
}
