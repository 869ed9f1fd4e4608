using System;

namespace Common
{
    /// <summary>
    /// Contract of a plugin that Plugger loads from the Plugin folder.
    /// </summary>
    public interface IPlugin
    {
        string Name { get; }

        /// <summary>
        /// Raised when the plugin has finished its work.
        /// </summary>
        event EventHandler FinishWork;
    }
}
