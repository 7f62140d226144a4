/*
 * Carries an asset selection to event subscribers after files are consumed; the selection is fixed
 * when the event is built.
 */
namespace NortaLor
{
    using System;

    public class AssetFunctionEvent : EventArgs
    {
        private AssetSelection _assetSel;

        public AssetFunctionEvent(AssetSelection sel)
        {
            #region  Initialize objects

            this._assetSel = sel;

            #endregion
        }

        #region  Properties

        public AssetSelection Selection
        {
            get
            {
                return this._assetSel;
            }
        }

        #endregion
    }
}
