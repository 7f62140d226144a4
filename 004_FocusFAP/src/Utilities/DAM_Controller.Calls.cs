using System;
using System.Data;
using System.Drawing;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    public partial class DAM_Controller
    {
        /// <summary>The key of the area assets go to when none is chosen.</summary>
        public const string DEFAULT_AREA = "Default";

        /// <summary>Where an area keeps its assets' files.</summary>
        public enum eAssetArea
        {
            Database = 0,
            Offline = 1,
            Ftp = 2
        }

        public static IDAM_Interface getDAM_Interface(eAssetArea area)
        {
            throw new NotImplementedException("DigitalAsset_Formatter");
        }

        public static IDAM_Interface getDAM_Interface(string _AreaID)
        {
            throw new NotImplementedException("DigitalAsset_Panel");
        }

        public bool CodeExists(string _ID)
        {
            throw new NotImplementedException("DigitalAssetProperty");
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public bool DeleteAsset(object _ID)
        {
            throw new NotImplementedException("DigitalAssetProperty");
        }


        public bool IsValidCategory(object @value)
        {
            throw new NotImplementedException("DigitalAssetProperty");
        }

        public object SupportedFileTypes { get { throw new NotImplementedException("DigitalAsset_FuncUnit"); } }

        public object formatPreviewFileName(string _ID)
        {
            throw new NotImplementedException("DigitalAssetProperty");
        }

        public DataSet getAreas()
        {
            throw new NotImplementedException("DigitalAssetSingles");
        }

        /// <summary>Deletes the settings of asset areas (tabs) that hold no assets; true when done.</summary>
        public bool DeleteRedundantAreaSettings()
        {
            throw new NotImplementedException("DigitalAssetManagement");
        }

        public string getCategoryFolderID(object i)
        {
            throw new NotImplementedException("DigitalAssetProperty");
        }

        public DataSet getCategoryFolderTitles()
        {
            throw new NotImplementedException("DigitalAssetSingles");
        }

        public Image getImage(object fileName)
        {
            throw new NotImplementedException("DigitalAssetProperty");
        }

        public DataSet getImageFormat(string rowKey)
        {
            throw new NotImplementedException("DigitalAsset_Formats");
        }

        public object getImageFormats()
        {
            throw new NotImplementedException("DigitalAsset_Formats");
        }

        public object getPermissions(string parentKey)
        {
            throw new NotImplementedException("DigitalAsset_Categories");
        }

        public object getPermissionsTypes()
        {
            throw new NotImplementedException("DigitalAsset_Categories");
        }

        public string getPreviewFileName(double @value, string _format, object _ID)
        {
            throw new NotImplementedException("DigitalAssetProperty");
        }

        public bool IsMultiMediaOrMusic(object item)
        {
            throw new NotImplementedException("DigitalAsset_Preview");
        }

        public bool UpdateCropDimensions(string _imageFormatID, object newBoundary)
        {
            throw new NotImplementedException("DigitalAsset_Formatter");
        }

        public eAssetArea getAssetArea(string assetID)
        {
            throw new NotImplementedException("DigitalAsset_Preview");
        }

        public string getImageFormatID(string selectedItem)
        {
            throw new NotImplementedException("DigitalAsset_Formatter");
        }
    }
}
