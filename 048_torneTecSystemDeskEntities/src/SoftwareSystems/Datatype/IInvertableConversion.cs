/*
 * Declares the inverse direction of a numeric conversion: plain, checked, or with the result
 * through out.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    using System;

    public interface IInvertableConversion
    {
        double InvertedConvert(double input);

        bool CheckInvertedConvert(double input);

        bool TryInvertedConvert(out Double output, Double input);
    }
}
