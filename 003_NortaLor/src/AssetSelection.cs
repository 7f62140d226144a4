/*
 * Tracks which assets are selected and keeps each asset's highlight matching its membership, with
 * Add acting as a toggle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraraNo;
using Utilities;

namespace NortaLor
{
    public class AssetSelection : List<DigitalAsset>
    {
        private Boolean _multiSelect = true;

        public AssetSelection():base()
        {}

        /// <summary>
        /// Hides List.Add, so calls through a List&lt;DigitalAsset&gt; reference skip this logic;
        /// items whose Type is not Asset are ignored.
        /// </summary>
        public new void Add(DigitalAsset item)
        {
            if (item.Type == DigitalAssetType.Asset)
            {
                // In single-select mode the list is emptied first, so IndexOf then fails and
                // re-adding the selected asset keeps it selected instead of toggling it off.
                if (!_multiSelect)
                {
                    Clear();
                }
                if (IndexOf(item) < 0)
                {
                    item.Highlight();
                    base.Add(item);
                }
                else
                {
                    item.Dehighlight();
                    Boolean removed = Remove(item);
                }
            }
        }

        public new void Clear()
        {
            foreach (DigitalAsset asset in this)
            {
                asset.Dehighlight();
            }
            base.Clear();
        }

        public Boolean AllowMultiSelection
        {
            get { return _multiSelect; }
            set { _multiSelect = value; }
        }

        private AssetSelection Clone()
        {
            AssetSelection n = new AssetSelection();
            foreach (DigitalAsset asset in this)
            {
                DigitalAsset clone = asset.Clone();
                // The filtering Add highlights the clone, so the next line undoes that.
                n.Add(clone);
                clone.Dehighlight();
            }
            return n;
        }

        /// <summary>
        /// Returns each asset's Property in selection order.
        /// </summary>
        public new DigitalAssetProperty[] ToArray()
        {
            List<DigitalAssetProperty> properties = new List<DigitalAssetProperty>();
            foreach (DigitalAsset asset in this)
            {
                properties.Add(asset.Property);
            }
            return properties.ToArray();
        }
    }
}
