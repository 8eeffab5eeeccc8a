using System;
using System.ComponentModel;
using System.Web.UI;

namespace YUIAspNet.Common
{
    /// <summary>
    /// Event args used by the collecting scriptdescriptors event.
    /// </summary>
    [ToolboxItem(false)]
    internal class ScriptDescriptorArgs : EventArgs
    {
        /// <summary>
        /// Public field so event handlers can inspect or replace the descriptor before it is used.
        /// </summary>
        internal ScriptDescriptor Descriptor;

        /// <summary>
        /// Initializes a new instance of the ScriptDescriptorArgs class using the given ScriptDescriptor
        /// object.
        /// </summary>
        /// <param name="descriptor">
        /// The descriptor that has been given to the component.
        /// </param>
        internal ScriptDescriptorArgs(ScriptDescriptor descriptor)
        {
            Descriptor = descriptor;
        }
    }
}
