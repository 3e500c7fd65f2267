// Stand-in for PocketLib2.Forms.LabelEx of the maker's PocketLib2 library: on the desktop a plain
// Label paints its own BackColor.
using System.Windows.Forms;

namespace PocketLib2.Forms
{
    public class LabelEx : Label
    {
    }
}
