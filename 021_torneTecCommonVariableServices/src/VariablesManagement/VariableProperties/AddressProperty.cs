/*
 * Builds the hexadecimal address text shown for a variable. GenerateAddressString gets a start
 * address and a byte offset, either from an address calculator when the parent is a container
 * variable or from the variable's own symbol or raw address. GetFormat then picks one of four
 * patterns by pointer flag and offset sign, and string.Format fills them in.
 */
using System;
using torneTec.CmnDSAddressCalculatorLib;
using torneTec.Common.BasicVarDesc;

namespace torneTec.Common.VariableServices.VariablesManagement.VariableProperties
{
    internal class AddressProperty
    {

        #region Fields

        //Format Strings for different address calculations
        private static readonly string NoPointerAndNoAdressOffset = "0x{0:X8}";
        /// <summary>
        /// Placeholder 0 is the address as eight upper-case hex digits and placeholder 1 is the
        /// byte offset as decimal text, so address 0x1A2B with offset 4 gives (*0x00001A2B)[4].
        /// </summary>
        private static readonly string PointerAndNoAdressOffset = "(*0x{0:X8})";
        private static readonly string PointerAndAdressOffset = "(*0x{0:X8})[{1}]";
        private static readonly string NoPointerAndAdressOffset = "0x{0:X8}[{1}]";
        #endregion Fields

        #region Methods
        /// <summary>
        /// Extracts the correct Address format for different parameter types and adress offsets
        /// </summary>
        /// <param name="adressOffset"></param>
        /// <param name="isPointer"></param>
        /// <returns></returns>
        public static string GetFormat(long adressOffset, bool isPointer)
        {
            string returnValue;
            if (isPointer)
            {
                // Only a strictly positive offset selects the bracketed form, so 0 and negative
                // offsets both print the bare address.
                returnValue = adressOffset > 0 ? PointerAndAdressOffset : PointerAndNoAdressOffset;
            }
            else
            {
                returnValue = adressOffset > 0
                    ? NoPointerAndAdressOffset
                    : NoPointerAndNoAdressOffset;
            }

            return returnValue;
        }

        /// <summary>
        /// Generates the Adress String to be displayed. 
        /// </summary>
        /// <param name="variable">The variable whose address string is generated</param>
        /// <returns>Adress String</returns>
        public static string GenerateAddressString(IVDVariable variable)
        {
            // Null when there is no parent or the parent is not a variable; that case reads the
            // address from the variable itself in the else branch.
            var globalStruct = variable.Parent as IVDVariable;
            if (variable.AddressInfo != null)
            {
                // True only when the pointered-variable bit is set in the returned bitfield.
                var isPointeredVar = (variable.GetVariableInfoBitfield((uint)VDInfoSelection.VdisIsPointeredVar) ==
                                      (uint)VDInfoSelection.VdisIsPointeredVar);

                //No {base, offset} of parent is required since it is already reflected in the base address of the current variable.
                dynamic byteOffset = 0L;
                // Stays null when no address is found, which makes the method return an empty
                // string.
                ulong? adress = null;

                AddressCalculator calc = new AddressCalculatorClass();
                if (globalStruct != null)
                {
                    // A parent of any type not listed here leaves the address null, so the result
                    // is empty.
                    switch (globalStruct.Type)
                    {
                        case VDVariableTypeConstants.VdvarValueBlock:
                        case VDVariableTypeConstants.VdvarMeasurementArray:
                        case VDVariableTypeConstants.VdvarStructArray:
                        case VDVariableTypeConstants.VdvarStruct:
                            try
                            {
                                var addressBase = calc.Calculate(variable);
                                // The start address passes through uint, so it is shown as an
                                // unsigned 32-bit value.
                                adress = (ulong)(uint)addressBase.StartAddress;
                                byteOffset = calc.CalculateByteOffset(variable);
                            }
                            catch (Exception)
                            {

                            }
                            break;
                    }
                }
                else
                {
                    // Without a container parent, only pointered variables get a byte offset; the
                    // others keep offset 0.
                    if (isPointeredVar)
                    {
                        try
                        {
                            byteOffset = calc.CalculateByteOffset(variable);
                        }
                        catch (Exception)
                        {
                        }

                    }
                    var symbol = variable.AddressInfo.Symbol;
                    if(symbol != null)
                    {
                        // The symbol's address wins, and the raw AddressSafe value is read only
                        // when there is no symbol.
                        adress = (ulong)(uint)symbol.Address;
                    }else if(variable.AddressInfo.AddressSafe != null)
                    {
                        adress = (ulong)(uint)(int)(object)variable.AddressInfo.AddressSafe;
                    }
                    
                }

                // With offset 0 the chosen format has no {1}, so the offset passed to
                // string.Format below adds nothing to the text.
                string format = GetFormat(byteOffset ?? 0, isPointeredVar);
                if (adress != null)
                {
                    return string.Format(format, adress.Value, byteOffset);
                }
            }

            return string.Empty;
        }
        #endregion Methods
    }
}
