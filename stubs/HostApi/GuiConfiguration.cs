// Stand-in for the settings side of the version-control client that loads this extension.
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Codice.Client.Extension
{
    /// <summary>
    /// The panel the client shows on an extension's settings page: a label and a text box for
    /// each public field of the configuration.
    /// </summary>
    public class BaseConfigurationPanel : UserControl
    {
        BaseExtensionConfiguration mConfiguration;
        Hashtable mBoxes = new Hashtable();

        public void SetConfiguration(BaseExtensionConfiguration configuration)
        {
            mConfiguration = configuration;
            Controls.Clear();
            mBoxes.Clear();
            AutoScroll = true;

            int top = 8;
            foreach (FieldInfo field in configuration.GetType().GetFields())
            {
                Label label = new Label();
                label.Text = field.Name;
                label.SetBounds(8, top + 3, 160, 20);

                TextBox box = new TextBox();
                box.Name = field.Name;
                box.Text = Convert.ToString(field.GetValue(configuration));
                box.SetBounds(176, top, 400, 20);

                Controls.Add(label);
                Controls.Add(box);
                mBoxes[field] = box;
                top += 28;
            }
        }

        /// <summary>
        /// The configuration with the values in the text boxes; the working mode is read by name.
        /// </summary>
        public BaseExtensionConfiguration GetConfiguration()
        {
            foreach (DictionaryEntry entry in mBoxes)
            {
                FieldInfo field = (FieldInfo)entry.Key;
                string text = ((TextBox)entry.Value).Text;
                field.SetValue(mConfiguration, field.FieldType.IsEnum ? Enum.Parse(field.FieldType, text) : text);
            }
            return mConfiguration;
        }
    }

    /// <summary>
    /// An extension's settings page, filled in by the extension.
    /// </summary>
    public abstract class BaseGuiConfiguration
    {
        BaseConfigurationPanel mPanel;

        protected abstract BaseConfigurationPanel GetRawConfigurationPanel();
        protected abstract void TestConnection(BaseExtensionConfiguration configuration);
        protected abstract string GetConfigFileName();
        protected abstract Type GetConfigurationType();
        protected abstract string GetRelativeHelpURI();

        /// <summary>
        /// The extension's panel showing its configuration file, or a new configuration when the
        /// file can't be read.
        /// </summary>
        public BaseConfigurationPanel GetConfigurationPanel()
        {
            bool loadOk;
            object configuration = ExtensionServices.LoadConfig(GetConfigFileName(), GetConfigurationType(), out loadOk);
            if (!loadOk)
                configuration = Activator.CreateInstance(GetConfigurationType());

            mPanel = GetRawConfigurationPanel();
            mPanel.SetConfiguration((BaseExtensionConfiguration)configuration);
            return mPanel;
        }

        public void TestConfiguration()
        {
            TestConnection(mPanel.GetConfiguration());
        }

        public void SaveConfiguration()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, GetConfigFileName());
            using (FileStream writer = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                new XmlSerializer(GetConfigurationType()).Serialize(writer, mPanel.GetConfiguration());
            }
        }

        /// <summary>
        /// The extension's page of the help, in the client's own folder.
        /// </summary>
        public string GetHelpURI()
        {
            return new Uri(AppDomain.CurrentDomain.BaseDirectory).AbsoluteUri + GetRelativeHelpURI();
        }
    }
}
