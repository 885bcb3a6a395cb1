/*
 * Contract that supplies a single double value through its Get method.
 */
namespace ZW_Maps.services.Slope
{
    public interface ISlopeStepCalculator
    {
        double Get();
    }
}
