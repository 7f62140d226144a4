/*
 * Represents one digital asset's metadata for property-grid editing and for saving to the
 * DAM_Assets table. An instance comes from a constructor: a blank asset, a quick image object, a
 * copy, an in-memory image or scanned page, a file on disk, or a loaded DataRow. Each constructor
 * except the DataRow one leaves it marked modified. Property setters check and truncate input,
 * then raise PropertyChanged. That event also marks the asset modified, which SaveToDatabase
 * requires before it writes anything. SaveToDatabase inserts or updates the asset row, then
 * replaces the asset's category links in one transaction, and raises the static DigitalAssetAdded
 * event after a new asset is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Data;
using System.Windows.Forms;
using System.IO;

using Database;
using Commons;
using Utilities;

namespace DraraNo
{
    /// <summary>
    /// Summary description for DigitalAssetProperty.
    /// </summary>    
    [DefaultProperty("Asset_Title")]
    public class DigitalAssetProperty : Utilities.IDigitalAssetProperty
    {
        /// <summary>
        /// Static event raised by SaveToDatabase after an insert whose asset row and category
        /// transaction both succeed; it is not raised after updates.
        /// </summary>
        internal static event EventHandler DigitalAssetAdded;

        /// <summary>
        /// Backing flag for Modified; SaveToDatabase does nothing while it is false.
        /// </summary>
        bool _propsChanged;

        /// <summary>
        /// Thumbnail file path returned through ThumbnailFile; it starts as an empty string, not
        /// null.
        /// </summary>
        string _snapshotFile = "";

        /// <summary>
        /// Shared thumbnail width in pixels, returned by ThumbnailWidth for every instance.
        /// </summary>
        internal static int _ICON_WIDTH = 16;

        bool _isFolderProp = false;

        /// <summary>
        /// Metadata strings that are edited through the public properties and written to DAM_Assets
        /// columns by SaveToDatabase.
        /// </summary>
        string _name;
	    string _title;
	    string _fullText;
	    string _source;
	    string _categories;
	    string _keywords;
	    string _rating;
	    string _format;
	    string _owner;
	    string _restrictions;
	    string _version;
	    string _acctCode;
	    string _stockCode;
	    string _ID;
	    string _origName;
	    string _snapName;
	    string _createdBy;
	    string _updatedBy;

	    /// <summary>
	    /// Image dimensions and resolution; they stay zero unless an image is loaded or a DataRow
	    /// supplies them.
	    /// </summary>
	    int    _pixelWidth;
	    int    _pixelHeight;
	    /// <summary>
	    /// Size text in the form "&lt;n&gt; KB"; SaveToDatabase strips the non-digits to get back
	    /// the number.
	    /// </summary>
	    string _size;
	    float  _dpi;

	    /// <summary>
	    /// UsageExpires defaults to DateTime's default value when no expiry is supplied or parsed.
	    /// </summary>
	    DateTime _createDate;
	    DateTime _updateDate;
	    DateTime _expireDate;

	    /// <summary>
	    /// Image assigned by OriginalFileName when that path loads as an image, or by the
	    /// SnapshotImage setter or the copy constructor.
	    /// </summary>
	    Image  _snapshot;
        /// <summary>
        /// In-memory image; SaveToDatabase uses it as the content source when an insert from the
        /// original file fails.
        /// </summary>
        Image _actualImage;
        /// <summary>
        /// Controller used to load images, validate category strings and look up category folder
        /// paths.
        /// </summary>
        DAM_Controller dam = new DAM_Controller();
                
        /// <summary>
        /// Creates an empty asset with a new GUID, stamped with the current user and today's date
        /// (no time part), and marked modified so that the first SaveToDatabase writes it.
        /// </summary>
        public DigitalAssetProperty()
        {
            _ID = Guid.NewGuid().ToString();
            _origName = "";
            _createdBy = DatabaseHandlers.USERID;
            _updatedBy = DatabaseHandlers.USERID;
            _createDate = System.DateTime.Today;
            _updateDate = System.DateTime.Today;
            _size = "0 KB";
            _pixelHeight = 0;
            _pixelWidth = 0;
            _dpi = 0;
            _acctCode = "";
            _stockCode = "";
            Modified = true;
	    }

	    /// <summary>
	    /// Called me if you have a quick object
	    /// </summary>
	    public DigitalAssetProperty(string imageTitle, Size imageSize, float dpi)
	    {
            // Title and file name both take imageTitle; the size text stays "0 KB" because no file
            // is involved.
            _ID			        = Guid.NewGuid().ToString();
            _name		        = imageTitle;
            _title		        = imageTitle;
		    _origName	        = "";
		   _createdBy			= DatabaseHandlers.USERID;
		    _updatedBy			= DatabaseHandlers.USERID;
		    _createDate			= System.DateTime.Today;
		    _updateDate			= System.DateTime.Today;
		    _size				= "0 KB";

		    _pixelHeight = imageSize.Height; 
		    _pixelWidth = imageSize.Width;
		    _dpi = dpi;
		    _acctCode = "";
		    _stockCode = "";
            Modified = true;
        }

        /// <summary>
        /// Copy constructor: it takes identity, audit fields, dimensions, snapshot, metadata and
        /// the modified flag from props, so the copy keeps the same AssetID and saving it updates
        /// the same row.
        /// </summary>
        public DigitalAssetProperty(DigitalAssetProperty props)
        {
            _ID = props.AssetID;
            _origName = props.OriginalFileName;
            _createdBy = props.CreatedBy;
            _updatedBy = props.UpdatedBy;
            _createDate = props.CreatedDate;
            _updateDate = props.UpdatedDate;
            _size = props.FileSize;

            _pixelHeight = props.Height;
            _pixelWidth = props.Width;
            _dpi = props.DPI;
            _snapshot = props.SnapshotImage;

            _name = props._name;
            _title = props._title;
            _fullText = props._fullText;
            _source = props._source;
            _categories = props._categories;
            _keywords = props._keywords;
            _rating = props._rating;
            _format = props._format;
            _owner = props._owner;
            _restrictions = props._restrictions;
            _version = props._version;
            _expireDate = props._expireDate;
            _acctCode = props._acctCode;
            _stockCode = props._stockCode;
            Modified = props.Modified;

        }

        /// <summary>
        /// Builds an asset from an in-memory image, for example a scanned page or an upload, and
        /// copies the shared metadata from props when props is not null.
        /// </summary>
        public DigitalAssetProperty(MultipleAssetsProperty props, String imageTitle, Image image, 
            DateTime dateCreated, long fileSize)
        {
            // A title of "\Top" is replaced with a generated "Scanned <day date time>" title, for
            // example "Scanned Mon 03 Jun 2024 14:05".
            if (imageTitle == "\\Top")
            {
                imageTitle = string.Format("Scanned {0}",
                    System.DateTime.Now.ToString("ddd dd MMM yyyy HH:mm"));
            }

            _ID = Guid.NewGuid().ToString();
            _name = imageTitle;
            _title = imageTitle;
            _origName = imageTitle;

            _createdBy = DatabaseHandlers.USERID;
            _updatedBy = DatabaseHandlers.USERID;
            _createDate = dateCreated;
            _updateDate = dateCreated;

            _actualImage = image;
            if (image != null)
            {
                Size sz = image.Size;
                // Whole kilobytes, truncated: a fileSize of 2560 bytes gives 2.5, which becomes "2
                // KB".
                _size = string.Format("{0} KB", Math.Truncate(fileSize / 1024.0));
                _pixelHeight = sz.Height;
                _pixelWidth = sz.Width;
                _dpi = image.HorizontalResolution;
                _snapshot = null;

                // Maps the image's RawFormat to a file extension. MemoryBmp and Exif assign
                // nothing, so _format stays null. Any format not matched falls back to "jpg".
                System.Drawing.Imaging.ImageFormat fmt = image.RawFormat;
                if (fmt.Equals(System.Drawing.Imaging.ImageFormat.Bmp))
                    _format = "bmp";
                else if (fmt.Equals(System.Drawing.Imaging.ImageFormat.Jpeg))
                    _format = "jpg";
                else if (fmt.Equals(System.Drawing.Imaging.ImageFormat.Png))
                    _format = "png";
                else if (fmt.Equals(System.Drawing.Imaging.ImageFormat.Gif))
                    _format = "gif";
                else if (!fmt.Equals(System.Drawing.Imaging.ImageFormat.MemoryBmp))
                {
                    if (fmt.Equals(System.Drawing.Imaging.ImageFormat.Tiff))
                        _format = "tif";
                    else if (fmt.Equals(System.Drawing.Imaging.ImageFormat.Wmf))
                        _format = "wmf";
                    else if (fmt.Equals(System.Drawing.Imaging.ImageFormat.Emf))
                        _format = "emf";
                    else if (!fmt.Equals(System.Drawing.Imaging.ImageFormat.Exif))
                    {
                        if (fmt.Equals(System.Drawing.Imaging.ImageFormat.Icon))
                            _format = "ico";
                        else
                            _format = "jpg";
                    }
                }
            }

            // Source is always empty for new assets; the shared fields below are copied only when
            // props is given.
            _source = "";
            if (props != null)
            {
                _fullText = props.AssetDescription;
                _version = props.Version;
                _categories = props.Categories;
                _keywords = props.Keywords;
                _rating = props.Rating;

                _owner = props.CopyrightOwner;
                _restrictions = props.UsageRestrictions;
                _expireDate = props.UsageExpiryDate;

                _acctCode = props.OwnerAccount;
                _stockCode = props.OwnerStock;
            }
            Modified = true;
        }

        /// <summary>
        /// Builds an asset from a file path. The title and name are the file name without its
        /// extension, and the original name keeps the full path.
        /// </summary>
        public DigitalAssetProperty(MultipleAssetsProperty props, String fileName)
        {
            string name = Path.GetFileNameWithoutExtension(fileName);
            _ID = Guid.NewGuid().ToString();
            _name = name;
            _title = name;
            _origName = fileName;

            _createdBy = DatabaseHandlers.USERID;
            _updatedBy = DatabaseHandlers.USERID;
            _createDate = DateTime.Now;
            _updateDate = DateTime.Now;

            // getImage may return null, for example for a non-image file; the dimensions and DPI
            // then stay zero.
            _actualImage = dam.getImage(fileName);
            long fileSize;
            if (_actualImage != null)
            {
                Size sz = _actualImage.Size;
                _pixelHeight = sz.Height;
                _pixelWidth = sz.Width;
                _dpi = _actualImage.HorizontalResolution;
                _snapshot = null;                
            }

            // FileInfo.Length throws if the file does not exist, so the path must name an existing
            // file.
            FileInfo f = new FileInfo(fileName);
            fileSize = f.Length;
            _size = string.Format("{0} KB", Math.Truncate(fileSize / 1024.0));
            // The format is taken from the file extension rather than from image content.
            _format = SharedRoutines.getFileExtension(fileName);

            _source = "";
            if (props != null)
            {
                _fullText = props.AssetDescription;
                _version = props.Version;
                _categories = props.Categories;
                _keywords = props.Keywords;
                _rating = props.Rating;

                _owner = props.CopyrightOwner;
                _restrictions = props.UsageRestrictions;
                _expireDate = props.UsageExpiryDate;

                _acctCode = props.OwnerAccount;
                _stockCode = props.OwnerStock;
            }
            Modified = true;
        }

        /// <summary>
        /// Rebuilds an asset from a DAM_Assets row. Every column is read with ToString, so a
        /// database null becomes an empty string.
        /// </summary>
        public DigitalAssetProperty(DataRow assetRow)
		{
            _ID = assetRow[ "Asset_ID" ].ToString();
            _origName = assetRow[ "OriginalFileName" ].ToString();
            _createdBy = assetRow[ "CreatedBy" ].ToString();
            _updatedBy = assetRow[ "UpdatedBy" ].ToString();
            _createDate = SharedRoutines.ToDateTime( assetRow[ "CreatedDate" ] );
            _updateDate = SharedRoutines.ToDateTime( assetRow[ "UpdatedDate" ] );
            // FileSize is stored as a bare number of kilobytes; the " KB" suffix restores the
            // in-memory form.
            _size = assetRow[ "FileSize" ].ToString() + " KB";
            _pixelHeight = SharedRoutines.ToInteger( assetRow[ "ImageHeight" ] );
            _pixelWidth = SharedRoutines.ToInteger( assetRow[ "ImageWidth" ] );
            // DPI goes through ToInteger, so any fractional part is lost on load.
            _dpi = SharedRoutines.ToInteger( assetRow[ "ImageDPI" ] );

            _name            = assetRow["FileName"].ToString();
            _title           = assetRow["AssetTitle"].ToString();
            _fullText        = assetRow["Description"].ToString();
            _keywords        = assetRow["Keywords"].ToString();
            _rating          = assetRow["Rating"].ToString();
            _format          = assetRow["Format"].ToString();
            _owner           = assetRow["CopyrightOwner"].ToString();
            _restrictions    = assetRow["UsageRestrictions"].ToString();
            _version         = assetRow["Version"].ToString();
            _acctCode        = assetRow["AccountCode"].ToString();
            _stockCode       = assetRow["StockCode"].ToString();

            // An empty or unparsable UsageExpires is ignored, and the expiry date keeps its
            // default value.
            try
            {
                string date = assetRow[ "UsageExpires" ].ToString();
                _expireDate = Convert.ToDateTime( date );
            }
            catch{}
            // A freshly loaded record matches the database, so it starts unmodified and
            // SaveToDatabase skips it until a setter marks it changed.
            Modified = false;
		}

        #region Private property      

        /// <summary>
        /// Marks whether the asset has unsaved changes. Constructors set it, and
        /// RaisePropertyChanged sets it to true.
        /// </summary>
        bool Modified
        {
            get { return _propsChanged; }
            set
            {
                _propsChanged = value;
            }
        }

        #endregion

        /// <summary>
        /// Raised by the setters after they accept a value; rejected values raise nothing.
        /// </summary>
        public event EventHandler PropertyChanged;

        /// <summary>
        /// Sets Modified only when at least one handler is attached, then notifies those handlers.
        /// </summary>
        void RaisePropertyChanged()
        {
            if (this.PropertyChanged != null)
            {
                Modified = true;
                this.PropertyChanged(this, EventArgs.Empty);
            }
        }

        #region Basic Metadata: Title
	    
        /// <summary>
        /// String title of the digital asset.
        /// </summary>
        [CategoryAttribute("Basic Metadata"),
        DescriptionAttribute("Title of the asset.")]
        public string Asset_Title
        {
            get { return _title; }
            set
            {
                // Null, empty and whitespace-only titles are ignored. An accepted value is stored
                // untrimmed: " Beach " is kept with its spaces.
                if (value != null)
                {
                    string newtitle = value.Trim();
                    if (newtitle != "")
                    {
                        // Events fire only when the title actually differs. TitleChanged is raised
                        // before PropertyChanged.
                        if (_title != value)
                        {
                            _title = value;
                            RaiseTitleChanged();
                            RaisePropertyChanged();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Raised only by the Asset_Title setter; OriginalFileName can fill in a title without
        /// raising it.
        /// </summary>
        public event EventHandler TitleChanged;

        void RaiseTitleChanged()
        {
            if (this.TitleChanged != null)
            {
                this.TitleChanged(this, EventArgs.Empty);
            }            
        }

        #endregion

        #region Basic Metadata: Source
	    
        /// <summary>
        /// String describing the source of this asset.
        /// </summary>
        [CategoryAttribute("Basic Metadata"),
        DescriptionAttribute("Source of this asset.")]
        private string Source
        {
            // Read-only and private, so it is not exposed for editing; every constructor except
            // the copy constructor sets it to empty, or it comes from no column at all.
            get { return _source; }
        }

        #endregion

        /// <summary>
        /// The file name stored in the FileName column. OriginalFileName also sets it when it
        /// derives a title.
        /// </summary>
        [CategoryAttribute("Basic Metadata"),
        DescriptionAttribute("Source of this asset.")]
        public string FileName
        {
            get { return _name; }
            set
            {
                // Null or empty values are ignored. Longer values are cut to 255 characters, the
                // same limit SaveToDatabase applies.
                if (!string.IsNullOrEmpty(value))
                {
                    _name = SharedRoutines.Left(value, 255);
                    RaisePropertyChanged();
                }
            }
        }

        #region Basic Metadata: Full Text
	    
        /// <summary>
        /// Full text of the Digital Asset.
        /// </summary>
        [EditorAttribute(typeof(RichMultiLineEditor), typeof(System.Drawing.Design.UITypeEditor)), 
        CategoryAttribute("Basic Metadata"),
        DescriptionAttribute("Full description of the asset.")]
        public string AssetDescription
        {
            get { return _fullText; }
            set { _fullText = value;
                // Null is accepted as is. Longer text is cut to its first 1000 characters, for
                // example 1200 characters become 1000.
                if (_fullText != null)
                {
                    if (_fullText.Length > 1000)
                    {
                        _fullText = _fullText.Substring(0, 1000);
                    }
                }                
                RaisePropertyChanged();
            }
        }

        #endregion

        #region Basic Metadata: Key Words
	    
        /// <summary>
        /// Keywords of the Digital Asset.
        /// </summary>
        [EditorAttribute(typeof(KeywordEditor), typeof(System.Drawing.Design.UITypeEditor)),
        CategoryAttribute("Basic Metadata"), 
        DescriptionAttribute("Keyword of this asset.")]
        public string Keywords
        {
            get { return _keywords; }
            // Stored without length checks; SaveToDatabase later cuts keywords to 2000 characters.
            set { _keywords = value; RaisePropertyChanged(); }
        }

        #endregion

        #region Basic Metadata: Rating
	    
        /// <summary>
        /// Rating of the Digital Asset.
        /// </summary>
        [TypeConverter(typeof( StringListConverter))]
        [CategoryAttribute("Basic Metadata"), 
        DescriptionAttribute("Rating of this asset.")]
        public string Rating
        {
            get { return _rating; }
            // Stored as given; StringListConverter only supplies the editing choices in the
            // property grid.
            set { _rating = value; RaisePropertyChanged(); }
        }

        #endregion

        #region Basic Metadata: Version
	    
        /// <summary>
        /// String describing the version of the Digital Asset.
        /// </summary>
        [CategoryAttribute("Basic Metadata"), 
        DescriptionAttribute("Version of this asset (such as the Language version).")]
        public string Version
        {
            get { return _version; }
            set { _version = value; RaisePropertyChanged(); }
        }

        #endregion
	    
        #region Basic Metadata: Who
	    
        /// <summary>
        /// String describing the account code of the Digital Asset.
        /// </summary>
        [CategoryAttribute("Basic Metadata"),
        EditorAttribute(typeof(AccountEditor), typeof(System.Drawing.Design.UITypeEditor)),
        DescriptionAttribute("Owner account code (such as author account code).")]
        public string OwnerAccount
        {
            get { return _acctCode; }
            set{
                // An empty value clears the code. A non-empty code must exist in the Dealers table
                // for the current company, otherwise the setter returns without changing anything
                // or raising events.
                if (string.IsNullOrEmpty(value))
                {
                    _acctCode = "";
                }
                else if (!CodeExists("Dealers", value))
                {
                    return;
                }
                else
                {
                    _acctCode = value; 
                }
                RaisePropertyChanged(); }
        }

        /// <summary>
        /// Checks that a row in srcTable has this value in its Code column, limited to the current
        /// CompanyCode.
        /// </summary>
        bool CodeExists(string srcTable, string codeValue )
        {
            DatabaseHandlers dbHndlr = new DatabaseHandlers();
            return dbHndlr.Exists(srcTable, "Code", codeValue, 
                string.Format("CompanyRecNo = {0}", DatabaseHandlers.CompanyCode));
        }

        #endregion
	    
        #region Basic Metadata: Owner
	    
        /// <summary>
        /// String describing the stock code of the Digital Asset.
        /// </summary>
        [CategoryAttribute("Basic Metadata"),
        EditorAttribute(typeof(StockEditor), typeof(System.Drawing.Design.UITypeEditor)),
        DescriptionAttribute("Owner stock code.")]
        public string OwnerStock
        {
            get { return _stockCode; }
            set
            {
                // Same rules as OwnerAccount, but the code is checked against the Stock_Rec table.
                if (string.IsNullOrEmpty(value))
                {
                    _stockCode = "";
                }
                else if (!CodeExists("Stock_Rec", value))
                {
                    return;
                }
                else
                {
                    _stockCode = value;
                }
                RaisePropertyChanged(); 
            }
        }

        #endregion

        /// <summary>
        /// Comma-separated category names. Values rejected by IsValidCategory are dropped without
        /// raising events.
        /// </summary>
        [CategoryAttribute("Basic Metadata"),
        EditorAttribute(typeof(CategoryEditor), typeof(System.Drawing.Design.UITypeEditor)),
        DescriptionAttribute("Categories of this asset.")]
        public string Categories
        {
            get { return _categories; }
            set
            {                
                if (dam.IsValidCategory(value))
                {
                    SetCategories(value);
                    RaisePropertyChanged();
                }
                else
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Sets categories without validation and without raising PropertyChanged, for internal
        /// callers that already hold checked values.
        /// </summary>
        internal void SetCategories(string vals)
        {
            _categories = vals;
        }
	    #region Digital Restrictions: Copyright owner
	    
        [CategoryAttribute("Digital Restrictions"),
        DescriptionAttribute("Copyright holder of this asset.")]
        public string CopyrightOwner
        {
            get { return _owner; }
            set { _owner = value; RaisePropertyChanged(); }
        }

        #endregion
	    
        #region Digital Restrictions: Usage restrictions
	    
        [EditorAttribute(typeof(RichMultiLineEditor), typeof(System.Drawing.Design.UITypeEditor)),
        CategoryAttribute("Digital Restrictions"), 
        DescriptionAttribute("Usage Restrictions of this asset. (max chars: 2000)")]
        public string UsageRestrictions
        {
            get { return _restrictions; }
            // Null is accepted. Text over 2000 characters is cut to its first 2000, matching the
            // column limit used when saving.
            set { _restrictions = value;
                if (_restrictions != null)
                {
                    if (_restrictions.Length > 2000)
                    {
                        _restrictions = _restrictions.Substring(0, 2000);
                    }
                }                
                RaisePropertyChanged(); 
            }
        }

        #endregion
	    
        #region Digital Restrictions: Usage expiry date
	    
        [CategoryAttribute("Digital Restrictions"), 
        DescriptionAttribute("Usage Expiry Date of this asset.")]
        public DateTime UsageExpiryDate
        {
            get { return _expireDate; }
            set { _expireDate = value; RaisePropertyChanged(); }
        }

        #endregion
	    
        #region General File Info
	    
        /// <summary>
        /// ID string of the asset
        /// </summary>
        [CategoryAttribute("General File Info"), 
        DescriptionAttribute("IDentification string of this asset.")]
        public string AssetID
        {
            // The GUID string that keys the asset row; SaveToDatabase looks it up to choose
            // between insert and update.
            get { return _ID; }
            internal set { _ID = value; }
        }

        /// <summary>
        /// Original uploaded filename
        /// </summary>
        [CategoryAttribute("General File Info"), 
        DescriptionAttribute("Original file name of this asset.")]
        public string OriginalFileName
        {
            // Setting the original path may also fill in the title, format, file name and size,
            // and may load the image.
            get { return _origName; }
            set {
                _origName = value;
                // logic to initialise a filename & filesize together with the original filename
                try
                {
                    // Title, format, name and size are derived only when no title exists yet. Any
                    // exception, such as a missing file, is swallowed, leaving the fields set so
                    // far in place.
                    if (string.IsNullOrEmpty(_title))
                    {
                        // display title
                        string[] elements = _origName.Split('\\');
                        // The title is the last path segment, up to its first dot.
                        // "C:\pics\beach.day.jpg" gives title "beach" and format "jpg".
                        _title = elements[elements.Length - 1];
                        elements = _title.Split('.');
                        if (elements.Length > 1)
                        {
                            _title = elements[0];
                            _format = elements[elements.Length - 1];
                        }
                        // Goes through the FileName setter, so the 255-character limit applies and
                        // PropertyChanged is raised.
                        this.FileName = _title;

                        // filesize
                        FileInfo f = new FileInfo(_origName);
                        // Size in whole kilobytes, truncated: a 3000-byte file becomes "2 KB".
                        _size = string.Format("{0} KB", Math.Truncate(f.Length / 1024.0));

                    }
                }
                catch { }

                // determine the snapshot image for
                // an image file
                try
                {
                    // Tries to load the file as an image for the snapshot and dimensions.
                    // Non-image files throw, the error is swallowed, and the previous values stay.
                    if (!string.IsNullOrEmpty(_origName))
                    {
                        Image img = null;
                        img = Image.FromFile(_origName);
                        _snapshot = img;
                        _pixelHeight = img.Height;
                        _pixelWidth = img.Width;
                        _dpi = img.HorizontalResolution;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// File size in KB of uploaded file
        /// </summary>
        [CategoryAttribute("General File Info"), 
        DescriptionAttribute("Size of the file.")]
        public string FileSize
        {
            // Returns an empty string instead of null, so callers such as SaveToDatabase can parse
            // it directly.
            get { return _size != null ? _size : "";}            
        }
        
        /// <summary>
        /// Format of the asset
        /// </summary>
        [CategoryAttribute("General File Info"),
        DescriptionAttribute("Format of the file.")]
        public string FileFormat
        {
            // Read-only here; set by the constructors, the DataRow load, or OriginalFileName's
            // extension parsing.
            get { return _format; }
        }

	    #region General File Info: Created by
	    
         [CategoryAttribute("General File Info"), 
        DescriptionAttribute("Creator of this asset.")]
        public string CreatedBy
        {
            get { return _createdBy; }
        }

        #endregion
	    
        #region General File Info: Created date
	    
        [CategoryAttribute("General File Info"), 
        DescriptionAttribute("Date in which this asset was created.")]
        public DateTime CreatedDate
        {
            get { return _createDate; }
        }

        #endregion
	    
        #region General File Info: Updated By
	    
        [CategoryAttribute("General File Info"), 
        DescriptionAttribute("Last user that updated this asset.")]
        public string UpdatedBy
        {
            get { return _updatedBy; }
        }

        #endregion
	    
        #region General File Info: Updated Date
	    
        [CategoryAttribute("General File Info"), 
        DescriptionAttribute("Date in which this asset was updated.")]
        public DateTime UpdatedDate
        {
            get { return _updateDate; }
        }

        #endregion
	    
        #endregion	    

        #region Image File Properties
	    
        /// <summary>
        /// Pixel dimensions and DPI are read-only; they change only through constructors or
        /// OriginalFileName.
        /// </summary>
        [CategoryAttribute("Image File Info"), 
        DescriptionAttribute("Image width in pixels.")]
        public int Width
        {
            get { return _pixelWidth; }
        }

        [CategoryAttribute("Image File Info"), 
        DescriptionAttribute("Image height in pixels.")]
        public int Height
        {
            get { return _pixelHeight; }
        }

        /// <summary>
        /// DPI of the image
        /// </summary>
        [CategoryAttribute("Image File Info"), 
        DescriptionAttribute("Original image DPI.")]
        public float DPI
        {
            get { return _dpi; }
        }
        #endregion

        /// <summary>
        /// Internal access to the snapshot image used for previews; the copy constructor carries it
        /// across.
        /// </summary>
        internal Image SnapshotImage
        {
            get
            {
                return _snapshot;
            }
            set { _snapshot = value; }
        }

        /// <summary>
        /// Marks an instance that stands for a folder rather than a file; it is false unless set.
        /// </summary>
        internal bool IsFolder
        {
            get
            {
                return _isFolderProp;
            }
            set
            {
                _isFolderProp = value;
            }
        }

        #region IDigitalAssetProperty Members

        /// <summary>
        /// Always returns the shared _ICON_WIDTH value, 16 unless that static field is changed.
        /// </summary>
        public int ThumbnailWidth
        {
            get { return _ICON_WIDTH; }
        }

        public string ThumbnailFile
        {
            get
            {
                return _snapshotFile;
            }
            internal set
            {
                _snapshotFile = value;
            }
        }


        /// <summary>
        /// Interface overload: the handlers are ignored and the work goes to SaveToDatabase().
        /// </summary>
        public bool SaveToDatabase(IPropertySaveHandler psHandler, IDAM_ContentHandler cHandler)
        {
            return SaveToDatabase();
        }
        #endregion

        /// <summary>
        /// True when the lower-cased format appears in either the video or the music type list. A
        /// null format returns false.
        /// </summary>
        internal bool IsMultimedia
        {
            get
            {
                if (FileFormat == null)
                    return false;
                if (DAM_Controller.VIDEO_FILE_TYPES.IndexOf(FileFormat.ToLowerInvariant()) >= 0)
                {
                    return true;
                }

                return DAM_Controller.MUSIC_FILE_TYPES.IndexOf(FileFormat.ToLowerInvariant()) >= 0;
            }
        }

        /// <summary>
        /// Same lookup against the PDF type list, with a null format returning false.
        /// </summary>
        internal bool IsPDF
        {
            get
            {
                if (FileFormat == null)
                    return false;
                return DAM_Controller.PDF_FILE_TYPES.IndexOf(FileFormat.ToLowerInvariant()) >= 0;
            }
        }

        /// <summary>
        /// Same lookup against the list of browser-viewable types.
        /// </summary>
        internal bool IsBrowserFile
        {
            get
            {
                if (FileFormat == null)
                    return false;
                return DAM_Controller.BROWSER_FILE_TYPES.IndexOf(FileFormat.ToLowerInvariant()) >= 0;
            }
        }
        /// <summary>
        /// True for formats in either the Excel or the Word type list.
        /// </summary>
        internal bool IsOffice
        {
            get
            {                
                if (FileFormat == null)
                    return false;
                if (DAM_Controller.EXCEL_FILE_TYPES.IndexOf(FileFormat.ToLowerInvariant()) >= 0)
                {
                    return true;
                }

                return DAM_Controller.WORD_FILE_TYPES.IndexOf(FileFormat.ToLowerInvariant()) >= 0;
            }
        }

        /// <summary>
        /// In-memory image content. It is set by the image constructor or the file-path
        /// constructor, or directly by internal callers.
        /// </summary>
        internal Image ActualImage
        {
         
            get
            {
                return _actualImage;
            }
            set { _actualImage = value; }
}

        /// <summary>
        /// Writes the asset row, then its category links. It returns whether the asset row was
        /// written. Category failure does not change the result, but it does stop
        /// DigitalAssetAdded.
        /// </summary>
        public bool SaveToDatabase()
        {
            // Unmodified assets are skipped and reported as not saved.
            if (!this.Modified)
                return false;

            bool bOK = false;
            try
            {
                DAM_Controller damh = new DAM_Controller();
                bool bInsert = false;
                QueryHandler qh;
                // An existing Asset_ID means an UPDATE limited to this company and asset.
                // Otherwise an INSERT adds the key and creation columns.
                if (damh.CodeExists(_ID))
                {
                    qh = new QueryHandler( "DAM_Assets", FocusFAPInterfaces.QueryType.UPDATE);
                    qh.AddWhereClause(FocusFAPInterfaces.Relation.NONE, FocusFAPInterfaces.Brackets.NONE,
                        "CompanyRecNo", FocusFAPInterfaces.Condition.EqualTo,
                        DatabaseHandlers.CompanyCode, FocusFAPInterfaces.Brackets.NONE,
                        FocusFAPInterfaces.FieldType.NUMERIC);
                    qh.AddWhereClause(FocusFAPInterfaces.Relation.AND, FocusFAPInterfaces.Brackets.NONE,
                                       "Asset_ID", FocusFAPInterfaces.Condition.EqualTo,
                                       _ID, FocusFAPInterfaces.Brackets.NONE, FocusFAPInterfaces.FieldType.LITERAL);
                }
                else
                {
                    qh = new QueryHandler("DAM_Assets", FocusFAPInterfaces.QueryType.INSERT);
                    qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode,
                                        FocusFAPInterfaces.FieldType.NUMERIC);
                    qh.AddParameter( "Asset_ID", _ID,
                                        FocusFAPInterfaces.FieldType.LITERAL);
                    qh.AddParameter( "CreatedBy", DatabaseHandlers.USERID,
                                        FocusFAPInterfaces.FieldType.LITERAL);
                    qh.AddParameter("CreatedDate", System.DateTime.Today,
                                        FocusFAPInterfaces.FieldType.DATETIME);
                    bInsert = true;
                }


                // Each value is cut to its column limit with Left. UpdatedBy and UpdatedDate are
                // always reset to the current user and today.
                qh.AddParameter("AccountCode", SharedRoutines.Left(_acctCode, 50), FocusFAPInterfaces.FieldType.LITERAL);
                qh.AddParameter("StockCode", SharedRoutines.Left(_stockCode, 50), FocusFAPInterfaces.FieldType.LITERAL);
                qh.AddParameter("AssetTitle", SharedRoutines.Left(_title, 50), FocusFAPInterfaces.FieldType.LITERAL);
                qh.AddParameter("Description", SharedRoutines.Left(_fullText, 1000), FocusFAPInterfaces.FieldType.LITERAL);
                qh.AddParameter("Version", SharedRoutines.Left(_version, 50), FocusFAPInterfaces.FieldType.LITERAL);
                qh.AddParameter("Rating", SharedRoutines.Left(_rating, 50), FocusFAPInterfaces.FieldType.LITERAL);
                qh.AddParameter("Keywords", SharedRoutines.Left(_keywords, 2000), FocusFAPInterfaces.FieldType.LITERAL);

                qh.AddParameter("FileName", SharedRoutines.Left(_name, 255), FocusFAPInterfaces.FieldType.LITERAL);
                qh.AddParameter("OriginalFileName", SharedRoutines.Left(_origName, 500), FocusFAPInterfaces.FieldType.LITERAL);
                // Turns the "<n> KB" text back into a number: "2 KB" is stripped to "2" and stored
                // as 2.
                qh.AddParameter("FileSize", SharedRoutines.ToInteger(SharedRoutines.StripOff_NonDigits(FileSize)),
                                   FocusFAPInterfaces.FieldType.NUMERIC);
                qh.AddParameter("Format", _format, FocusFAPInterfaces.FieldType.LITERAL);
                qh.AddParameter("ImageDPI", _dpi, FocusFAPInterfaces.FieldType.NUMERIC);
                qh.AddParameter("ImageHeight", _pixelHeight, FocusFAPInterfaces.FieldType.NUMERIC);
                qh.AddParameter("ImageWidth", _pixelWidth, FocusFAPInterfaces.FieldType.NUMERIC);
                qh.AddParameter("CopyrightOwner", SharedRoutines.Left(_owner,255), FocusFAPInterfaces.FieldType.LITERAL);
                qh.AddParameter("UsageExpires", _expireDate, FocusFAPInterfaces.FieldType.DATETIME);
                qh.AddParameter("UsageRestrictions", SharedRoutines.Left(_restrictions, 2000), FocusFAPInterfaces.FieldType.LITERAL);
                qh.AddParameter("UpdatedBy", DatabaseHandlers.USERID, FocusFAPInterfaces.FieldType.LITERAL);
                qh.AddParameter("UpdatedDate", System.DateTime.Today, FocusFAPInterfaces.FieldType.DATETIME);

                // Only inserts carry the file content. The "?" marks a binary field that
                // InsertUpdateBinary or InsertUpdateImage fills from the handler.
                if (bInsert)
                    qh.AddParameter(DAM_Controller.FileContentField, "?", FocusFAPInterfaces.FieldType.BINARY);

                string insSql = qh.ToString();
                if (bInsert)
                {
                    
                    try
                    {
                        // First attempt: stream the file at _origName into the content field. A
                        // failure is swallowed so that the fallbacks can run.
                        bOK = damh.DATABASE.InsertUpdateBinary(insSql,
                                    new BinaryFieldHandler[]{new BinaryFieldHandler(_origName,              // source
                                                                                 DAM_Controller.FileContentField)});
                    }
                    catch { }
                    // it could be a picture returned from a file upload
                    if (!bOK && (_actualImage != null))
                        bOK = damh.DATABASE.InsertUpdateImage(insSql,
                                    new ImageFieldHandler[]{new ImageFieldHandler(_actualImage,
                                        DAM_Controller.FileContentField, 
                                        _actualImage == null ?  System.Drawing.Imaging.ImageFormat.Bmp : _actualImage.RawFormat )});
                    
                    // Last fallback: copy the original file to the preview file name and insert
                    // the row without the content column. Nothing is inserted if the copy fails.
                    if (!bOK) // remove the BLOB field
                    {
                        string previewFile = damh.getPreviewFileName(
                            0, _format,
                            damh.formatPreviewFileName(_ID));
                        if( SharedRoutines.CopyFile( _origName, previewFile ))
                        {
                            // Removing the binary parameter and rebuilding the SQL gives a plain
                            // INSERT without the "?" placeholder.
                            qh.DelParameter(DAM_Controller.FileContentField);
                            insSql = qh.ToString();
                            bOK = damh.DATABASE.ExecuteQuery(insSql, false);
                        }

                    }                                        
                }
                else
                {
                    // take note that this is an Update operation
                    bOK = damh.DATABASE.ExecuteQuery(insSql, false);
                }

                // Category links are rebuilt only after the asset row is written, so a failed
                // insert leaves no orphan category rows.
                if (bOK)
                {
                    List<QueryHandler> qhs = new List<QueryHandler>();
                    FillCategoryHandlers(qhs);
                    // The delete and every insert run as one transaction; DigitalAssetAdded fires
                    // only if it commits and the row was new.
                    if (damh.DATABASE.ExecuteTransaction(qhs))
                    {
                        if (bInsert)
                        {
                            if (DigitalAssetAdded != null)
                                DigitalAssetAdded(this, EventArgs.Empty);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are reported without rethrowing; bOK keeps whatever value it had, so
                // an exception during the category step still returns true.
                CommonRoutines.HandleError(ex, false);
            }

            return bOK;
        }

        /// <summary>
        /// Appends to qhs a delete of all this asset's category rows, followed by one insert for
        /// each named category, so saving replaces the set instead of merging.
        /// </summary>
        internal void FillCategoryHandlers(List<QueryHandler> qhs)
        {
            // reset all categories
            QueryHandler qh = new QueryHandler("DAM_CategoryAssets", FocusFAPInterfaces.QueryType.DELETE);
            qh.AddWhereClause(FocusFAPInterfaces.Relation.NONE, FocusFAPInterfaces.Brackets.NONE, "CompanyRecNo", 
                FocusFAPInterfaces.Condition.EqualTo, DatabaseHandlers.CompanyCode, FocusFAPInterfaces.Brackets.NONE, 
                FocusFAPInterfaces.FieldType.NUMERIC);
            qh.AddWhereClause(FocusFAPInterfaces.Relation.AND, FocusFAPInterfaces.Brackets.NONE, "Asset_ID", 
                FocusFAPInterfaces.Condition.EqualTo, _ID, FocusFAPInterfaces.Brackets.NONE, FocusFAPInterfaces.FieldType.LITERAL);
            qhs.Add(qh);


            // save all new categories
            if (!string.IsNullOrEmpty(_categories))
            {

                // Empty entries are removed: "Nature,,Travel" gives two categories.
                string[] cats = _categories.Split(new string[] { "," }, 
                    StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < cats.Length; i++)
                {
                    // The folder ID path is split on '/'. Its first element is stored as Area_ID
                    // and its last as Category_ID; a path "A/B/C" gives "A" and "C".
                    string catPath = dam.getCategoryFolderID(cats[i]);
                    string[] elements = catPath.Split('/');
                    qh = new QueryHandler("DAM_CategoryAssets", FocusFAPInterfaces.QueryType.INSERT);
                    qh.AddParameter("Area_ID", elements[0], FocusFAPInterfaces.FieldType.LITERAL);
                    qh.AddParameter("Category_ID", elements[elements.Length-1], FocusFAPInterfaces.FieldType.LITERAL);
                    qh.AddParameter("Asset_ID", _ID, FocusFAPInterfaces.FieldType.LITERAL);
                    qh.AddParameter("Category_Path", catPath, FocusFAPInterfaces.FieldType.LITERAL);
                    qh.AddParameter("Category_NamePath", cats[i], FocusFAPInterfaces.FieldType.LITERAL);
                    qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FocusFAPInterfaces.FieldType.LITERAL);
                    qhs.Add(qh);
                }
            }
        }

        /// <summary>
        /// Deletes the asset by its ID through the controller and returns the controller's result.
        /// </summary>
        internal bool DeleteRecord()
        {
            DAM_Controller damh = new DAM_Controller();
            return damh.DeleteAsset(_ID);
        }
    }
}
