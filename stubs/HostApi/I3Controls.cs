// Stand-in for the client's own control library, used by the extension's designer code.
using System.Drawing.Text;
using System.Windows.Forms;

namespace Codice.I3
{
    public enum I3ButtonStyle
    {
        Default,
        Flat
    }

    public class I3Label : Label
    {
        public bool AutoWidth
        {
            get { return AutoSize; }
            set { AutoSize = value; }
        }

        public TextRenderingHint TextRenderingHint = TextRenderingHint.SystemDefault;
    }

    public class I3Panel : Panel
    {
    }

    public class I3Button : Button
    {
        public I3ButtonStyle ButtonStyle
        {
            get { return FlatStyle == FlatStyle.Flat ? I3ButtonStyle.Flat : I3ButtonStyle.Default; }
            set { FlatStyle = value == I3ButtonStyle.Flat ? FlatStyle.Flat : FlatStyle.Standard; }
        }

        /// <summary>
        /// The same space on every side, in pixels.
        /// </summary>
        public new int Padding
        {
            get { return base.Padding.All; }
            set { base.Padding = new System.Windows.Forms.Padding(value); }
        }
    }
}
