/*
 * Three measurement types, numbered by declaration order: Cm 0, Inch 1, PSSU 2.
 */
namespace PELDEBEX.Client.Config;

public enum MeasurementType
{
    Cm,
    Inch,
    PSSU
}
