/*
 * Stand-in for the maker's item-type library (LANNOLOR.Generic.MikeZero): the item types that this
 * module asks a DFS file for. Only the names are kept; the numbers are this stand-in's own.
 */
namespace LANNOLOR.Generic.MikeZero
{
    /// <summary>
    /// Physical item types of a DFS file
    /// </summary>
    public enum eumItem
    {
        eumIBathymetry,
        eumI_Current_speed,
        eumIAttenuation,
        eumITemperature,
        eumISalinity,
        eumIpH
    }
}
