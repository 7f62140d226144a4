using Utilities;

namespace WPF_Library.Matrix.Views
{
    /// <summary>The rights matrix view (WPF in the product; a plain class here, as WPF does not run under Mono): the matrix its data provider supplies.</summary>
    public class V_Matrix
    {
        private IMatrixDataProvider _provider;

        /// <summary>Sets the host that supplies the matrix and record choices.</summary>
        public void SetDataProvider(IMatrixDataProvider provider)
        {
            _provider = provider;
        }
    }
}
