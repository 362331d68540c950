// Stand-in for the settings side of the version-control client that loads this extension.
using System;
using System.Windows.Forms;

namespace Codice.Client.Extension
{
    /// <summary>
    /// The panel the client shows on an extension's settings page.
    /// </summary>
    public class BaseConfigurationPanel : UserControl
    {
    }

    /// <summary>
    /// An extension's settings page, filled in by the extension.
    /// </summary>
    public abstract class BaseGuiConfiguration
    {
        protected abstract BaseConfigurationPanel GetRawConfigurationPanel();
        protected abstract void TestConnection(BaseExtensionConfiguration configuration);
        protected abstract string GetConfigFileName();
        protected abstract Type GetConfigurationType();
        protected abstract string GetRelativeHelpURI();
    }
}
