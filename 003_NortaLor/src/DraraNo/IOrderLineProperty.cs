using System.ComponentModel;

namespace DraraNo
{
    /// <summary>An order line property sheet as SOP_OrderLineProperty sees it, whatever its document type.</summary>
    public interface IOrderLineProperty : INotifyPropertyChanged
    {
        decimal UnitPrice { get; set; }

        object GetPropertyValue(string propertyName);

        void SetLineStatus(SOP_Line_Status lineStatus);
    }
}
