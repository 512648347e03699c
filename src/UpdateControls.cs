/*
 * Declares a protected EnableMarkerControls hook for subclasses; its body does nothing with the
 * flag.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;

namespace OptionChart
{
    class UpdateControls
    {
        #region marker chang

        protected void EnableMarkerControls(bool enable)
        {
        }
        #endregion
    }
}
