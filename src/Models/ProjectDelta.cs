using System;
using System.Collections.Generic;

namespace BrateTro.Models
{
    /// <summary>
    /// The changes Project.GetDelta found, each applied to a project by Project.ApplyDelta.
    /// </summary>
    public class ProjectDelta
    {
        internal readonly List<Action<Project>> _changes = new List<Action<Project>>();

        /// <summary>
        /// False when the two projects compared do not differ.
        /// </summary>
        public bool ContainsData
        {
            get { return _changes.Count > 0; }
        }
    }
}
