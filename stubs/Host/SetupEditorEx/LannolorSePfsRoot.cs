/*
 * Stand-in for the setup editor host framework's setup document (LANNOLOR.SetupEditorEx.Data):
 * the root that holds a module's sections in tree order and tells whether the setup is modified.
 */
using System.Collections.Generic;

namespace LANNOLOR.SetupEditorEx.Data
{
    /// <summary>
    /// The setup document
    /// </summary>
    public class LannolorSePfsRoot : LannolorSePfsBase
    {
        public LannolorSePfsRoot()
            : base(null)
        {
            Sections = new List<LannolorSePfsBase>();
        }

        /// <summary>
        /// Gets the top-level sections, in the order the workspace tree shows them
        /// </summary>
        public List<LannolorSePfsBase> Sections { get; private set; }

        /// <summary>
        /// Gets or sets whether the setup has changes that are not saved
        /// </summary>
        public bool IsModified { get; set; }
    }
}
