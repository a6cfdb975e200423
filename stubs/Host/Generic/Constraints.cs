/*
 * Stand-in for the maker's DFS-file selection library (LANNOLOR.Generic.DfsSelection.Constraints):
 * the item requests that a DFS selection dialog asks the user to fill.
 */
using System.Collections.Generic;

namespace LANNOLOR.Generic.DfsSelection.Constraints
{
    /// <summary>
    /// What a DFS file must hold: one request per item, in the order asked
    /// </summary>
    public class Constraints
    {
        private readonly List<ItemConstraints> itemRequests = new List<ItemConstraints>();

        /// <summary>
        /// Gets the item requests in the order they were added
        /// </summary>
        public IList<ItemConstraints> ItemRequests
        {
            get { return itemRequests.AsReadOnly(); }
        }

        /// <summary>
        /// Adds a request for one more item and returns it
        /// </summary>
        public ItemConstraints AddItemRequest()
        {
            ItemConstraints request = new ItemConstraints();
            itemRequests.Add(request);
            return request;
        }
    }
}
