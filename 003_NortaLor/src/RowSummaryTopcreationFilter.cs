//This Class allows the creation of a custom UI element  
//for the summary footer in to appear in the header position and thru iskeys the UI element's 
//position is reflected in the row data thru code logic.
using System;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Drawing;


namespace NortaLor
{
    public class RowSummaryTopcreationFilter : Infragistics.Win.IUIElementCreationFilter 
    {
        public RowSummaryTopcreationFilter()
        {
        }

        public void AfterCreateChildElements(UIElement parent)
        { 
            //This Method allows the creation of a custom UI element  
            //for the summary footer in to appear in the header position and thru iskeys the UI element's 
            //position is reflected in the row data thru code logic.
            //This method goes bottom up from the entire grid to individual Row Element and then
            //column headers and then scafford colum header height finally creating a summary footer 
            //and setting its location prior to the First Row.

            if(parent is BandHeadersUIElement)
            {
                Rectangle LastColHeaderRect = new Rectangle();
                UltraGrid objGrid = (UltraGrid)parent.Control;
                bool visible = this.ResolveSummaryFooterCaption(objGrid, objGrid.DisplayLayout.Bands[0]);
                foreach (UIElement elem in parent.ChildElements)
                {
                    if (elem.GetContext(typeof(ColumnHeader)) != null)
                    {
                        // Cuts each header to one line's height, e.g. 40 px over 2 lines gives 20
                        // px; the freed space holds the footer.
                        Int32 ColHeaderheight = elem.Rect.Height/ objGrid.DisplayLayout.Bands[0].ColHeaderLines;
                        elem.Rect = new Rectangle(elem.Rect.X, elem.Rect.Y, elem.Rect.Width, ColHeaderheight);
                        LastColHeaderRect = elem.Rect;
                    } 
                }
                // With no column header found, LastColHeaderRect stays empty, giving the footer
                // zero height at Y 0.
                SummaryFooterUIElement summaryFooter = new SummaryFooterUIElement(parent, ((UltraGridBase)objGrid).Rows);
                // Check to see if we need to resolve caption visible or not      
                if (visible)
                {
                    // Caption shown: the footer spans all header lines, e.g. 20 × 2 = 40 px;
                    // caption hidden: one line less, 20 × 1 = 20 px.
                    summaryFooter.Rect = new Rectangle(parent.Rect.Left, LastColHeaderRect.Bottom, parent.Rect.Width, LastColHeaderRect.Height * objGrid.DisplayLayout.Bands[0].ColHeaderLines);
                }
                else
                {
                    summaryFooter.Rect = new Rectangle(parent.Rect.Left, LastColHeaderRect.Bottom, parent.Rect.Width, LastColHeaderRect.Height * (objGrid.DisplayLayout.Bands[0].ColHeaderLines - 1));
                }
                parent.ChildElements.Add(summaryFooter);
            }
            else if (parent is RowColRegionIntersectionUIElement)
            {
                foreach (UIElement elem in parent.ChildElements)
                {
                    if (elem is SummaryFooterUIElement)
                    {
                        // Drops the footer the grid draws below the rows, so only the top one
                        // shows; returning at once stops the foreach over the changed collection.
                        parent.ChildElements.Remove(elem);
                        return;
                    }
                }
            }
        }

        public bool BeforeCreateChildElements(UIElement parent)
        {
            // Returning false keeps the grid's default child creation.
            return false;
        }

        private bool ResolveSummaryFooterCaption(UltraGrid aUltragrid, UltraGridBand aBand)
        {
            // Resolve caption based upon the band
            DefaultableBoolean visible = aBand.Override.SummaryFooterCaptionVisible;
            switch (visible)
            {
                case DefaultableBoolean.True:
                    return true;
                case DefaultableBoolean.False:
                    return false;
                // A band set to Default defers to the layout override; if that is Default too, the
                // caption counts as visible.
                case DefaultableBoolean.Default:
                    visible = aUltragrid.DisplayLayout.Override.SummaryFooterCaptionVisible;
                    switch (visible)
                    {
                        case DefaultableBoolean.True:
                            return true;
                        case DefaultableBoolean.False:
                            return false;
                    }
                    break;
            }
            
            return true;
        }
    }
}
