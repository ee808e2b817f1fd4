/*
 * Lists the analysis stages, with None first so it is the default value.
 */
namespace PELDEBEX.CynoTra.Viewer;

public enum AnalysisStage
{
    None,
    AP1,
    AP2,
    AP3,
    AP4,
    AP5,
    AP6,
    Lateral1,
    Lateral2,
    Lateral3,
    Lateral4,
    APX1,
    APX2,
    APX3,
    APX4
}
