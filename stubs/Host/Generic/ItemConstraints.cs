/*
 * Stand-in for the maker's DFS-file selection library (LANNOLOR.Generic.DfsSelection.Constraints).
 */
using LANNOLOR.Generic.MikeZero;

namespace LANNOLOR.Generic.DfsSelection.Constraints
{
    /// <summary>
    /// One item that the user picks from a DFS file
    /// </summary>
    public class ItemConstraints
    {
        /// <summary>
        /// Gets or sets the text that labels the item's box
        /// </summary>
        public string SelectionDescr { get; set; }

        /// <summary>
        /// Gets or sets the item type asked for
        /// </summary>
        public eumItem EumItemType { get; set; }
    }
}
