using System;

namespace ValvaTia.Controls
{
    public partial class btnReportType
    {
        /// <summary>
        /// The single-value menu closed: the aggregate whose item is checked becomes the result type
        /// (the single-value button shows its caption); with none checked the button stays as it was.
        /// </summary>
        private void innerPopupMenu_CloseUp(object sender, EventArgs e)
        {
            RptResType? selected = null;
            DevExpress.XtraBars.BarItem item = null;
            if (barChkItemSum.Checked) { selected = RptResType.rptResSingleSum; item = barChkItemSum; }
            else if (barChkItemAvg.Checked) { selected = RptResType.rptResSingleAvg; item = barChkItemAvg; }
            else if (barChkItemMin.Checked) { selected = RptResType.rptResSingleMin; item = barChkItemMin; }
            else if (barChkItemMax.Checked) { selected = RptResType.rptResSingleMax; item = barChkItemMax; }
            else if (barChkItemCount.Checked) { selected = RptResType.rptResSingleCount; item = barChkItemCount; }
            else if (barChkItemDistCount.Checked) { selected = RptResType.rptResSingleDistCount; item = barChkItemDistCount; }

            if (selected == null)
                return;
            chkResTypeSingle.Checked = true;
            barChkItemClicked(item);
            changeSelectedResType(selected.Value);
        }
    }
}
