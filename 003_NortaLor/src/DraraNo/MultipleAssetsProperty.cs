/*
 * Lets several digital assets be edited together in a property grid, and supplies the converters
 * and editors the grid uses for those fields. MultipleAssetsProperty is built from an array of
 * DigitalAssetProperty objects: the constructor merges their values into one set of fields, and
 * each setter writes the new value back to every asset and raises PropertyChanged.
 * StringListConverter fills drop-down lists from DAM_Controller queries and caches each list by
 * property name. The UITypeEditor classes open a drop-down rich text box or a modal selection form
 * for individual fields, and DigitalAssetFolder holds a folder's code, title and icon.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using Database;
using EventClasses;
using Library;
using Utilities;

namespace DraraNo
{
    /// <summary>
    /// Presents the shared values of a group of assets as one object; a field that differs between
    /// assets is shown blank, and writing a property overwrites that field on every asset in the
    /// group.
    /// </summary>
    public class MultipleAssetsProperty
    {
        private DigitalAssetProperty[] _assets;
        private string _fullText;
        private string _categories;
        private string _keywords;
        private string _rating;
        private string _owner;
        private string _restrictions;
        private string _version;
        private string _acctCode;
        private string _stockCode;
        private DateTime _expireDate;
        private DAM_Controller dam = new DAM_Controller();

        /// <summary>
        /// With no assets, the setters only update the local fields, because every write-back loop
        /// checks _assets for null first.
        /// </summary>
        public MultipleAssetsProperty()
        {
            _assets = null;
        }

        public MultipleAssetsProperty(DigitalAssetProperty[] assets)
        {
            _assets = assets;
            // Must run after _assets is assigned, since it reads the array to seed the displayed
            // values.
            IntersectProperties();
        }

        public event EventHandler PropertyChanged;

        /// <summary>
        /// Seeds each field from the first asset, then compares it with every later asset and
        /// blanks it to "" as soon as one differs. For example, versions "1", "1", "2" give "1"
        /// after the second asset and "" after the third. A null or empty array leaves every field
        /// at its default.
        /// </summary>
        private void IntersectProperties()
        {
            if (_assets == null || _assets.Length == 0)
                return;

            _fullText = _assets[0].AssetDescription;
            _categories = _assets[0].Categories;
            _keywords = _assets[0].Keywords;
            _rating = _assets[0].Rating;
            _owner = _assets[0].CopyrightOwner;
            _restrictions = _assets[0].UsageRestrictions;
            _version = _assets[0].Version;
            _stockCode = _assets[0].OwnerStock;
            _acctCode = _assets[0].OwnerAccount;
            _expireDate = _assets[0].UsageExpiryDate;

            for (int ndx = 1; ndx < _assets.Length; ndx++)
            {
                // Once a field is null or empty it is not compared again, so it stays blank for
                // the rest of the loop; a first asset with an empty value also keeps the field
                // empty.
                if (string.IsNullOrEmpty(_fullText) == false)
                    if (_fullText != _assets[ndx].AssetDescription)
                        _fullText = "";

                if (string.IsNullOrEmpty(_categories) == false)
                    if (_categories != _assets[ndx].Categories)
                        _categories = "";

                if (string.IsNullOrEmpty(_keywords) == false)
                    if (_keywords != _assets[ndx].Keywords)
                        _keywords = "";

                if (string.IsNullOrEmpty(_rating) == false)
                    if (_rating != _assets[ndx].Rating)
                        _rating = "";

                if (string.IsNullOrEmpty(_owner) == false)
                    if (_owner != _assets[ndx].CopyrightOwner)
                        _owner = "";

                if (string.IsNullOrEmpty(_restrictions) == false)
                    if (_restrictions != _assets[ndx].UsageRestrictions)
                        _restrictions = "";

                if (string.IsNullOrEmpty(_version) == false)
                    if (_version != _assets[ndx].Version)
                        _version = "";

                if (string.IsNullOrEmpty(_acctCode) == false)
                    if (_acctCode != _assets[ndx].OwnerAccount)
                        _acctCode = "";

                if (string.IsNullOrEmpty(_stockCode) == false)
                    if (_stockCode != _assets[ndx].OwnerStock)
                        _stockCode = "";

                // The date has no null check: whenever the current value differs from the next
                // asset's date it becomes SharedRoutines.ZeroDate, and any later difference sets
                // it to ZeroDate again.
                if (_expireDate != _assets[ndx].UsageExpiryDate)
                    _expireDate = SharedRoutines.ZeroDate;
            }
        }

        /// <summary>
        /// Fires after every successful write; OwnerAccount and OwnerStock return early without
        /// firing when the code they are given is rejected.
        /// </summary>
        private void RaisePropertyChanged()
        {
            if (PropertyChanged != null)
                PropertyChanged(this, EventArgs.Empty);
        }

        [Category("Basic Metadata"), Description("Version of this asset (such as the Language version).")]
        public string Version
        {
            get { return _version; }
            // Assigning a blank value here writes the blank to every asset, so saving the grid
            // after an untouched mixed field depends on the setter not being called for it.
            set
            {
                _version = value;
                if (_assets != null)
                    foreach (DigitalAssetProperty p in _assets)
                        p.Version = _version;
                RaisePropertyChanged();
            }
        }


        [Category("Basic Metadata"), Description("Full description of the asset."), Editor(typeof(RichMultiLineEditor), typeof(UITypeEditor))]
        public string AssetDescription
        {
            get { return _fullText; }
            // Values longer than 1000 characters are cut to their first 1000 before being copied
            // to the assets; a 1500-character text keeps only characters 0 to 999. Null passes
            // through untouched.
            set
            {
                _fullText = value;
                if (_fullText != null)
                    if (_fullText.Length > 1000)
                        _fullText = _fullText.Substring(0, 1000);
                if (_assets != null)
                    foreach (DigitalAssetProperty p in _assets)
                        p.AssetDescription = _fullText;
                RaisePropertyChanged();
            }
        }

        [Category("Basic Metadata"), Description("Keyword of this asset."), Editor(typeof(KeywordEditor), typeof(UITypeEditor))]
        public string Keywords
        {
            get { return _keywords; }
            set
            {
                _keywords = value;
                if (_assets != null)
                    foreach (DigitalAssetProperty p in _assets)
                        p.Keywords = _keywords;
                RaisePropertyChanged();
            }
        }

        [Category("Basic Metadata"), Description("Rating of this asset."), TypeConverter(typeof(StringListConverter))]
        public string Rating
        {
            get { return _rating; }
            set
            {
                _rating = value;
                if (_assets != null)
                    foreach (DigitalAssetProperty p in _assets)
                        p.Rating = _rating;
                RaisePropertyChanged();
            }
        }

        [Category("Basic Metadata"), Description("Categories of this asset."), TypeConverter(typeof(StringListConverter))]
        public string Categories
        {
            get { return _categories; }
            set
            {
                _categories = value;
                if (_assets != null)
                    foreach (DigitalAssetProperty p in _assets)
                        p.Categories = _categories;
                RaisePropertyChanged();
            }
        }


        [Category("Basic Metadata"), Description("Owner account code (such as author account code)."), Editor(typeof(AccountEditor), typeof(UITypeEditor))]
        public string OwnerAccount
        {
            get { return _acctCode; }
            // A null or empty value clears the code on every asset. A non-empty code is kept only
            // if CodeExists finds it in the Dealers table; otherwise the setter returns, leaving
            // the field and the assets unchanged and raising no event.
            set
            {
                if (string.IsNullOrEmpty(value))
                    _acctCode = "";
                else if (CodeExists("Dealers", value) == false) return;
                else _acctCode = value;
                if (_assets != null)
                    foreach (DigitalAssetProperty p in _assets)
                        p.OwnerAccount = _acctCode;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Runs a new database lookup on every call, matching codeValue against the Code column of
        /// srcTable and limiting the match to rows whose CompanyRecNo equals
        /// DatabaseHandlers.CompanyCode.
        /// </summary>
        private bool CodeExists(string srcTable, string codeValue)
        {
            DatabaseHandlers dh = new DatabaseHandlers();
            return dh.Exists(srcTable, "Code", codeValue, string.Format("CompanyRecNo = {0}", DatabaseHandlers.CompanyCode));
        }

        [Category("Basic Metadata"), Description("Owner stock code."), Editor(typeof(StockEditor), typeof(UITypeEditor))]
        public string OwnerStock
        {
            get { return _stockCode; }
            // Same rules as OwnerAccount, but the code is looked up in the Stock_Rec table.
            set
            {
                if (string.IsNullOrEmpty(value))
                    _stockCode = "";
                else if (CodeExists("Stock_Rec", value) == false) return;
                else _stockCode = value;
                if (_assets != null)
                    foreach (DigitalAssetProperty p in _assets)
                        p.OwnerStock = _stockCode;
                RaisePropertyChanged();
            }
        }

        [Category("Digital Restrictions"), Description("Copyright holder of this asset.")]
        public string CopyrightOwner
        {
            get { return _owner; }
            set
            {
                _owner = value;
                if (_assets != null)
                    foreach (DigitalAssetProperty p in _assets)
                        p.CopyrightOwner = _owner;
                RaisePropertyChanged();
            }
        }

        [Category("Digital Restrictions"), Description("Usage Restrictions of this asset."), Editor(typeof(RichMultiLineEditor), typeof(UITypeEditor))]
        public string UsageRestrictions
        {
            get { return _restrictions; }
            set
            {
                // Same truncation as AssetDescription, but the limit is 2000 characters.
                _restrictions = value;
                if (_restrictions != null)
                    if (_restrictions.Length > 2000)
                        _restrictions = _restrictions.Substring(0, 2000);
                if (_assets != null)
                    foreach (DigitalAssetProperty p in _assets)
                        p.UsageRestrictions = _restrictions;
                RaisePropertyChanged();
            }
        }

        [Category("Digital Restrictions"), Description("Usage Expiry Date of this asset.")]
        public DateTime UsageExpiryDate
        {
            get { return _expireDate; }
            // No blanking rule applies here; the given date, including ZeroDate, is copied to
            // every asset.
            set
            {
                _expireDate = value;
                if (_assets != null)
                    foreach (DigitalAssetProperty p in _assets)
                        p.UsageExpiryDate = _expireDate;
                RaisePropertyChanged();
            }
        }
    }

    /// <summary>
    /// Supplies the drop-down list for Rating and Categories in the property grid; returning true
    /// from GetStandardValuesExclusive limits input to the listed values.
    /// </summary>
    public class StringListConverter : TypeConverter
    {
        /// <summary>
        /// Caches one DataSet per lower-cased display name for the life of this converter instance,
        /// so each list is queried from the database once.
        /// </summary>
        private Dictionary<string, DataSet> _buffer = new Dictionary<string, DataSet>();

        public StringListConverter() { }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) { return true; }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) { return true; }


        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            DataSet ds = null;
            DAM_Controller dam = new DAM_Controller();
            // The lookup key is the lower-cased display name, so a property named Rating maps to
            // the "rating" case below.
            string propName = context.PropertyDescriptor.DisplayName.ToLowerInvariant();

            if (_buffer.ContainsKey(propName))
                ds = _buffer[propName];
            else
            {
                switch (propName)
                {
                    case "keyword":
                    case "keyword_1":
                    case "keyword_2":
                    case "keyword_3":
                    case "keyword_4":
                    case "keyword_5":
                    case "keyword_6":
                    case "keyword_7":
                    case "keyword_8":
                    case "keyword_9":
                        ds = dam.getKeywords();
                        break;
                    case "rating":
                        ds = dam.getRatings();
                        break;
                    case "category":
                    case "categories":
                        ds = dam.getCategoryFolderTitles();
                        break;
                }

                // A name that matches no case is cached as null, which makes later calls return an
                // empty list without querying again.
                _buffer.Add(propName, ds);
            }

            // Only the first column of the first table is used; each row's value is converted with
            // ToString and added in row order.
            List<string> listData = new List<string>();
            if (ds != null)
                if (ds.Tables.Count > 0)
                    foreach (DataRow dr in ds.Tables[0].Rows)
                        listData.Add(dr[0].ToString());

            return new TypeConverter.StandardValuesCollection(listData);
        }
    }

    /// <summary>
    /// Edits long text such as AssetDescription and UsageRestrictions in a 100-pixel-high rich text
    /// box that drops down below the grid row.
    /// </summary>
    internal sealed class RichMultiLineEditor : UITypeEditor
    {
        public RichMultiLineEditor() { }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService svc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            // Without the editor service this returns null instead of the original value.
            if (svc == null) return null;

            RichTextBox box = new RichTextBox();
            box.Multiline = true;
            box.Height = 100;
            if (String.IsNullOrEmpty(value as string) == false)
                box.Text = value as string;
            // DropDownControl does not return until the drop-down closes, so box.Text is read only
            // after the user has finished editing.
            svc.DropDownControl(box);

            return box.Text;
        }
    }

    /// <summary>
    /// Opens a modal selection form for keywords; the value is passed in and read back as one
    /// string through the Values property of DigitalAssetSingles.
    /// </summary>
    internal sealed class KeywordEditor : UITypeEditor
    {
        public KeywordEditor() { }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService svc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (svc != null)
            {
                NortaLor.DigitalAssetSingles editor = new NortaLor.DigitalAssetSingles();
                editor.Singles_Type = NortaLor.ASSET_SINGLES.SELECT_KEYWORDS;
                editor.Dock = DockStyle.Fill;
                // A null value is passed to the selection control as an empty string.
                editor.Values = value == null ? "" : value.ToString();

                DevComponents.DotNetBar.Office2007Form frm = new DevComponents.DotNetBar.Office2007Form();
                frm.Size = new Size(294, 317);
                frm.Controls.Add(editor);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                frm.Text = "Select asset keywords...";

                // The returned DialogResult is not used; the form's own DialogResult is checked
                // below instead.
                svc.ShowDialog(frm);

                try
                {
                    // The value is replaced only when the form closed with OK; any other result
                    // returns the original value unchanged.
                    if (frm.DialogResult == DialogResult.OK)
                        value = editor.Values;
                    editor.Dispose();
                    frm.Dispose();
                }
                catch { }
            }

            return value;
        }


    }

    /// <summary>
    /// Works the same way as KeywordEditor, but sets up DigitalAssetSingles in SELECT_CATEGORIES
    /// mode with its own form title.
    /// </summary>
    internal sealed class CategoryEditor : UITypeEditor
    {
        public CategoryEditor() { }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService svc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (svc != null)
            {
                NortaLor.DigitalAssetSingles editor = new NortaLor.DigitalAssetSingles();
                editor.Singles_Type = NortaLor.ASSET_SINGLES.SELECT_CATEGORIES;
                editor.Dock = DockStyle.Fill;
                editor.Values = value == null ? "" : value.ToString();

                DevComponents.DotNetBar.Office2007Form frm = new DevComponents.DotNetBar.Office2007Form();
                frm.Size = new Size(294, 317);
                frm.Controls.Add(editor);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                frm.Text = "Select asset categories...";

                DialogResult dr = svc.ShowDialog(frm);

                try
                {
                    if (frm.DialogResult == DialogResult.OK)
                        value = editor.Values;
                    editor.Dispose();
                    frm.Dispose();
                }
                catch { }
            }

            return value;
        }


    }

    internal sealed class AccountEditor : UITypeEditor
    {
        public AccountEditor() { }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Returns the incoming value unchanged; the service reference is fetched but not used.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService svc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            return value;
        }

        /// <summary>
        /// Stores the chosen code in the FinderPad's Tag and, if the pad sits on a form, sets that
        /// form's DialogResult to OK, which closes a modally shown form.
        /// </summary>
        private void pad_ItemSelected(object sender, Tupple e)
        {
            FinderPad fp = (FinderPad)sender;

            fp.Tag = e.Code;

            if (fp.FindForm() != null)
                fp.FindForm().DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Fills the finder's records by inserting the Dealers table name into the query string the
        /// event supplies, so that string must contain a {0} placeholder.
        /// </summary>
        private void pad_GetDataset(object sender, Finder_Event e)
        {
            DatabaseHandlers dh = new DatabaseHandlers();
            e.Records = dh.GetRecordset(
                string.Format(e.QueryString, "Dealers"));
        }
    }

    internal sealed class StockEditor : UITypeEditor
    {
        public StockEditor() { }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Like AccountEditor, this hands back the value it was given.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService svc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            return value;
        }

        private void pad_ItemSelected(object sender, Tupple e)
        {
            FinderPad fp = (FinderPad)sender;

            fp.Tag = e.Code;

            if (fp.FindForm() != null)
                fp.FindForm().DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Same as the account lookup but targets the Stock_Rec table.
        /// </summary>
        private void pad_GetDataset(object sender, Finder_Event e)
        {
            DatabaseHandlers dh = new DatabaseHandlers();
            e.Records = dh.GetRecordset(
                string.Format(e.QueryString, "Stock_Rec"));
        }
    }


    /// <summary>
    /// Holds the code, title and icon of one asset folder; all three are set in the constructor and
    /// can only be read afterwards.
    /// </summary>
    public class DigitalAssetFolder
    {
        private Image _folderIcon;
        private string _code = "";
        private string _title = "";

        public DigitalAssetFolder(string code, string title, Image folderIcon)
        {
            _code = code;
            _title = title;
            _folderIcon = folderIcon;
        }

        public string FolderCode { get { return _code; } }
        public string FolderTitle { get { return _title; } }
        public Image FolderIcon { get { return _folderIcon; } }
    }
}
