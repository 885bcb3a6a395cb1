using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZW_Maps.services;

using ZwSoft.ZwCAD.Colors;

namespace ZW_Maps.BDOT500
{
    /// <summary>
    /// Applies the "EGJE" line style, weight 0.40 mm and colour index 0 to a polyline.
    /// </summary>
    internal class DeEgje
    {
        private LineType _LT;
        private string _linefile;
        public DeEgje(string linefile) 
        {
            _linefile = linefile;
            loadLT();
        }

        private void loadLT()
        {
            // The line type is loaded from the given .lin file when the object is built, before
            // any polyline is decorated.
            LTProvider l = new LTProvider(_linefile);
            _LT = l.Get("EGJE",1);
        }

        /// <summary>
        /// The polyline must be open in a live transaction; the transaction itself is not used
        /// here.
        /// </summary>
        public void Decorate(Polyline p, ref Transaction tr)
        {
            setLineType(p);
            setSize(p);
            p.Color = Color.FromColorIndex(ColorMethod.ByAci, 0);
            p.ConstantWidth = 0;
        }

        private void setLineType(Polyline p)
        {
            // UpgradeOpen switches a read-only polyline to write mode before its properties are
            // set.
            p.UpgradeOpen();
            p.Linetype = "EGJE";
        }

        private void setSize(Polyline p)
        {
            p.UpgradeOpen();
            p.LineWeight = LineWeight.LineWeight040;
        }
    }
}
