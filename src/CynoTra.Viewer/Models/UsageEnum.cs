/*
 * Defines help usage kinds; Analysis is the only value and the default.
 */
namespace PELDEBEX.CynoTra.Viewer;

public enum HelpUsage
{
    Analysis,
}
