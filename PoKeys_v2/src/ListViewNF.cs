using System.Windows.Forms;

namespace PoKeys_v2
{
    /// <summary>
    /// ListView that paints double buffered, so frequent updates do not flicker.
    /// </summary>
    public class ListViewNF : ListView
    {
        public ListViewNF()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            this.DoubleBuffered = true;
        }
    }
}
