/*
 * Holds what the pages share: the setup document with the module's sections, the sync points the
 * pages subscribe to, and the host's views and modified-notification that the host hands in.
 */
using System;
using LANNOLOR.SetupEditorEx.Data;
using LANNOLOR.SetupEditorEx.Gui;
using LANNOLOR.UA.Data;

namespace LANNOLOR.UA.Gui
{
    /// <summary>
    /// Controller of the underwater acoustics setup pages
    /// </summary>
    public class UAController
    {
        /// <summary>
        /// Called by the pages after each change of the setup; set by the host
        /// </summary>
        public Action delegateMethod = delegate { };

        public UAController()
        {
            Root = new LannolorSePfsRoot();
            Root.Sections.Add(new DomainPfs(Root));
            Root.Sections.Add(new SpectralDiscretizationPfs(Root));
            Root.Sections.Add(new RadialTransectPfs(Root));
            Root.Sections.Add(new SolutionTechniquePfs(Root));
            Root.Sections.Add(new WaterPhasePfs(Root));
            Root.Sections.Add(new SeabedListPfs(Root));
            Root.Sections.Add(new OutputListPfs(Root));

            Syncer = new SyncPump();
            foreach (string name in new[] { "Domain.All", "SpectralDiscretization.All", "RadialTransect.All",
                "WaterPhase.All", "SeabedList.All", "Outputs.All", "OutputItem.All" })
                Syncer.SyncPoints.Add(name, new SyncPoint());
        }

        /// <summary>
        /// Gets the setup document
        /// </summary>
        public LannolorSePfsRoot Root { get; private set; }

        /// <summary>
        /// Gets the sync points of the pages
        /// </summary>
        public SyncPump Syncer { get; private set; }

        /// <summary>
        /// Gets or sets the host's workspace tree
        /// </summary>
        public LannolorSeWorkspaceTreeview LannolorSeWorkspaceTreeview { get; set; }

        /// <summary>
        /// Gets or sets the host's error list
        /// </summary>
        public LannolorSeErrorListView LannolorSeErrorListView { get; set; }
    }
}
