using System.Windows.Controls;
using Utilities;

namespace WPF_Library.Matrix.Views
{
    /// <summary>The rights matrix view (WPF; not run here): shows the matrix its data provider supplies.</summary>
    public class V_Matrix : UserControl
    {
        private IMatrixDataProvider _provider;

        public V_Matrix()
        {
            Content = new Grid();
        }

        /// <summary>Sets the host that supplies the matrix and record choices.</summary>
        public void SetDataProvider(IMatrixDataProvider provider)
        {
            _provider = provider;
        }
    }
}
