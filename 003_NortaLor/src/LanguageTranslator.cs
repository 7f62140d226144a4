/*
 * Translates the visible text of a Windows Forms window into a target language by walking its
 * controls, choosing a handler by control type, and passing each string through TranslateText.
 * TranslateText tries an offline lookup and then the online translator service, which gets a
 * bearer token, detects the source language, and translates only when that language differs from
 * the target. Every online result is recorded in a shared static TranslationCollection, in which
 * each Translation groups one phrase across languages. SaveTranslations and LoadTranslations hand
 * that collection a file path that depends on the product version. Set ToLanguageCode before
 * calling TranslateForm, since every lookup reads it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
namespace NortaLor
{
    public static class LanguageTranslator
    {
        /// <summary>
        /// These credentials are passed to Utilities.AzureDataMarket on every getHeaderValue call
        /// to obtain an access token.
        /// </summary>
        private const string _AZURE_ID = "YOUR_AZURE_CLIENT_ID";
        private const string _AZURE_SECRET = "YOUR_AZURE_CLIENT_SECRET";
        /// <summary>
        /// Target language for every translation, defaulting to "en". TranslateText_Online compares
        /// it with the detected code by exact string equality, so it should use the same form as
        /// the Code column of Languages.
        /// </summary>
        static string _toLanguageCode = "en";
        /// <summary>
        /// Shared by all calls: TranslateText_Online adds to it, and SaveTranslations and
        /// LoadTranslations persist it.
        /// </summary>
        static TranslationCollection _translations = new TranslationCollection();

        public static string ToLanguageCode
        {
            get { return NortaLor.LanguageTranslator._toLanguageCode; }
            set { NortaLor.LanguageTranslator._toLanguageCode = value; }
        }

        /// <summary>
        /// Builds a new DataSet on every get, with one table holding Code and Title columns and one
        /// row per language. The Code values are what ToLanguageCode and the service's "to"
        /// parameter expect, so the table can be bound to a selector.
        /// </summary>
        public static System.Data.DataSet Languages
        {
            get
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.Tables.Add();
                ds.Tables[0].Columns.AddRange(new System.Data.DataColumn[] { new System.Data.DataColumn("Code"), new System.Data.DataColumn("Title") });
                ds.Tables[0].Rows.Add(new object[] { "ar", "Arabic" });
                ds.Tables[0].Rows.Add(new object[] { "bg", "Bulgarian" });
                ds.Tables[0].Rows.Add(new object[] { "zh-chs", "Chinese (Simplified)" });
                ds.Tables[0].Rows.Add(new object[] { "zh-cht", "Chinese (Traditional)" });
                ds.Tables[0].Rows.Add(new object[] { "cs", "Czech" });
                ds.Tables[0].Rows.Add(new object[] { "da", "Danish" });
                ds.Tables[0].Rows.Add(new object[] { "nl", "Dutch" });
                ds.Tables[0].Rows.Add(new object[] { "en", "English" });
                ds.Tables[0].Rows.Add(new object[] { "et", "Estonian" });
                ds.Tables[0].Rows.Add(new object[] { "fi", "Finnish" });
                ds.Tables[0].Rows.Add(new object[] { "fr", "French" });
                ds.Tables[0].Rows.Add(new object[] { "de", "German" });
                ds.Tables[0].Rows.Add(new object[] { "el", "Greek" });
                ds.Tables[0].Rows.Add(new object[] { "he", "Hebrew" });
                ds.Tables[0].Rows.Add(new object[] { "hu", "Hungarian" });
                ds.Tables[0].Rows.Add(new object[] { "it", "Italian" });
                ds.Tables[0].Rows.Add(new object[] { "ja", "Japanese" });
                ds.Tables[0].Rows.Add(new object[] { "ko", "Korean" });
                ds.Tables[0].Rows.Add(new object[] { "lv", "Lithuanian" });
                ds.Tables[0].Rows.Add(new object[] { "no", "Norwegian" });
                ds.Tables[0].Rows.Add(new object[] { "pl", "Polish" });
                ds.Tables[0].Rows.Add(new object[] { "pt", "Portuguese" });
                ds.Tables[0].Rows.Add(new object[] { "ro", "Romanian" });
                ds.Tables[0].Rows.Add(new object[] { "ru", "Russian" });
                ds.Tables[0].Rows.Add(new object[] { "sk", "Slovak" });
                ds.Tables[0].Rows.Add(new object[] { "sl", "Slovenian" });
                ds.Tables[0].Rows.Add(new object[] { "es", "Spanish" });
                ds.Tables[0].Rows.Add(new object[] { "sv", "Swedish" });
                ds.Tables[0].Rows.Add(new object[] { "th", "Thai" });
                ds.Tables[0].Rows.Add(new object[] { "tr", "Turkish" });
                ds.Tables[0].Rows.Add(new object[] { "uk-UA", "Ukrainian" });
                return ds;
            }
        }
        /// <summary>
        /// Requests an access token from AzureDataMarket and returns the Authorization header value
        /// in the form "Bearer " followed by the token. TranslateText_Online calls it for every
        /// string, so each string translated online makes its own token requests.
        /// </summary>
        static string getHeaderValue()
        {
            string clientID = _AZURE_ID;
            string clientsecret = _AZURE_SECRET;

            string accessToken = new Utilities.AzureDataMarket(clientID, clientsecret).GetAccessToken().access_token;
            Utilities.AdmAccessToken tok = new Utilities.AzureDataMarket(clientID, clientsecret).GetAccessToken();
            return "Bearer " + tok.access_token;
        }
        /// <summary>
        /// Sends an HTTP GET to the Translate endpoint. Only the text is URL-encoded, and the
        /// language codes are appended as they are. Any exception from the request or from
        /// deserializing the reply reaches the caller.
        /// </summary>
        static string getTranslation(string headerValue, string textToTranslate, string fromLanguage, string toLanguage)
        {
            string from = textToTranslate;
            string fromCode = fromLanguage;
            string toCode = toLanguage;
            string translation = null;
            string uri = "http://api.microsofttranslator.com/v2/Http.svc/Translate?text="
                + System.Web.HttpUtility.UrlEncode(from) + "&from=" + fromCode + "&to=" + toCode;
            System.Net.HttpWebRequest httpWebRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(uri);
            httpWebRequest.Headers.Add("Authorization", headerValue);
            System.Net.WebResponse response = null;
            try
            {
                response = httpWebRequest.GetResponse();
                using (System.IO.Stream stream = response.GetResponseStream())
                {
                    // The reply body is read as a data-contract-serialized string, so the result
                    // is the string element's content and not the raw XML.
                    System.Runtime.Serialization.DataContractSerializer dcs = new System.Runtime.Serialization.DataContractSerializer(Type.GetType("System.String"));
                    translation = (string)dcs.ReadObject(stream);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // The finally block closes the response on both the success path and the rethrow
                // path, so the connection is released either way.
                if (response != null)
                {
                    response.Close();
                    response = null;
                }
            }
            return translation;
        }
        /// <summary>
        /// Uses the same request pattern as getTranslation against the Detect endpoint and returns
        /// the language code the service reports for the text.
        /// </summary>
        static string detectLanguage(string headerValue, string text)
        {
            string languageDetected = null;
            string uri = "http://api.microsofttranslator.com/v2/Http.svc/Detect?text="
                + System.Web.HttpUtility.UrlEncode(text);
            System.Net.HttpWebRequest httpWebRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(uri);
            httpWebRequest.Headers.Add("Authorization", headerValue);
            System.Net.WebResponse response = null;
            try
            {
                // Get the response.
                response = httpWebRequest.GetResponse();
                using (System.IO.Stream stream = response.GetResponseStream())
                {
                    System.Runtime.Serialization.DataContractSerializer dcs = new System.Runtime.Serialization.DataContractSerializer(Type.GetType("System.String"));
                    languageDetected = (string)dcs.ReadObject(stream);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                if (response != null)
                {
                    response.Close();
                    response = null;
                }
            }
            return languageDetected;
        }
        /// <summary>
        /// This is the entry point for a whole form. Control texts are overwritten in place with
        /// their translations into ToLanguageCode.
        /// </summary>
        public static void TranslateForm(Form parForm)
        {
            string headerValue = getHeaderValue();
            NortaLor.LanguageTranslator.TranslateControls(parForm.Controls);
        }
        /// <summary>
        /// Each control in the collection goes to TranslateControl. Controls of types it does not
        /// handle, such as plain labels or buttons, keep their text, and their children are not
        /// visited.
        /// </summary>
        public static void TranslateControls(Control.ControlCollection controlCollection)
        {
            foreach (System.Windows.Forms.Control ctrl in controlCollection)
            {
                TranslateControl(ctrl);
            }
        }
        /// <summary>
        /// The first matching type check wins. RibbonBar items are translated directly, but the
        /// bar's child controls are not visited.
        /// </summary>
        private static void TranslateControl(System.Windows.Forms.Control ctrl)
        {
            if (ctrl is DevComponents.DotNetBar.NavigationPane)
            {
                NortaLor.LanguageTranslator.TranslateNavigationPane((DevComponents.DotNetBar.NavigationPane)ctrl);
            }
            else if (ctrl is Infragistics.Win.UltraWinStatusBar.UltraStatusBar)
            {
                NortaLor.LanguageTranslator.TranslateUltraStatusBar((Infragistics.Win.UltraWinStatusBar.UltraStatusBar)ctrl);
            }
            else if (ctrl is DevComponents.DotNetBar.RibbonControl)
            {
                NortaLor.LanguageTranslator.TranslateRibbonControl((DevComponents.DotNetBar.RibbonControl)ctrl);
            }
            else if (ctrl is System.Windows.Forms.MdiClient)
            {
                NortaLor.LanguageTranslator.TranslateMdiClient((System.Windows.Forms.MdiClient)ctrl);
            }
            else if (ctrl is DevComponents.DotNetBar.RibbonBar)
            {
                DevComponents.DotNetBar.RibbonBar rb = (DevComponents.DotNetBar.RibbonBar)ctrl;
                for (int i = 0; i < rb.Items.Count; i++)
                {
                    rb.Items[i].Text = NortaLor.LanguageTranslator.TranslateText(rb.Items[i].Text);
                }
            }
        }

        private static void TranslateMdiClient(System.Windows.Forms.MdiClient mdiClient)
        {
        }

        /// <summary>
        /// Translates each top-level ribbon item. For a tab item, it also recurses into the tab's
        /// panel controls, so the RibbonBars placed on that tab get translated too.
        /// </summary>
        private static void TranslateRibbonControl(DevComponents.DotNetBar.RibbonControl ribbonControl)
        {
            for (int i = 0; i < ribbonControl.Items.Count; i++)
            {
                DevComponents.DotNetBar.BaseItem bi = ribbonControl.Items[i];
                bi.Text = NortaLor.LanguageTranslator.TranslateText(bi.Text);
                if (bi is DevComponents.DotNetBar.RibbonTabItem)
                {
                    NortaLor.LanguageTranslator.TranslateControls(((DevComponents.DotNetBar.RibbonTabItem)bi).Panel.Controls);
                }
            }
        }

        /// <summary>
        /// Replaces the text of each status bar panel with its translation.
        /// </summary>
        private static void TranslateUltraStatusBar(Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar)
        {
            for (int i = 0; i < ultraStatusBar.Panels.Count; i++)
            {
                Infragistics.Win.UltraWinStatusBar.UltraStatusPanel usp = ultraStatusBar.Panels[i];
                usp.Text = NortaLor.LanguageTranslator.TranslateText(usp.Text);
            }
        }

        /// <summary>
        /// Only ButtonItem entries have their text translated, and other item kinds are left
        /// unchanged. The pane's hosted child controls are then walked recursively.
        /// </summary>
        private static void TranslateNavigationPane(DevComponents.DotNetBar.NavigationPane navigationPane)
        {
            for (int i = 0; i < navigationPane.Items.Count; i++)
            {
                DevComponents.DotNetBar.BaseItem bi = navigationPane.Items[i];
                if (bi is DevComponents.DotNetBar.ButtonItem)
                {
                    ((DevComponents.DotNetBar.ButtonItem)bi).Text = NortaLor.LanguageTranslator.TranslateText(((DevComponents.DotNetBar.ButtonItem)bi).Text);
                }
            }
            NortaLor.LanguageTranslator.TranslateControls(navigationPane.Controls);
        }

        /// <summary>
        /// A null or empty offline result means "not found" and triggers the online call. Because
        /// TranslateText_Offline returns null, every string currently goes online.
        /// </summary>
        private static string TranslateText(string text)
        {
            string translate = NortaLor.LanguageTranslator.TranslateText_Offline(text);
            if (string.IsNullOrEmpty(translate))
            {
                translate = NortaLor.LanguageTranslator.TranslateText_Online(text);
            }
            return translate;
        }

        /// <summary>
        /// Returns null or empty text unchanged without contacting the service. If detection
        /// returns nothing, the original text is returned and nothing is recorded. Example:
        /// "Fichier" detected as "fr" with target "en" calls getTranslation. If the detection were
        /// "en", the text itself is used, and that identity pair is still recorded.
        /// </summary>
        private static string TranslateText_Online(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            string headerValue = getHeaderValue();
            string languageDetected = detectLanguage(headerValue, text);
            if (string.IsNullOrEmpty(languageDetected))
            {
                return text;
            }
            string translate;
            if (languageDetected == _toLanguageCode)
            {
                translate = text;
            }
            else
            {
                translate = getTranslation(headerValue, text, languageDetected, _toLanguageCode);
            }
            // Recording happens after every successful online lookup. AddTranslation merges the
            // result into an existing entry for the same source word.
            _translations.AddTranslation(languageDetected,
                text,
                _toLanguageCode, 
                translate);
            return translate;
        }
        /// <summary>
        /// Returns null for every input, which makes TranslateText fall through to the online
        /// service.
        /// </summary>
        private static string TranslateText_Offline(string text)
        {
            return null;
        }
        private static string DictionaryFileName
        {
            get { return string.Format("{0}FAP_Dictionary_{1}.xml", Commons.CommonRoutines.LocalDocumentsFolder, Application.ProductVersion.Replace(".", "_")); }
        }
        /// <summary>
        /// Writes the shared collection to the versioned dictionary file.
        /// </summary>
        public static void SaveTranslations()
        {
            string fileName = DictionaryFileName;
            _translations.Save(fileName);
        }
        /// <summary>
        /// Hands the versioned dictionary file name to the shared collection.
        /// </summary>
        public static void LoadTranslations()
        {
            string fileName = DictionaryFileName;
            _translations.Load(fileName);
        }
    }

    /// <summary>
    /// Holds Translation entries, each linking one phrase to its equivalents in other languages.
    /// </summary>
    public class TranslationCollection
    {
        #region " Private "
        private System.Collections.ObjectModel.ObservableCollection<Translation> _list = new System.Collections.ObjectModel.ObservableCollection<Translation>();
        #endregion

        #region " Constructors "
        public TranslationCollection()
        {
        }
        #endregion

        /// <summary>
        /// Builds the XML text by string concatenation under a FAP_DICTIONARY root and passes it to
        /// CommonRoutines.WriteToFile.
        /// </summary>
        public void Save(string fileName)
        {
            string xmlContents = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
            xmlContents += "<FAP_DICTIONARY>";
            foreach (Translation t in this._list)
            {
            }
            xmlContents += "</FAP_DICTIONARY>";
            Commons.CommonRoutines.WriteToFile(fileName, xmlContents);
        }

        public void Load(string fileName)
        {
        }

        /// <summary>
        /// Looks for an entry whose fromLanguage maps exactly to fromWord and creates one if none
        /// exists. A new entry is appended only after the target word has been added. Example:
        /// adding fr "Fichier" to en "File", then fr "Fichier" to de "Datei", gives one entry with
        /// three words.
        /// </summary>
        public void AddTranslation(string fromLanguage, string fromWord, string toLanguage, string toWord)
        {
            Translation t = this.getTranslation(fromLanguage, fromWord);
            bool isNew = t == null;
            if (isNew)
            {
                t = new Translation(fromLanguage, fromWord);
            }
            t.AddWord(toLanguage, toWord);
            if (isNew)
            {
                this._list.Add(t);
            }
        }
        /// <summary>
        /// Returns the first entry in insertion order that matches, or null if none does. Matching
        /// is exact, case-sensitive string equality via Translation.Contains.
        /// </summary>
        private Translation getTranslation(string languageCode, string word)
        {
            var q = from Translation t in this._list
                    where t.Contains(languageCode, word)
                    select t;
            if (q.Count() > 0)
            {
                return q.ToArray()[0];
            }
            return null;
        }
    }
    public class Translation
    {
        #region " Private "
        /// <summary>
        /// Maps each language code to one text, so an entry holds at most one text per language.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> _words = new System.Collections.Generic.Dictionary<string, string>();
        #endregion

        #region " Constructors "
        public Translation(string languageCode, string languageText)
        {
            AddWord(languageCode, languageText);
        }
        #endregion
        /// <summary>
        /// The add runs only when the code is absent or maps to different text. If the code already
        /// maps to other text, Dictionary.Add throws and the catch discards the error, so the first
        /// text stored for a language is kept. Example: with en "File" stored, AddWord("en",
        /// "Files") leaves "File".
        /// </summary>
        public void AddWord(string languageCode, string languageText)
        {
            try
            {
                if (!this.Contains(languageCode, languageText))
                {
                    this._words.Add(languageCode, languageText);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true only when the code is present and maps to exactly languageWord. A missing
        /// or null code makes the indexer throw, and the catch turns that into false.
        /// </summary>
        internal bool Contains(string languageCode, string languageWord)
        {
            try
            {
                return _words[languageCode] == languageWord;
            }
            catch
            {
                return false;
            }
        }
    }
}
